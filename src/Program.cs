/*
 * Sets up the irdb library for an import run by installing an OLE DB connection helper, allowing
 * dynamic tables and turning off query caching by default. It then passes the arguments to the
 * import entry point and times the whole run.
 */
using System.Data.OleDb;
using System.Data.Common;

namespace irdbImport {
    public class Program {
        static void Main(string[] args) {
            irdb.Timer t = new irdb.Timer();
            t.start();
            // These static settings are assigned before the import starts so that it runs with
            // them.
            irdb.DBConfig.oledbHelper = new ImportOleDBHelper();
            irdb.InMemoryDBHost.EnableDynamicTables = true;
            irdb.InMemoryDatabase.defaultQueriesToNoCache = true;

            irdb.import.Program.Main(args);
            t.stop();
        }
    }

    public class ImportOleDBHelper : irdb.OleDBHelper {
        public DbConnection contructConn(string connString) {
            return new OleDbConnection(connString);
        }
        public string getProvider(DbConnection conn) {
            // The direct cast throws InvalidCastException for a connection that is not OLE DB, so
            // callers can use isOledbConnection first.
            OleDbConnection oleConn = (OleDbConnection)conn;
            return oleConn.Provider;
        }
        public bool supportsOleDB() { return true; }
        public bool isOledbConnection(DbConnection conn) {
            return conn is OleDbConnection;
        }
    }
}
