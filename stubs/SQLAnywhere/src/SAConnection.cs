// Stand-in for iAnywhere.Data.SQLAnywhere.SAConnection (SQL Anywhere ADO.NET provider): opens a
// PostgreSQL connection instead. UID, PWD and DBN of the SQL Anywhere connection string become the
// user, password and database; the server is taken from the SQLANYWHERE_PG environment variable
// (an Npgsql connection string), by default 127.0.0.1:5432, database qbpos.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace iAnywhere.Data.SQLAnywhere
{
    public sealed class SAConnection : DbConnection
    {
        internal readonly NpgsqlConnection Connection = new NpgsqlConnection();
        private string _connectionString;

        public SAConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get => _connectionString;
            set
            {
                _connectionString = value;
                var sa = new DbConnectionStringBuilder { ConnectionString = value };
                // Only UID, PWD and DBN are read from the SQL Anywhere string; its server, host
                // and other keys are ignored, unlike SQL Anywhere, which connects by them.
                var pg = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("SQLANYWHERE_PG") ?? "Host=127.0.0.1;Port=5432;Database=qbpos");
                if (sa.TryGetValue("UID", out var uid)) pg.Username = (string)uid;
                if (sa.TryGetValue("PWD", out var pwd)) pg.Password = (string)pwd;
                if (sa.TryGetValue("DBN", out var dbn)) pg.Database = (string)dbn;
                Connection.ConnectionString = pg.ConnectionString;
            }
        }

        public new SACommand CreateCommand() => new SACommand(string.Empty, this);

        protected override DbCommand CreateDbCommand() => CreateCommand();

        public override void Open() => SAException.Wrap(() => Connection.Open());

        public override void Close() => Connection.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Connection.Dispose();
            base.Dispose(disposing);
        }

        public override string Database => Connection.Database;
        public override string DataSource => Connection.DataSource;
        public override string ServerVersion => Connection.ServerVersion;
        public override ConnectionState State => Connection.State;
        public override void ChangeDatabase(string databaseName) => Connection.ChangeDatabase(databaseName);
        /// <summary>
        /// Gives an NpgsqlTransaction, not the SATransaction the real provider returns.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Connection.BeginTransaction(isolationLevel);
    }
}
