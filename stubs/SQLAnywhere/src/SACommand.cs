// Stand-in for iAnywhere.Data.SQLAnywhere.SACommand (SQL Anywhere ADO.NET provider): runs the
// command text on PostgreSQL. Named parameters are written :name, as in SQL Anywhere, and added
// without the colon.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace iAnywhere.Data.SQLAnywhere
{
    public sealed class SACommand : DbCommand
    {
        private readonly NpgsqlCommand _command = new NpgsqlCommand();
        private SAConnection _connection;

        public SACommand(string commandText, SAConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public new SAConnection Connection
        {
            get => _connection;
            set
            {
                _connection = value;
                _command.Connection = value?.Connection;
            }
        }

        /// <summary>
        /// Returns Npgsql's parameter collection, where the real SACommand gives an
        /// SAParameterCollection, so parameters added here are NpgsqlParameter objects.
        /// </summary>
        public new NpgsqlParameterCollection Parameters => _command.Parameters;

        public new SADataReader ExecuteReader() => SAException.Wrap(() => new SADataReader(_command.ExecuteReader()));

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => SAException.Wrap(() => new SADataReader(_command.ExecuteReader(behavior)));

        public override int ExecuteNonQuery() => SAException.Wrap(() => _command.ExecuteNonQuery());

        public override object ExecuteScalar() => SAException.Wrap(() => _command.ExecuteScalar());

        /// <summary>
        /// The text goes to Npgsql as is, so SQL Anywhere syntax that PostgreSQL lacks is not
        /// rewritten.
        /// </summary>
        public override string CommandText { get => _command.CommandText; set => _command.CommandText = value; }
        public override int CommandTimeout { get => _command.CommandTimeout; set => _command.CommandTimeout = value; }
        public override CommandType CommandType { get => _command.CommandType; set => _command.CommandType = value; }
        public override UpdateRowSource UpdatedRowSource { get => _command.UpdatedRowSource; set => _command.UpdatedRowSource = value; }
        public override bool DesignTimeVisible { get; set; }
        protected override DbConnection DbConnection { get => Connection; set => Connection = (SAConnection)value; }
        protected override DbParameterCollection DbParameterCollection => _command.Parameters;
        protected override DbTransaction DbTransaction { get => _command.Transaction; set => _command.Transaction = (NpgsqlTransaction)value; }
        public override void Cancel() => _command.Cancel();
        public override void Prepare() => _command.Prepare();
        protected override DbParameter CreateDbParameter() => _command.CreateParameter();

        protected override void Dispose(bool disposing)
        {
            if (disposing) _command.Dispose();
            base.Dispose(disposing);
        }
    }
}
