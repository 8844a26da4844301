// Stand-in for the Jet OLE DB provider's connection string builder (see OleDbConnection.cs).
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string Provider
        {
            get { return Get("Provider"); }
            set { this["Provider"] = value; }
        }

        public string DataSource
        {
            get { return Get("Data Source"); }
            set { this["Data Source"] = value; }
        }

        private string Get(string key)
        {
            object value;
            return TryGetValue(key, out value) ? value.ToString() : string.Empty;
        }
    }
}
