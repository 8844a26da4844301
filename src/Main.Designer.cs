namespace ConverterTool
{
    partial class Main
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileSelectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.converterTesterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileSelectorToolStripMenuItem,
            this.converterTesterToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(840, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileSelectorToolStripMenuItem
            // 
            this.fileSelectorToolStripMenuItem.Name = "fileSelectorToolStripMenuItem";
            this.fileSelectorToolStripMenuItem.Size = new System.Drawing.Size(110, 20);
            this.fileSelectorToolStripMenuItem.Text = "Open Database";
            this.fileSelectorToolStripMenuItem.Click += new System.EventHandler(this.fileSelectorToolStripMenuItem_Click);
            // 
            // converterTesterToolStripMenuItem
            // 
            this.converterTesterToolStripMenuItem.Name = "converterTesterToolStripMenuItem";
            this.converterTesterToolStripMenuItem.Size = new System.Drawing.Size(110, 20);
            this.converterTesterToolStripMenuItem.Text = "Converter Tester";
            this.converterTesterToolStripMenuItem.Click += new System.EventHandler(this.converterTesterToolStripMenuItem_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 680);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Main";
            this.Text = "JALNOMEX Unicode Database Converter";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileSelectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem converterTesterToolStripMenuItem;
    }
}
