// Stand-in for the Jet OLE DB provider's exception (see OleDbConnection.cs): SQLite's errors
// reach the program as OleDbException, as Jet's do.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbException : DbException
    {
        private OleDbException(string message, Exception inner) : base(message, inner)
        {
        }

        internal static void Translate(Action action)
        {
            try
            {
                action();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }
    }
}
