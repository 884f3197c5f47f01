using System;
using iAnywhere.Data.SQLAnywhere;

namespace Ability.QbposDbConnection
{
    /// <summary>
    /// Opens connections to the store database of one POS version, and creates the read-only user
    /// the customer display reads it with.
    /// </summary>
    public sealed class ConnFactory : IDisposable
    {
        private const string SysadminUsername = "sysadmin";
        private readonly int _posVersion;

        public ConnFactory(int posVersion)
        {
            _posVersion = posVersion;
        }

        /// <summary>
        /// Returns an open connection; a refused login throws SAException.
        /// </summary>
        public SAConnection GetUserConnection(string username, string password)
        {
            var connection = new SAConnection($"ServerName=QBPOS{_posVersion};UID={username};PWD={password}");
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Logs in as sysadmin, creates the user (or resets its password) and lets it read QBPOS.
        /// </summary>
        public void CreateReadOnlyUser(string sysadminPassword, string username, string password)
        {
            using (var connection = GetUserConnection(SysadminUsername, sysadminPassword))
            {
                using (var cmd = new SACommand("SELECT set_config('cds.username', :username, false), set_config('cds.password', :password, false)", connection))
                {
                    cmd.Parameters.AddWithValue("username", username);
                    cmd.Parameters.AddWithValue("password", password);
                    cmd.ExecuteNonQuery();
                }

                using (var cmd = new SACommand(@"DO $$BEGIN
IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = current_setting('cds.username')) THEN
EXECUTE format('CREATE ROLE %I LOGIN', current_setting('cds.username'));
END IF;
EXECUTE format('ALTER ROLE %I PASSWORD %L', current_setting('cds.username'), current_setting('cds.password'));
EXECUTE format('GRANT USAGE ON SCHEMA QBPOS TO %I', current_setting('cds.username'));
EXECUTE format('GRANT SELECT ON ALL TABLES IN SCHEMA QBPOS TO %I', current_setting('cds.username'));
END$$", connection))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
