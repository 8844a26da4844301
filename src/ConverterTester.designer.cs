namespace ConverterTool
{
    partial class ConverterTester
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
            this.txtNonUnicode = new System.Windows.Forms.TextBox();
            this.txtUnicode = new System.Windows.Forms.TextBox();
            this.btnConvert = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtNonUnicode
            // 
            this.txtNonUnicode.Font = new System.Drawing.Font("idm", 24F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNonUnicode.Location = new System.Drawing.Point(12, 25);
            this.txtNonUnicode.Name = "txtNonUnicode";
            this.txtNonUnicode.Size = new System.Drawing.Size(406, 40);
            this.txtNonUnicode.TabIndex = 0;
            // 
            // txtUnicode
            // 
            this.txtUnicode.Font = new System.Drawing.Font("UnicodeJalnomex", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnicode.Location = new System.Drawing.Point(13, 101);
            this.txtUnicode.Name = "txtUnicode";
            this.txtUnicode.Size = new System.Drawing.Size(406, 40);
            this.txtUnicode.TabIndex = 1;
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(170, 72);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(75, 23);
            this.btnConvert.TabIndex = 2;
            this.btnConvert.Text = "Convert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // ConverterTester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 164);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.txtUnicode);
            this.Controls.Add(this.txtNonUnicode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ConverterTester";
            this.Text = "ConverterTester";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
