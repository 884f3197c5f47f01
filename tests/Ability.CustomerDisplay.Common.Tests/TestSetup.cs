using System;
using System.Net;
using System.Net.Sockets;
using Ability.CustomerDisplay.Common;
using Npgsql;
using Xunit;

// Config, the log folder and the QBPOS tables are shared by every test here.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ability.CustomerDisplay.Common.Tests
{
    /// <summary>
    /// The QBPOS database of the SQL Anywhere stand-in: SQLANYWHERE_PG (default 127.0.0.1:5432,
    /// database qbpos) and the sysadmin password in QBPOS_SYSADMIN_PASSWORD (default "sysadmin").
    /// </summary>
    internal static class TestDb
    {
        public static readonly string SysadminPassword = Environment.GetEnvironmentVariable("QBPOS_SYSADMIN_PASSWORD") ?? "sysadmin";

        public static void Execute(string sql, params object[] values)
        {
            var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("SQLANYWHERE_PG") ?? "Host=127.0.0.1;Port=5432;Database=qbpos") { Username = "sysadmin", Password = SysadminPassword };
            using (var connection = new NpgsqlConnection(builder.ConnectionString))
            using (var cmd = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                for (var i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// As the settings screen does: the read-only user is created with the sysadmin password
        /// when it cannot log in yet.
        /// </summary>
        public static PosData OpenPosData()
        {
            var posData = new PosData(19);
            Assert.True(posData.Ready || posData.Init(SysadminPassword), posData.Error);
            return posData;
        }

        public static long NewSid() => DateTime.UtcNow.Ticks % 1000000000000L * 100 + new Random().Next(100);

        public static string FreePrefix()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return $"http://127.0.0.1:{port}/";
        }
    }
}
