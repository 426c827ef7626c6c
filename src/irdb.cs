/*
 * Copies database tables into an in-memory DataSet and reports row counts. Main opens a connection
 * through the static helper in DBConfig, which must be assigned first. It prints the provider only
 * when the helper reports OLE DB support and an OLE DB connection. It then loads each named table
 * with a SELECT.
 */
using System;
using System.Data;
using System.Data.Common;

namespace irdb {
    public interface OleDBHelper {
        DbConnection contructConn(string connString);
        string getProvider(DbConnection conn);
        bool supportsOleDB();
        bool isOledbConnection(DbConnection conn);
    }

    public class DBConfig { public static OleDBHelper oledbHelper; }
    public class InMemoryDBHost { public static bool EnableDynamicTables; }
    public class InMemoryDatabase : DataSet { public static bool defaultQueriesToNoCache; }

    public class Timer {
        DateTime begin;
        public void start() { begin = DateTime.Now; }
        public void stop() { Console.WriteLine("Elapsed: " + (DateTime.Now - begin)); }
    }
}

namespace irdb.import {
    public class Program {
        public static void Main(string[] args) {
            OleDBHelper helper = DBConfig.oledbHelper;
            // args[0] is the connection string; every later argument names a table.
            DbConnection conn = helper.contructConn(args[0]);
            conn.Open();
            if (helper.supportsOleDB() && helper.isOledbConnection(conn)) {
                Console.WriteLine("Provider: " + helper.getProvider(conn));
            }
            InMemoryDatabase db = new InMemoryDatabase();
            for (int i = 1; i < args.Length; i++) {
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT * FROM " + args[i];
                // Each table is named after its argument, so repeating a name makes
                // DataTableCollection.Add throw.
                DataTable table = db.Tables.Add(args[i]);
                table.Load(cmd.ExecuteReader());
                Console.WriteLine(args[i] + ": " + table.Rows.Count + " rows");
            }
        }
    }
}
