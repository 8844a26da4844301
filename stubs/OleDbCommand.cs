// Stand-in for the Jet OLE DB provider's command (see OleDbConnection.cs): it wraps an SQLite
// command on the connection's SQLite connection.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        internal readonly SqliteCommand inner;
        private OleDbConnection connection;

        public OleDbCommand() : this(new SqliteCommand())
        {
        }

        internal OleDbCommand(SqliteCommand inner)
        {
            this.inner = inner;
        }

        public string CommandText
        {
            get { return inner.CommandText; }
            set { inner.CommandText = value; }
        }

        public OleDbConnection Connection
        {
            get { return connection; }
            set
            {
                connection = value;
                inner.Connection = value == null ? null : value.inner;
            }
        }
    }
}
