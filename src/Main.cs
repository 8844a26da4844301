using System;
using System.Windows.Forms;

namespace ConverterTool
{
    /// <summary>
    /// The program's main window. It is an MDI container, and its menu opens the other forms
    /// inside it as children.
    /// </summary>
    public partial class Main : Form
    {
        public Main()
        {
            InitializeComponent();
        }

        private void fileSelectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FileSelector hands this form on as the MDI parent of the ConverterForm it opens.
            FileSelector selector = new FileSelector();
            selector.MdiParent = this;
            selector.Show();
        }

        private void converterTesterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConverterTester tester = new ConverterTester();
            tester.MdiParent = this;
            tester.Show();
        }
    }
}
