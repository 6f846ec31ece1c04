// Stand-in for the SQL Anywhere ADO.NET provider's SAConnection: opens the database file named in the
// connection string (DBF=...) through Mono.Data.Sqlite instead of a database server.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace iAnywhere.Data.SQLAnywhere
{
    public sealed class SAConnection : DbConnection
    {
        private string connectionString;
        internal SqliteConnection Inner;

        public SAConnection() { }

        public SAConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        /// <summary>The database file: DBF (as the server takes it), else DatabaseFile or Data Source.</summary>
        internal string DatabaseFile
        {
            get
            {
                string file = null;
                foreach (string part in (connectionString ?? "").Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq < 0) continue;
                    string key = part.Substring(0, eq).Trim();
                    if (key.Equals("DBF", StringComparison.OrdinalIgnoreCase) || key.Equals("DatabaseFile", StringComparison.OrdinalIgnoreCase)
                        || key.Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                        file = part.Substring(eq + 1).Trim();
                }
                return file;
            }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open) return;
            string file = DatabaseFile;
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                throw new SAException("Specified database not found: " + file);
            try
            {
                Inner = new SqliteConnection("Data Source=" + file + ";Version=3");
                Inner.Open();
            }
            catch (SqliteException e)
            {
                Inner = null;
                throw new SAException(e.Message);
            }
        }

        public override void Close()
        {
            if (Inner != null)
            {
                Inner.Close();
                Inner = null;
            }
        }

        public override ConnectionState State
        {
            get { return Inner != null && Inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public override string Database { get { return Path.GetFileNameWithoutExtension(DatabaseFile ?? ""); } }
        public override string DataSource { get { return DatabaseFile; } }
        /// <summary>
        /// ServerVersion is a fixed text here. The provider reports the version of the database
        /// server it is connected to.
        /// </summary>
        public override string ServerVersion { get { return "stand-in"; } }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        /// <summary>
        /// Starting a transaction throws NotSupportedException in this stub. The provider's
        /// SAConnection begins a transaction on the open connection.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            SACommand cmd = new SACommand();
            cmd.Connection = this;
            return cmd;
        }
    }
}
