// Stand-in for SQL Server's client: see SqlConnection.cs.
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Runs its text on the connection's SQLite database after rewriting only what the project's
    /// T-SQL uses and SQLite lacks.
    /// </summary>
    public class SqlCommand : DbCommand
    {
        readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        protected override DbConnection DbConnection { get; set; }

        protected override DbParameterCollection DbParameterCollection => parameters;

        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() => throw new NotSupportedException();

        public override void Prepare() => throw new NotSupportedException();

        protected override DbParameter CreateDbParameter() => new SqlParameter();

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ToSqlite().ExecuteReader(behavior);

        SqliteCommand ToSqlite()
        {
            var command = new SqliteCommand(ToSqlite(CommandText), ((SqlConnection)Connection).Sqlite);
            foreach (SqlParameter parameter in parameters)
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.ConvertedValue));
            return command;
        }

        /// <summary>
        /// SCOPE_IDENTITY() becomes last_insert_rowid(), a + beside a string literal becomes ||, and an
        /// int IDENTITY(1,1) column becomes SQLite's INTEGER key.
        /// </summary>
        internal static string ToSqlite(string text)
        {
            text = text.Replace("SCOPE_IDENTITY()", "last_insert_rowid()").Replace("int IDENTITY(1,1)", "INTEGER");
            return Regex.Replace(text, @"'\s*\+|\+\s*'", match => match.Value.Replace("+", "||"));
        }
    }
}
