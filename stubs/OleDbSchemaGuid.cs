// Stand-in for the Jet OLE DB provider's schema names (see OleDbConnection.cs).
using System;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("3f0e5a1c-6b8e-4c52-9d1a-7e2b40c3a9f1");
    }
}
