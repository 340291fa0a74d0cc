// Stand-in for SQL Server, which can't be had on these machines: the few System.Data.SqlClient
// members that the NwndAdHcAPI data layer calls, handing the work to SQLite through
// Microsoft.Data.Sqlite. Each database is a SQLite file named by the connection string's
// Database (or Initial Catalog) beside the program, created from Northwind.sql the first time it
// is opened. The T-SQL forms that ProductsSql and Northwind.sql use are rewritten for SQLite.
// Build against a real SQL Server with -p:SqlServer=true.
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        private static readonly object CreateLock = new();
        private readonly string path;

        public SqlConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            if (!builder.TryGetValue("Database", out object name) && !builder.TryGetValue("Initial Catalog", out name))
            {
                throw new ArgumentException("The connection string names no database.", nameof(connectionString));
            }
            path = Path.Combine(AppContext.BaseDirectory, name + ".db");
            Connection = new SqliteConnection("Data Source=" + path);
        }

        internal SqliteConnection Connection { get; }

        public void Open()
        {
            lock (CreateLock)
            {
                bool create = !File.Exists(path);
                Connection.Open();
                if (create)
                {
                    using var command = new SqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Northwind.sql")), this);
                    command.ExecuteNonQuery();
                }
            }
        }

        public void Dispose() => Connection.Dispose();
    }

    public sealed class SqlCommand : IDisposable
    {
        private readonly SqliteCommand command;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            command = connection.Connection.CreateCommand();
            command.CommandText = ToSqlite(cmdText);
            Parameters = new SqlParameterCollection(command.Parameters);
        }

        public SqlParameterCollection Parameters { get; }

        public SqlDataReader ExecuteReader() => new(command.ExecuteReader());

        public object ExecuteScalar() => command.ExecuteScalar();

        public int ExecuteNonQuery() => command.ExecuteNonQuery();

        public void Dispose() => command.Dispose();

        /// <summary>Rewrites the T-SQL forms that SQLite does not know.</summary>
        private static string ToSqlite(string sql)
        {
            sql = sql.Replace("[dbo].", "");
            // DECLARE @local int = @param; ... @local ...  becomes  ... @param ...
            Match declare = Regex.Match(sql, @"DECLARE\s+(@\w+)\s+\w+\s*=\s*(@\w+)\s*;\s*", RegexOptions.IgnoreCase);
            if (declare.Success)
            {
                sql = Regex.Replace(sql.Remove(declare.Index, declare.Length), declare.Groups[1].Value + @"\b", declare.Groups[2].Value);
            }
            sql = Regex.Replace(sql, @"OFFSET\s+(@\w+)\s+ROWS\s+FETCH\s+NEXT\s+(@\w+)\s+ROWS\s+ONLY", "LIMIT $2 OFFSET $1", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"'%'\s*\+\s*(@\w+)\s*\+\s*'%'", "'%' || $1 || '%'");
            sql = Regex.Replace(sql, @"OUTPUT\s+inserted\.(\[\w+\])\s*(.*)$", "$2 RETURNING $1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", "INTEGER", RegexOptions.IgnoreCase);
        }
    }

    public sealed class SqlParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal SqlParameterCollection(SqliteParameterCollection parameters) => this.parameters = parameters;

        public void AddWithValue(string parameterName, object value) => parameters.AddWithValue(parameterName, value);
    }

    public sealed class SqlDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal SqlDataReader(SqliteDataReader reader) => this.reader = reader;

        public bool Read() => reader.Read();

        public int GetOrdinal(string name) => reader.GetOrdinal(name);

        public bool IsDBNull(int i) => reader.IsDBNull(i);

        public int GetInt32(int i) => reader.GetInt32(i);

        public short GetInt16(int i) => reader.GetInt16(i);

        public string GetString(int i) => reader.GetString(i);

        public decimal GetDecimal(int i) => reader.GetDecimal(i);

        public bool GetBoolean(int i) => reader.GetBoolean(i);

        public void Dispose() => reader.Dispose();
    }
}
