/*
 * Lets the user pick an Access .mdb file, checks that it opens, and then opens a ConverterForm for
 * it. Select fills the read-only path box and reveals Start Conversion, which the Load handler
 * keeps hidden until then. Start Conversion passes the path to loadDataBase, and only when that
 * returns true is the ConverterForm created, under this form's MDI parent.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ConverterTool
{
    public partial class FileSelector : Form
    {
        private Label lblDbName;
        private Button btnClick;
        private Label label1;
        private TextBox txtDBFile;
        private Button btnConversion;

        public FileSelector()
        {
            InitializeComponent();
        }

        private void btnClick_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();


            dialog.FileName = String.Empty;
            dialog.Filter = "Microsoft Access Application (*.mdb)|*.mdb";

            DialogResult result = dialog.ShowDialog();

            // Cancel leaves the earlier path and button state unchanged.
            if (result == DialogResult.Cancel)
            {
                return;
            }
            else if (result == DialogResult.OK)
            {
                this.btnConversion.Visible = true;
                this.txtDBFile.Text = dialog.FileName;
            }
        }

        private void FileSelector_Load(object sender, EventArgs e)
        {
            this.btnConversion.Visible = false;
        }

        private void btnConversion_Click(object sender, EventArgs e)
        {
            if (this.loadDataBase(this.txtDBFile.Text))
            {
                ConverterForm conForm = new ConverterForm(this.txtDBFile.Text);
                conForm.MdiParent = this.MdiParent;
                conForm.Show();
            }
        }

        /// <summary>
        /// Opens and at once closes a Jet connection only to test the file; returns true when Open
        /// succeeds.
        /// </summary>
        public bool loadDataBase(string fileName)
        {
            OleDbConnection con = new OleDbConnection();
            bool opened = true;
            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
            string password = ConverterTool.Properties.Settings.Default.DatabasePassword;

            builder.Provider = "Microsoft.Jet.OLEDB.4.0";
            builder.DataSource = fileName;
            // An empty configured password adds no password keys to the connection string.
            if (password.Length > 0)
            {
                builder["Persist Security Info"] = false;
                builder["Jet OLEDB:Database Password"] = password;
            }
            con.ConnectionString = builder.ConnectionString;
            try
            {                
                con.Open();
            }
            catch (OleDbException e)
            {
                // Only OleDbException is caught and shown; any other exception from Open
                // propagates.
                System.Windows.Forms.MessageBox.Show(e.Message, "Error");
                opened = false;
            }
            finally
            {
                // Runs whether or not Open succeeded, so no connection stays open after the check.
                con.Close();

            }
            return opened;
        }
    }
}
