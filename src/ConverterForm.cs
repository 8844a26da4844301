/*
 * Lets the user pick a table and some of its string columns from a database file opened through
 * OLE DB, rewrite their text with a converter, and undo the last rewrite. The constructor shows a
 * loading panel. On Load, a worker thread runs openDataBase, which reads the table list into
 * schemaTable and then Invokes UpdateStatus so that loadGrid fills the table list, the column list
 * and the grid on the UI thread. LoadData reads one table into bindingSource, which the grid
 * shows. Convert keeps a copy of the table in lastDataset before it writes, and Undo writes that
 * copy back. Every method shares accessConnection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace ConverterTool
{
	public class ConverterForm : Form
	{
		#region Gloabal Decelerations
        public Label lblDbName;
        public Label lblDisplayName;
        public ListBox listBoxTables;
        public DataGridView dataGridView;
        public Button btnConvert;
        public CheckedListBox chkListBoxCol;
        public Label lblTable;
        public Label lblColnms;
        public CheckBox checkBox1;
        public Label lbl;
        public Button btnUndo;
        public TextBox textBox1;
		/// <summary>
		/// Created in initData; btnConvert_Click passes each selected cell's text through it.
		/// </summary>
		private JalnomexUnicodeConverter converter;
		/// <summary>
		/// Name of the table now in the grid; listBoxTables_SelectedIndexChanged compares against
		/// it so that choosing the same table again does not reload it.
		/// </summary>
		private string loadedTableName = string.Empty;
		private string fileName;
		/// <summary>
		/// One connection used by every query here; openDataBase and loadDataBase set its
		/// connection string, and the adapters run their Fill and Update on it.
		/// </summary>
		private OleDbConnection		accessConnection	= new OleDbConnection();
		private OleDbDataAdapter	dataAdapter;
		private OleDbTransaction	trans;
		/// <summary>
		/// Copy of the table as read just before the last conversion; it is null until the first
		/// Convert, and btnUndo_Click reads it.
		/// </summary>
		private DataSet				lastDataset = null;
		private DataTable			dt = null;
		private BindingSource       bindingSource = new BindingSource();
		private bool				loaded = false;
		/// <summary>
		/// Font settings from application settings: initial* is the grid's normal font, and
		/// previewFontName is applied to the columns checked for conversion.
		/// </summary>
		private string				initialFontName = Properties.Settings.Default.DefaultFontName;
		private float				initialFontSize = Properties.Settings.Default.DefaultFontSize;
		private string				previewFontName = Properties.Settings.Default.PreviewFontName;
		/// <summary>
		/// Written by the worker thread in openDataBase and read by loadGrid on the UI thread; it
		/// stays null when the file could not be opened.
		/// </summary>
		private DataTable           schemaTable;
		/// <summary>
		/// Set only when opening fails; loadGrid rethrows it so that its message is shown.
		/// </summary>
		private Exception           openError;
		#endregion

		#region Initialize
        /// <summary>
        /// Signature that Control.Invoke needs to run UpdateStatus on the UI thread.
        /// </summary>
        private delegate void UpdateStatusDelegate();

        private UpdateStatusDelegate updateStatusDelegate;
        public Panel pnlLoading;
        public Label lblLoading;
        private IContainer components;
        /// <summary>
        /// Width in pixels given to every grid column again after a conversion and after an undo.
        /// </summary>
        private int COLUMN_WIDTH = 70;

		public ConverterForm(String fileName)
		{
			updateStatusDelegate = new UpdateStatusDelegate(UpdateStatus);
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Form.ActiveForm is the form that is active while this one is built. This form is
            // made 50 pixels narrower than it. There is none while the application is not in the
            // foreground, and the designer's width stays.
            if (Form.ActiveForm != null)
            {
                Width = Form.ActiveForm.Width-50;
            }
			this.fileName = fileName;
            pnlLoading.Visible = true;
			dataGridView.DefaultCellStyle.Font=new System.Drawing.Font(initialFontName, initialFontSize);
				this.Text = "Loading Data Please Wait...";
				lbl.Text = fileName;
				schemaTable=null;
				initData();
				// The schema is read off the UI thread so the form can show the loading panel
				// meanwhile. The worker starts in ConverterForm_Load, once the form has its
				// window handle, so that Invoke can move loadGrid onto the UI thread.
			// The worker has not started yet, so schemaTable is still null at this point. The
			// grid is then loaded later through UpdateStatus.
			if(schemaTable != null)
			{
				loadGrid();
			}
		}
		/**
		 * Prepare the converter, the grid binding and the grid columns
		 */
		public void initData()
		{
			converter = new JalnomexUnicodeConverter();
			dataGridView.DataSource = bindingSource;
			// Mono's grid does not rebuild its columns when only bindingSource.DataSource changes,
			// so the grid is bound again each time it does.
			bindingSource.DataSourceChanged += new EventHandler(bindingSource_DataSourceChanged);
			loaded = false;
			btnUndo.Enabled = false;
			// Covers only the columns the grid holds at this point; columns that appear later
			// through binding get their width from the loops in btnConvert_Click and
			// btnUndo_Click.
			for(int h=0;h<dataGridView.Columns.Count;h++)
			{
				dataGridView.Columns[h].Width = COLUMN_WIDTH;
				dataGridView.Columns[h].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
		}
    		/**
		 * Load the database
		 */
		public void openDataBase()
		{
          string password = "";
		  string dbPassword = Properties.Settings.Default.DatabasePassword ;	  
		   // The password clause is appended only when the setting is non-empty; otherwise the
		   // connection string ends after the quoted Data Source.
		   if(dbPassword.Length>0)
		   {
				password = "Persist Security Info=False;JET OLEDB:Database Password ="+dbPassword;
		   }		  
		  accessConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source= '" +fileName +"'; "+password;
		  
            try
            {
                // Open the database from the file specified.

                accessConnection.Open();
                // The fourth restriction is the table type, so only user tables are listed,
                // without views or system tables.
                schemaTable = accessConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
                        new object[] { null, null, null, "TABLE" });
            }
			catch(Exception ex)
				{
					// The error is kept, and loadGrid shows it on the UI thread.
					openError = ex;
				}
            finally
            {
                // Close the connection.
                accessConnection.Close();
            }
			// Runs after the finally block whether or not opening succeeded, so loadGrid runs once
			// either way; Invoke blocks the worker until loadGrid returns.
			this.Invoke(updateStatusDelegate); 
		}
		private void bindingSource_DataSourceChanged(object sender, EventArgs e)
		{
			dataGridView.DataSource = null;
			dataGridView.DataSource = bindingSource;
		}
		/// <summary>
		/// Target of updateStatusDelegate; it only forwards to loadGrid.
		/// </summary>
		public void UpdateStatus()
		{
			loadGrid();
		}
		public void loadGrid()
		{
			listBoxTables.Items.Clear();
			int i=0;
			try
			{
				// schemaTable stays null when openDataBase could not open the file.
				if (schemaTable == null)
				{
					// The rethrown exception lands in the catch below, so the message is shown and
					// the loading panel is still hidden.
					throw openError;
				}
				foreach (DataRow row in schemaTable.Rows)
				{
					// Only the first table becomes the selection. Setting SelectedItem raises
					// SelectedIndexChanged, and listBoxTables_SelectedIndexChanged then loads that
					// table too.
					if (i==0)
					{
						listBoxTables.Text = row["TABLE_NAME"].ToString();
						listBoxTables.Items.Add(row["TABLE_NAME"].ToString());
						listBoxTables.SelectedItem =row["TABLE_NAME"].ToString();

					}
					else
					{
						listBoxTables.Items.Add(row["TABLE_NAME"].ToString());
					}
					i++;
				}
                // With no tables the text is empty, LoadData shows its error, and the column list
                // stays empty.
                loadedTableName = listBoxTables.Text;
                //get data from database table
                DataSet ds = LoadData(listBoxTables.Text);

				chkListBoxCol.Items.Clear();
				// LoadData has shown the error and holds no table when the table could not be read.
				for(int j=0;ds.Tables.Contains(listBoxTables.Text) && j<ds.Tables[listBoxTables.Text].Columns.Count;j++)
				{
					chkListBoxCol.Items.Add(ds.Tables[listBoxTables.Text].Columns[j].Caption);
				}
				// The indexer returns null for a name it does not hold, so a table that failed to
				// load leaves the grid empty and throws nothing.
				bindingSource.DataSource = ds.Tables[listBoxTables.Text];
			}
			catch(Exception exec)
			{
				MessageBox.Show(exec.Message);
			}
			// Reached after success and after a caught error alike, so the loading panel never
			// stays up.
			this.Cursor = Cursors.Arrow;
			this.Text = "Database Unicode Converter";
			loaded = true;
			pnlLoading.Visible = false;
		}
		/**
		 * load the table data into combox and checkbox and data grid
		 */
		public void loadDataBase()
		{
		   string password = "";
		  string dbPassword = Properties.Settings.Default.DatabasePassword ;	  
		   if(dbPassword.Length>0)
		   {
				password = "Persist Security Info=False;JET OLEDB:Database Password ="+dbPassword;
		   }		  
		  accessConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source= '" +fileName +"'; "+password;
		     
			
			
			try
			{
				// Open the database from the file specified.

				accessConnection.Open();

				// This local hides the schemaTable field, so the field is not updated here.
				DataTable schemaTable = accessConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
                                            new object[] { null, null, null, "TABLE" });

				
				listBoxTables.Items.Clear();
				int i=0;
				foreach (DataRow row in schemaTable.Rows)
				{
					if (i==0)
					{
						listBoxTables.Text = row["TABLE_NAME"].ToString();
						listBoxTables.Items.Add(row["TABLE_NAME"].ToString());
						listBoxTables.SelectedItem =row["TABLE_NAME"].ToString();
					}
					else
					{
						listBoxTables.Items.Add(row["TABLE_NAME"].ToString());
					}
					i++;
				}
				loadedTableName = listBoxTables.Text;
				//get data from database table
				DataSet ds = LoadData(listBoxTables.Text);

				chkListBoxCol.Items.Clear();
				// LoadData has shown the error and holds no table when the table could not be read.
				for(int j=0;ds.Tables.Contains(listBoxTables.Text) && j<ds.Tables[listBoxTables.Text].Columns.Count;j++)
				{
					chkListBoxCol.Items.Add(ds.Tables[listBoxTables.Text].Columns[j].Caption);
				}
				bindingSource.DataSource = ds.Tables[listBoxTables.Text];
			}
			catch(OleDbException exec)
			{
				MessageBox.Show(exec.Message);
				// loaded is cleared here, but it is set again a few lines below.
				loaded = false;
			}
			finally
			{
				accessConnection.Close();
			}
			this.Cursor = Cursors.Arrow;
			this.Text = "Database Unicode Converter";
			loaded = true;
			pnlLoading.Visible = false;
		}
		/**
		 * Load data from the selected database table into a dataset
		 */
		public DataSet LoadData(string tableName)
		{
			string sql= "SELECT * FROM [" + (tableName ?? string.Empty).Replace("]", "]]") + "]";
			this.Cursor = Cursors.WaitCursor;
			this.Text = "Loading Data Please Wait...";
			OleDbDataAdapter dataAdapter = new OleDbDataAdapter();

            
			DataSet ds = new DataSet();
			try
			{
				OleDbCommand	command	= new OleDbCommand();
				command.CommandText		= sql;
				command.Connection		= accessConnection;

				dataAdapter.SelectCommand = command;
				dataAdapter.TableMappings.AddRange(new DataTableMapping[]{new DataTableMapping("Table", tableName)});
				dataAdapter.Fill(ds);
			}
			catch (OleDbException e)
			{
				MessageBox.Show(e.Message);
			}
			this.Cursor = Cursors.Arrow;
			this.Text = "Database Unicode Converter";
			return ds;
		}

		#endregion
		#region Convert Button click handle
		/// <summary>
		/// Raised both by a user click and when loadGrid sets SelectedItem; the name check prevents
		/// a reload of the table already shown.
		/// </summary>
		private void listBoxTables_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (loadedTableName == listBoxTables.Text)
			{
				return;
			}
			loadedTableName = listBoxTables.Text;
			DataSet ds = LoadData(listBoxTables.Text);

			chkListBoxCol.Items.Clear();
			// LoadData has shown the error and holds no table when the table could not be read.
			for(int j=0;ds.Tables.Contains(listBoxTables.Text) && j<ds.Tables[listBoxTables.Text].Columns.Count;j++)
			{
				chkListBoxCol.Items.Add(ds.Tables[listBoxTables.Text].Columns[j].Caption);
			}
			bindingSource.DataSource = ds.Tables[listBoxTables.Text];
		}

		private void btnConvert_Click(object sender, EventArgs e)
		{
			// The confirmation comes first, and the check for selected columns only after the user
			// answers Yes.
			if(MessageBox.Show("Are you sure you want to do the conversion ?","Confirm conversion", MessageBoxButtons.YesNo)==DialogResult.Yes)
			{
				if(chkListBoxCol.CheckedItems.Count == 0)
				{
					MessageBox.Show("Select Columns to Proceed Conversion.");
					return;
				}
				this.Cursor = Cursors.WaitCursor;
				this.Text = "Converter: Conversion in progress Please Wait...";
				try
				{
					string sText = string.Empty;
					string uText = string.Empty;

					string sql= "SELECT * FROM [" + listBoxTables.Text.Replace("]", "]]") + "]";

					OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sql, accessConnection);

					// The builder derives the UPDATE from the SELECT's key information;
					// GetUpdateCommand throws when the table has no primary key or unique column,
					// and the catch below shows that message.
					OleDbCommandBuilder builder = new OleDbCommandBuilder(dataAdapter);

					dataAdapter.UpdateCommand = builder.GetUpdateCommand();

					DataSet ds = new DataSet();

					// fill the dataset from the dataAdapter
					dataAdapter.Fill(ds, listBoxTables.Text);

					// These copies are taken before any cell changes, so lastDataset keeps the
					// pre-conversion text that Undo needs.
					dt=ds.Tables[listBoxTables.Text].Copy();
					lastDataset = ds.Copy();

					for(int i=0;i<ds.Tables[listBoxTables.Text].Columns.Count;i++)
					{
						string ccap = ds.Tables[listBoxTables.Text].Columns[i].Caption;
						// Column captions are the list items, so a column is converted only if it
						// holds strings and its caption is checked; for example, a checked numeric
						// column is left alone.
						if(ds.Tables[listBoxTables.Text].Columns[i].DataType.ToString().Equals("System.String") && chkListBoxCol.CheckedItems.Contains(ccap))
						{
							for(int j=0;j<ds.Tables[listBoxTables.Text].Rows.Count;j++)
							{
								// A DBNull cell is skipped, so a null stays null in the file.
								if(ds.Tables[listBoxTables.Text].Rows[j].IsNull(i))
								{
									continue;
								}
								//change the text in the datatable columns for each rows
								sText = ds.Tables[listBoxTables.Text].Rows[j][i].ToString();
								
								uText = converter.ConvertToUnicode(sText);
								
								ds.Tables[listBoxTables.Text].Rows[j][i] = uText;
							}
						}
					}
					dataAdapter.UpdateCommand = builder.GetUpdateCommand();

					//update the table in the database with the new values
					dataAdapter.Update(ds, listBoxTables.Text);

					// grid database table into dataGridView
					ds = LoadData(listBoxTables.Text);
					bindingSource.DataSource = ds.Tables[listBoxTables.Text];
					dataGridView.DefaultCellStyle.Font=new System.Drawing.Font(initialFontName, initialFontSize);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message,"Error");
				};
				// These lines run even when the catch ran, so Undo is enabled after any attempt.
				this.Cursor = Cursors.Arrow;
				this.Text = "Database Unicode Converter";
				btnUndo.Enabled = true;

				for(int h=0;h<dataGridView.Columns.Count;h++)
				{
					dataGridView.Columns[h].Width = COLUMN_WIDTH;
				}

				//for checkbox selection to false
				for(int i=0;i<chkListBoxCol.Items.Count;i++)
				{
					if(chkListBoxCol.GetItemChecked(i))
					{
						textBox1.Text = textBox1.Text+" "+i;
						chkListBoxCol.SetSelected(i,true);
						chkListBoxCol.SetItemChecked(i,false);
						textBox1.Text = textBox1.Text+":"+i;
					}
				}
			}
		}

		/// <summary>
		/// Uses SelectedItem instead of e.Index, so callers select the item before changing its
		/// check state; with CheckOnClick, one click does both. The grid column is looked up by
		/// that caption, and a lookup failure is shown as an error.
		/// </summary>
		private void chkListBoxCol_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			try
			{
				if (e.NewValue == CheckState.Checked)
				{				
					dataGridView.Columns[chkListBoxCol.SelectedItem.ToString()].DefaultCellStyle.Font=new System.Drawing.Font(previewFontName, initialFontSize);
				}
				else
				{
					dataGridView.Columns[chkListBoxCol.SelectedItem.ToString()].DefaultCellStyle.Font=new System.Drawing.Font(initialFontName, initialFontSize);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error");
			}
		}
		#endregion

		#region Select All checkbutton change
		/// <summary>
		/// Selects each item before setting its check so that chkListBoxCol_ItemCheck changes the
		/// font of the matching column.
		/// </summary>
		private void checkBox1_CheckStateChanged(object sender, EventArgs e)
		{
			string sql=string.Empty;
			//check the checkbox for all the fields in the checkbox list for the specified table
			if (checkBox1.Checked)
			{
				for(int i=0;i<chkListBoxCol.Items.Count;i++)
				{
					chkListBoxCol.SetSelected(i,true);
					chkListBoxCol.SetItemChecked(i, true);
				}
			}
			else
			{
				for(int i=0;i<chkListBoxCol.Items.Count;i++)
				{
					chkListBoxCol.SetSelected(i,true);
					chkListBoxCol.SetItemChecked(i, false);
				}
			}
		}
		#endregion

		/// <summary>
		/// Runs once the form has a window handle, so the Invoke in openDataBase can reach the UI
		/// thread.
		/// </summary>
		private void ConverterForm_Load(object sender, EventArgs e)
		{
			System.Threading.Thread thrd = new System.Threading.Thread(new System.Threading.ThreadStart(openDataBase));
			thrd.Start();
		}

		/// <summary>
		/// Runs on every Paint: a form 1000 pixels wide gets a column list 700 pixels wide.
		/// </summary>
		private void size_change(object sender,PaintEventArgs e)
		{
			chkListBoxCol.Width = this.Width-300;
		}
		#region Undo lastDataset change
		private void btnUndo_Click(object sender, EventArgs e)
		{
			if(lastDataset != null)
			{
				string sql= "SELECT * FROM [" + listBoxTables.Text.Replace("]", "]]") + "]";
				OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sql, accessConnection);
				OleDbCommandBuilder builder = new OleDbCommandBuilder(dataAdapter);
				dataAdapter.UpdateCommand = builder.GetUpdateCommand();
				// The table is read again, so each row's original values are the converted text
				// that the file holds now. Taking the snapshot's values marks the rows as changed,
				// and Update writes the text from before the conversion back to the file.
				DataSet ds = new DataSet();
				dataAdapter.Fill(ds, listBoxTables.Text);
				for(int j=0;j<ds.Tables[listBoxTables.Text].Rows.Count;j++)
				{
					// Rows are matched by position, so this needs the table to hold the same rows
					// in the same order as when lastDataset was copied.
					ds.Tables[listBoxTables.Text].Rows[j].ItemArray = lastDataset.Tables[listBoxTables.Text].Rows[j].ItemArray;
				}
				dataAdapter.Update(ds,listBoxTables.Text);
				// The grid then shows the snapshot itself instead of a fresh read of the file.
				bindingSource.DataSource = lastDataset.Tables[listBoxTables.Text];
			}
			// Only one level of undo exists; the next Convert replaces lastDataset.
			btnUndo.Enabled = false;
			for(int h=0;h<dataGridView.Columns.Count;h++)
			{
				dataGridView.Columns[h].Width = COLUMN_WIDTH;
			}
			dataGridView.DefaultCellStyle.Font=new System.Drawing.Font(initialFontName, initialFontSize);
		}
		#endregion
		#region datagridView column checkbox selection change
		/// <summary>
		/// Clicking a column header toggles the list item whose caption matches the header text,
		/// and selects it first for chkListBoxCol_ItemCheck.
		/// </summary>
		private void dataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			string colName = dataGridView.Columns[e.ColumnIndex].HeaderText;
			for(int i=0;i<chkListBoxCol.Items.Count;i++)
			{
				if(chkListBoxCol.Items[i].ToString().Equals(colName))
				{
					if(chkListBoxCol.GetItemChecked(i))
					{	
						chkListBoxCol.SetSelected(i,true);
						chkListBoxCol.SetItemChecked(i, false);
					}
					else
					{
						chkListBoxCol.SetSelected(i,true);
						chkListBoxCol.SetItemChecked(i, true);
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Rebuilds the lists and grid from the stored schemaTable without opening the file again.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			loadGrid();
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

        /// <summary>
        /// Lays out the controls and wires the handlers; the Load handler starts the worker thread
        /// and the Paint handler resizes the column list.
        /// </summary>
        private void InitializeComponent()
		{
			this.lblDbName = new System.Windows.Forms.Label();
			this.lblDisplayName = new System.Windows.Forms.Label();
			this.listBoxTables = new System.Windows.Forms.ListBox();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.btnConvert = new System.Windows.Forms.Button();
			this.chkListBoxCol = new System.Windows.Forms.CheckedListBox();
			this.lblTable = new System.Windows.Forms.Label();
			this.lblColnms = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.lbl = new System.Windows.Forms.Label();
			this.btnUndo = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.pnlLoading = new System.Windows.Forms.Panel();
			this.lblLoading = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.pnlLoading.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDbName
			// 
			this.lblDbName.AutoSize = true;
			this.lblDbName.Font = new System.Drawing.Font("Arial", 11.25F);
			this.lblDbName.ForeColor = System.Drawing.Color.Black;
			this.lblDbName.Location = new System.Drawing.Point(11, 17);
			this.lblDbName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblDbName.Name = "lblDbName";
			this.lblDbName.Size = new System.Drawing.Size(131, 17);
			this.lblDbName.TabIndex = 1;
			this.lblDbName.Text = "Access File Name:";
			// 
			// lblDisplayName
			// 
			this.lblDisplayName.AutoSize = true;
			this.lblDisplayName.Location = new System.Drawing.Point(87, 24);
			this.lblDisplayName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblDisplayName.Name = "lblDisplayName";
			this.lblDisplayName.Size = new System.Drawing.Size(0, 17);
			this.lblDisplayName.TabIndex = 2;
			// 
			// listBoxTables
			// 
			this.listBoxTables.Font = new System.Drawing.Font("Arial", 11.25F);
			this.listBoxTables.FormattingEnabled = true;
			this.listBoxTables.ItemHeight = 17;
			this.listBoxTables.Location = new System.Drawing.Point(11, 78);
			this.listBoxTables.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.listBoxTables.Name = "listBoxTables";
			this.listBoxTables.Size = new System.Drawing.Size(251, 106);
			this.listBoxTables.TabIndex = 3;
			this.listBoxTables.SelectedIndexChanged += new System.EventHandler(this.listBoxTables_SelectedIndexChanged);
			// 
			// dataGridView
			// 
			this.dataGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dataGridView.Location = new System.Drawing.Point(0, 250);
			this.dataGridView.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.ReadOnly = true;
			this.dataGridView.Size = new System.Drawing.Size(784, 353);
			this.dataGridView.TabIndex = 4;
			this.dataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_ColumnHeaderMouseClick);
			// 
			// btnConvert
			// 
			this.btnConvert.Font = new System.Drawing.Font("Arial", 9.75F);
			this.btnConvert.Location = new System.Drawing.Point(12, 187);
			this.btnConvert.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.btnConvert.Name = "btnConvert";
			this.btnConvert.Size = new System.Drawing.Size(108, 36);
			this.btnConvert.TabIndex = 10;
			this.btnConvert.Text = "Convert";
			this.btnConvert.UseVisualStyleBackColor = true;
			this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
			// 
			// chkListBoxCol
			// 
			this.chkListBoxCol.CheckOnClick = true;
			this.chkListBoxCol.Font = new System.Drawing.Font("Arial", 11.25F);
			this.chkListBoxCol.FormattingEnabled = true;
			this.chkListBoxCol.Location = new System.Drawing.Point(270, 80);
			this.chkListBoxCol.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkListBoxCol.MultiColumn = true;
			this.chkListBoxCol.Name = "chkListBoxCol";
			this.chkListBoxCol.Size = new System.Drawing.Size(520, 104);
			this.chkListBoxCol.TabIndex = 11;
			this.chkListBoxCol.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListBoxCol_ItemCheck);
			// 
			// lblTable
			// 
			this.lblTable.AutoSize = true;
			this.lblTable.Font = new System.Drawing.Font("Arial", 11.25F);
			this.lblTable.ForeColor = System.Drawing.Color.Black;
			this.lblTable.Location = new System.Drawing.Point(9, 51);
			this.lblTable.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblTable.Name = "lblTable";
			this.lblTable.Size = new System.Drawing.Size(50, 17);
			this.lblTable.TabIndex = 12;
			this.lblTable.Text = "Tables";
			// 
			// lblColnms
			// 
			this.lblColnms.AutoSize = true;
			this.lblColnms.Font = new System.Drawing.Font("Arial", 11.25F);
			this.lblColnms.ForeColor = System.Drawing.Color.Black;
			this.lblColnms.Location = new System.Drawing.Point(265, 52);
			this.lblColnms.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblColnms.Name = "lblColnms";
			this.lblColnms.Size = new System.Drawing.Size(67, 17);
			this.lblColnms.TabIndex = 13;
			this.lblColnms.Text = "Columns";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Font = new System.Drawing.Font("Arial", 11.25F);
			this.checkBox1.Location = new System.Drawing.Point(266, 190);
			this.checkBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(86, 21);
			this.checkBox1.TabIndex = 14;
			this.checkBox1.Text = "Select All";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
			// 
			// lbl
			// 
			this.lbl.AutoSize = true;
			this.lbl.Font = new System.Drawing.Font("Arial", 12F);
			this.lbl.Location = new System.Drawing.Point(183, 20);
			this.lbl.Name = "lbl";
			this.lbl.Size = new System.Drawing.Size(0, 18);
			this.lbl.TabIndex = 15;
			// 
			// btnUndo
			// 
			this.btnUndo.Font = new System.Drawing.Font("Arial", 9.75F);
			this.btnUndo.Location = new System.Drawing.Point(153, 186);
			this.btnUndo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.btnUndo.Name = "btnUndo";
			this.btnUndo.Size = new System.Drawing.Size(108, 35);
			this.btnUndo.TabIndex = 16;
			this.btnUndo.Text = "Undo";
			this.btnUndo.UseVisualStyleBackColor = true;
			this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(371, 17);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(348, 23);
			this.textBox1.TabIndex = 17;
			this.textBox1.Visible = false;
			// 
			// pnlLoading
			// 
			this.pnlLoading.BackColor = System.Drawing.Color.White;
			this.pnlLoading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLoading.Controls.Add(this.lblLoading);
			this.pnlLoading.Location = new System.Drawing.Point(334, 223);
			this.pnlLoading.Name = "pnlLoading";
			this.pnlLoading.Size = new System.Drawing.Size(444, 100);
			this.pnlLoading.TabIndex = 18;
			// 
			// lblLoading
			// 
			this.lblLoading.AutoSize = true;
			this.lblLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
			this.lblLoading.Location = new System.Drawing.Point(121, 35);
			this.lblLoading.Name = "lblLoading";
			this.lblLoading.Size = new System.Drawing.Size(253, 25);
			this.lblLoading.TabIndex = 0;
			this.lblLoading.Text = "Please wait . Loading .... ";
			// 
			// ConverterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 603);
			this.Controls.Add(this.pnlLoading);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.btnUndo);
			this.Controls.Add(this.lbl);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.lblColnms);
			this.Controls.Add(this.lblTable);
			this.Controls.Add(this.chkListBoxCol);
			this.Controls.Add(this.btnConvert);
			this.Controls.Add(this.dataGridView);
			this.Controls.Add(this.listBoxTables);
			this.Controls.Add(this.lblDisplayName);
			this.Controls.Add(this.lblDbName);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Name = "ConverterForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Database Unicode Converter";
			this.Load += new System.EventHandler(this.ConverterForm_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.size_change);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.pnlLoading.ResumeLayout(false);
			this.pnlLoading.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
