// Stand-in for the Jet OLE DB provider's data adapter (see OleDbConnection.cs): Fill and Update
// are SQLite's, through the wrapped commands.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter
    {
        internal readonly SqliteDataAdapter inner = new SqliteDataAdapter();
        private OleDbCommand selectCommand;
        private OleDbCommand updateCommand;

        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            OleDbCommand command = new OleDbCommand();
            command.CommandText = selectCommandText;
            command.Connection = selectConnection;
            SelectCommand = command;
        }

        public OleDbCommand SelectCommand
        {
            get { return selectCommand; }
            set
            {
                selectCommand = value;
                inner.SelectCommand = value == null ? null : value.inner;
            }
        }

        public OleDbCommand UpdateCommand
        {
            get { return updateCommand; }
            set
            {
                updateCommand = value;
                inner.UpdateCommand = value == null ? null : value.inner;
            }
        }

        public DataTableMappingCollection TableMappings
        {
            get { return inner.TableMappings; }
        }

        public int Fill(DataSet dataSet)
        {
            int rows = 0;
            OleDbException.Translate(() => rows = inner.Fill(dataSet));
            return rows;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            int rows = 0;
            OleDbException.Translate(() => rows = inner.Fill(dataSet, srcTable));
            return rows;
        }

        public int Update(DataSet dataSet, string srcTable)
        {
            int rows = 0;
            OleDbException.Translate(() => rows = inner.Update(dataSet, srcTable));
            return rows;
        }
    }
}
