/*
 * Checks that Config writes defaults when no settings file exists, saves and reloads changes as
 * stored, and leaves a file it cannot parse in place. Each test gets its own instance, which saves
 * the file's text when constructed; Dispose then puts that text back or deletes the file.
 */
using System;
using System.IO;
using Xunit;

namespace Ability.CustomerDisplay.Common.Tests
{
    /// <summary>
    /// The settings file lives at a fixed place (%ProgramData%, /usr/share under Mono); whatever
    /// was there is put back afterwards.
    /// </summary>
    public class ConfigTests : IDisposable
    {
        private static readonly string ConfigFile = Config.ConfigPath + "Ability.CustomerDisplay.config.xml";
        /// <summary>
        /// Null means no file existed, and Dispose turns that into deleting whatever file the test
        /// left.
        /// </summary>
        private readonly string _saved = File.Exists(ConfigFile) ? File.ReadAllText(ConfigFile) : null;

        public void Dispose()
        {
            if (_saved == null) File.Delete(ConfigFile);
            else File.WriteAllText(ConfigFile, _saved);
            // Clearing Settings makes the next read load from disk again instead of reusing the
            // cached object.
            Config.Settings = null;
        }

        [Fact]
        public void LoadsDefaultsWithoutFileThenSavesAndReloads()
        {
            File.Delete(ConfigFile);
            // With no file present, reading Settings returns defaults and also creates the file,
            // as the next assertion checks.
            Config.Settings = null;

            var settings = Config.Settings;
            Assert.True(File.Exists(ConfigFile));
            Assert.Equal("http://+:22454", settings.Binding);
            Assert.Equal(new[] { "CreditCard", "Account" }, settings.SignatureTenders);
            Assert.Equal("Join Now!", settings.DisplaySettings.NewCustomerPromptCaption);
            Assert.Equal(2, settings.DisplaySettings.IdleImages.Count);

            settings.Template = "custom.html";
            settings.SignatureTenders.Clear();
            settings.DisplaySettings.NewCustomerPromptCaption = null;
            settings.LocatorClientId = Guid.NewGuid();
            Config.SaveSettings();
            Config.Settings = null;

            // Loaded settings get no defaults: blanks stay blank.
            var reloaded = Config.Settings;
            Assert.Equal("custom.html", reloaded.Template);
            Assert.Empty(reloaded.SignatureTenders);
            Assert.Null(reloaded.DisplaySettings.NewCustomerPromptCaption);
            Assert.Equal(settings.LocatorClientId, reloaded.LocatorClientId);
        }

        [Fact]
        public void UnreadableFileIsNotReplacedByDefaults()
        {
            File.WriteAllText(ConfigFile, "not xml");
            Config.Settings = null;

            // Text that is not XML surfaces as InvalidOperationException, and the next check shows
            // the original text is still on disk.
            Assert.Throws<InvalidOperationException>(() => Config.Settings);
            Assert.Equal("not xml", File.ReadAllText(ConfigFile));
        }
    }
}
