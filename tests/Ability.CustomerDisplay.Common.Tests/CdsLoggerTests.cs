/*
 * Writes one error entry through CdsLogger and finds it in the day's log file, whose name is built
 * from the assembly's informational version and the local date.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Ability.CustomerDisplay.Common.Tests
{
    public class CdsLoggerTests
    {
        [Fact]
        public void WriteAppendsToTodaysLogFile()
        {
            // The Guid makes the text unique, so lines left in the same file by earlier runs
            // cannot satisfy the check.
            var message = "logger test " + Guid.NewGuid();

            CdsLogger.Write(message, CdsLogger.PosLoggerSeverity.Error);

            var version = typeof(CdsLogger).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
            Assert.NotNull(version);
            var logFile = Config.GetDirectory("Logs").FullName + "\\" + $"AbilityCustomerDisplay.{version}.{DateTime.Now:yyyy-MM-dd}.txt";
            Assert.Contains($" |    ERROR | {message}", File.ReadAllText(logFile));
        }
    }
}
