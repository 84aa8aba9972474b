// Stand-in for SQL Server's client (System.Data.SqlClient), which can't be had here. Compiled into the
// program, so these types are used before System.Data's; the work is handed on to SQLite through
// Mono.Data.Sqlite. Only the members that the project calls are written.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Opens the file named by AttachDbFilename as a SQLite database. A file that is not there yet is
    /// first made by running the .sql script of the same name beside it, the counterpart of attaching
    /// the .mdf.
    /// </summary>
    public class SqlConnection : DbConnection
    {
        internal readonly SqliteConnection Sqlite = new SqliteConnection();

        public override string ConnectionString { get; set; }

        public bool FireInfoMessageEventOnUserErrors { get; set; }

        public override string Database => "";

        public override string DataSource => Sqlite.DataSource;

        public override string ServerVersion => Sqlite.ServerVersion;

        public override ConnectionState State => Sqlite.State;

        public override void Open()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string folder = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            string path = ((string)builder["AttachDbFilename"]).Replace("|DataDirectory|", folder).Replace('\\', Path.DirectorySeparatorChar);
            bool attach = !File.Exists(path);
            Sqlite.ConnectionString = "Data Source=" + path;
            Sqlite.Open();
            if (attach)
            {
                using (SqliteCommand script = Sqlite.CreateCommand())
                {
                    script.CommandText = SqlCommand.ToSqlite(File.ReadAllText(Path.ChangeExtension(path, ".sql")));
                    script.ExecuteNonQuery();
                }
            }
        }

        public override void Close() => Sqlite.Close();

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();

        protected override DbCommand CreateDbCommand() => new SqlCommand { Connection = this };
    }
}
