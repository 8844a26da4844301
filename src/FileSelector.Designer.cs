namespace ConverterTool
{
    partial class FileSelector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDbName = new System.Windows.Forms.Label();
            this.btnClick = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDBFile = new System.Windows.Forms.TextBox();
            this.btnConversion = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDbName
            // 
            this.lblDbName.AutoSize = true;
            this.lblDbName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDbName.ForeColor = System.Drawing.Color.Black;
            this.lblDbName.Location = new System.Drawing.Point(21, 36);
            this.lblDbName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDbName.Name = "lblDbName";
            this.lblDbName.Size = new System.Drawing.Size(309, 17);
            this.lblDbName.TabIndex = 3;
            this.lblDbName.Text = "Please select the Database Access File Name\r\n";
            // 
            // btnClick
            // 
            this.btnClick.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClick.Location = new System.Drawing.Point(433, 64);
            this.btnClick.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnClick.Name = "btnClick";
            this.btnClick.Size = new System.Drawing.Size(84, 30);
            this.btnClick.TabIndex = 2;
            this.btnClick.Text = "Select";
            this.btnClick.UseVisualStyleBackColor = true;
            this.btnClick.Click += new System.EventHandler(this.btnClick_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 4;
            // 
            // txtDBFile
            // 
            this.txtDBFile.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDBFile.Location = new System.Drawing.Point(22, 64);
            this.txtDBFile.Name = "txtDBFile";
            this.txtDBFile.ReadOnly = true;
            this.txtDBFile.Size = new System.Drawing.Size(404, 25);
            this.txtDBFile.TabIndex = 5;
            // 
            // btnConversion
            // 
            this.btnConversion.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConversion.Location = new System.Drawing.Point(24, 106);
            this.btnConversion.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnConversion.Name = "btnConversion";
            this.btnConversion.Size = new System.Drawing.Size(138, 30);
            this.btnConversion.TabIndex = 6;
            this.btnConversion.Text = "Start Conversion";
            this.btnConversion.UseVisualStyleBackColor = true;
            this.btnConversion.Visible = false;
            this.btnConversion.Click += new System.EventHandler(this.btnConversion_Click);
            // 
            // FileSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(536, 159);
            this.Controls.Add(this.btnConversion);
            this.Controls.Add(this.txtDBFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblDbName);
            this.Controls.Add(this.btnClick);
            this.Font = new System.Drawing.Font("Symbol", 8.25F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileSelector";
            this.Text = "JALNOMEX Unicode Database Conveter";
            this.Load += new System.EventHandler(this.FileSelector_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        

    }
}
