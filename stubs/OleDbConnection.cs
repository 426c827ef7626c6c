// Stand-in for OLE DB, which Linux lacks: SQLite reads the data.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb {
    public class OleDbConnection : SqliteConnection {
        public string Provider;
        public OleDbConnection(string connString) {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connString };
            Provider = (string)builder["Provider"];
            builder.Remove("Provider");
            ConnectionString = builder.ConnectionString;
        }
    }
}
