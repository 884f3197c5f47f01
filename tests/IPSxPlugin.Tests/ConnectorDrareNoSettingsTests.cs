/*
 * Tests ConnectorDrareNoSettings the way a wizard page saves it: connect, read the last error, and
 * turn it into a shown message. Project.Current is static shared state, so the constructor points
 * it at a project in a temporary directory and Dispose resets it to null before deleting that
 * directory. One test connects through a Folder config file; the other checks the error text for
 * an unknown target.
 */
using System;
using System.IO;
using DrareNo;
using IPSxCore;
using Xunit;

namespace IPSxPlugin.Tests
{
    public class ConnectorDrareNoSettingsTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ipsx-" + Guid.NewGuid().ToString("N"));

        public ConnectorDrareNoSettingsTests()
        {
            Directory.CreateDirectory(_dir);
            Project.Current = new Project(_dir);
        }

        public void Dispose()
        {
            Project.Current = null;
            Directory.Delete(_dir, true);
        }

        // What a wizard page's Save does after its fields are copied into the settings.
        private static bool Save(ConnectorDrareNoSettings settings, out string error)
        {
            error = null;
            settings.Connect(false);
            ErrorMessage lastError = settings.Config.GetLastError();
            // Only errors at ErrorMessage level become page text; any other code leaves error null
            // and the result rests on Connected alone.
            if (lastError.Code != ErrorCode.ErrorOK && lastError.Level == ErrorLevel.ErrorMessage)
                error = settings.GetErrorMessage(lastError);
            return settings.Connected;
        }

        [Fact]
        public void PageConnectsToTheTargetOfTheChosenConfigFile()
        {
            File.WriteAllText(Path.Combine(_dir, "Folder.xml"), $@"<config target=""Folder""><connection folder=""{_dir}"" /></config>");
            var settings = new ConnectorDrareNoSettings { ConfigFile = "Folder.xml", Server = "127.0.0.1" };
            // Target is taken from the chosen config file through GetTarget before connecting.
            settings.Target = settings.GetTarget();

            Assert.True(Save(settings, out string error));
            Assert.Null(error);
            Assert.True(settings.Authorized);

            // Calling Connect(true) on these settings returns false and leaves Connected false.
            Assert.False(settings.Connect(true));
            Assert.False(settings.Connected);
        }

        [Fact]
        public void UnknownTargetIsTheErrorThePageShows()
        {
            // No config file is set, and the target names a namespace without a ConfigApi type.
            var settings = new ConnectorDrareNoSettings { Target = "DrareNo.Nothing" };

            Assert.False(Save(settings, out string error));
            Assert.Contains("No DrareNo.Nothing.ConfigApi", error);
            // After the failed connect the settings report Unauthorized.
            Assert.True(settings.Unauthorized);
        }
    }
}
