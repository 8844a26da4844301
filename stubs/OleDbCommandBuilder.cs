// Stand-in for the Jet OLE DB provider's command builder (see OleDbConnection.cs). SQLite's
// builder writes the UPDATE from the SELECT's key columns, and throws, as Jet's does, when the
// table has no primary key.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommandBuilder
    {
        private readonly SqliteCommandBuilder inner;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            inner = new SqliteCommandBuilder(adapter.inner);
        }

        public OleDbCommand GetUpdateCommand()
        {
            return new OleDbCommand(inner.GetUpdateCommand());
        }
    }
}
