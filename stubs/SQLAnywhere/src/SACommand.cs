// Stand-in for the SQL Anywhere provider's SACommand. A stored procedure call runs the procedure's SQL
// body, which the stand-in database keeps in its sa_procedure table (loaded from stubs/SQLAnywhere/sql),
// with each @name of the body bound by name to the caller's parameter (case, '@' and a leading '_'
// ignored; a missing one is NULL).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace iAnywhere.Data.SQLAnywhere
{
    public sealed class SACommand : DbCommand
    {
        private static readonly Regex ParameterToken = new Regex(@"@\w+");
        private readonly SAParameterCollection parameters = new SAParameterCollection();

        public SACommand() { }

        public SACommand(string commandText, SAConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// CommandTimeout is stored but never applied in this stub. The provider's command gives up
        /// once the timeout has passed.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SAConnection Connection { get; set; }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SAConnection)value; }
        }

        /// <summary>
        /// The transaction set here is kept but never handed to the SQLite command. The provider
        /// runs the command inside the given transaction.
        /// </summary>
        protected override DbTransaction DbTransaction { get; set; }

        public new SAParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbParameter CreateDbParameter() { return new SAParameter(); }
        /// <summary>
        /// Cancel and Prepare have empty bodies in this stub. In the provider, Cancel asks the
        /// server to stop a running command and Prepare prepares the statement on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }

        public new SADataReader ExecuteReader() { return (SADataReader)ExecuteDbDataReader(CommandBehavior.Default); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand cmd = Build();
            try
            {
                return new SADataReader(cmd.ExecuteReader(behavior));
            }
            catch (SqliteException e)
            {
                throw new SAException(e.Message);
            }
        }

        public override int ExecuteNonQuery()
        {
            SqliteCommand cmd = Build();
            try
            {
                return cmd.ExecuteNonQuery();
            }
            catch (SqliteException e)
            {
                throw new SAException(e.Message);
            }
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader r = ExecuteDbDataReader(CommandBehavior.Default))
            {
                return r.Read() ? r.GetValue(0) : null;
            }
        }

        private SqliteCommand Build()
        {
            if (Connection == null || Connection.Inner == null)
                throw new InvalidOperationException("The connection is not open.");
            string sql = CommandText;
            if (CommandType == CommandType.StoredProcedure)
            {
                SqliteCommand find = new SqliteCommand("SELECT body FROM sa_procedure WHERE name = @name COLLATE NOCASE", Connection.Inner);
                find.Parameters.Add(new SqliteParameter("@name", CommandText));
                try
                {
                    sql = find.ExecuteScalar() as string;
                }
                catch (SqliteException e)
                {
                    throw new SAException(e.Message);
                }
                if (sql == null)
                    throw new SAException("Procedure '" + CommandText + "' not found");
            }
            SqliteCommand cmd = new SqliteCommand(sql, Connection.Inner);
            HashSet<string> bound = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match m in ParameterToken.Matches(sql))
            {
                if (!bound.Add(m.Value)) continue;
                SAParameter p = parameters.Find(m.Value);
                cmd.Parameters.Add(new SqliteParameter(m.Value, ToDb(p == null ? null : p.Value)));
            }
            return cmd;
        }

        /// <summary>Values as the database file keeps them: TIME as hh:mm:ss text, a char as text.</summary>
        private static object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is TimeSpan) return ((TimeSpan)value).ToString(@"hh\:mm\:ss");
            if (value is char) return value.ToString();
            return value;
        }
    }
}
