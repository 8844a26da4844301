// Stand-in for the Jet OLE DB provider, which exists only on Windows (Mono's System.Data.OleDb
// throws NotImplementedException). It is compiled into the program when it is not built on
// Windows, and hands storage and SQL to SQLite: a stand-in .mdb file is an SQLite database.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        internal readonly SqliteConnection inner = new SqliteConnection();
        private string connectionString = string.Empty;

        /// <summary>
        /// Only Data Source is used. Provider and the password keys are accepted and not checked,
        /// as stand-in files carry no password.
        /// </summary>
        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
                builder.ConnectionString = value;
                SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
                sqlite.DataSource = builder.DataSource;
                sqlite.FailIfMissing = true;
                inner.ConnectionString = sqlite.ConnectionString;
            }
        }

        public void Open()
        {
            OleDbException.Translate(() => inner.Open());
        }

        public void Close()
        {
            inner.Close();
        }

        /// <summary>
        /// Lists the tables and views in a TABLE_NAME column, with TABLE_TYPE "TABLE" or "VIEW";
        /// the fourth restriction, when given, keeps one type.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (schema != OleDbSchemaGuid.Tables)
            {
                throw new NotSupportedException("Only the Tables schema is supported.");
            }
            SqliteCommand command = new SqliteCommand(
                "SELECT name AS TABLE_NAME, upper(type) AS TABLE_TYPE FROM sqlite_master" +
                " WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!'" +
                " AND (@type IS NULL OR upper(type) = upper(@type)) ORDER BY name", inner);
            object type = restrictions != null && restrictions.Length > 3 ? restrictions[3] : null;
            command.Parameters.AddWithValue("@type", type ?? DBNull.Value);
            DataTable table = new DataTable("Tables");
            OleDbException.Translate(() => new SqliteDataAdapter(command).Fill(table));
            return table;
        }
    }
}
