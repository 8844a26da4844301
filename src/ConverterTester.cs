/*
 * Test form: Convert runs the upper box's text through JalnomexUnicodeConverter and shows the
 * result in the lower box.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ConverterTool;

namespace ConverterTool
{
    public partial class ConverterTester : Form
    {
        TextBox txtNonUnicode;
        TextBox txtUnicode;
        Button btnConvert;

        public ConverterTester()
        {
            InitializeComponent();
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            // A fresh converter and table are built per click.
            JalnomexUnicodeConverter converter = new JalnomexUnicodeConverter();
            this.txtUnicode.Text = converter.ConvertToUnicode(this.txtNonUnicode.Text);

        }



    }
}
