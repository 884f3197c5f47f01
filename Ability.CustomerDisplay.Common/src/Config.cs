/*
 * Holds the application's settings as a lazily loaded singleton, backed by an XML file under the
 * common application data folder, and supplies folders beneath that path. The first read of
 * Settings loads the file and writes it straight back. It falls back to fresh defaults when the
 * file or its folder is missing, and other load errors reach whoever read the getter. Changes to
 * Settings are persisted only when SaveSettings is called. ShowConfig opens the settings editor as
 * a modal window and blocks until it closes.
 */
using System;
using System.IO;
using System.Windows;
using Ability.Common.Utility;

namespace Ability.CustomerDisplay.Common
{
    public static class Config
    {
        private const string AppName = "Ability.CustomerDisplay";
        /// <summary>
        /// Ends with a backslash so GetDirectory can append a folder name directly, e.g. "Logs"
        /// gives ...\Ability.CustomerDisplay\Logs.
        /// </summary>
        public static readonly string ConfigPath = $"{Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)}\\Northwind Systems\\{AppName}\\";
        private static readonly string ConfigFile = ConfigPath + $"{AppName}.config.xml";
        private static ConfigSettings _settings = null;

        public static ConfigSettings Settings
        {
            get
            {
                if (_settings == null)
                    LoadSettings();
                return _settings;
            }
            set
            {
                // Assigning replaces the cached object without saving it.
                _settings = value;
            }
        }

        private static void CheckDirectory()
        {
            if (!Directory.Exists(ConfigPath))
                Directory.CreateDirectory(ConfigPath);
        }

        public static DirectoryInfo GetDirectory(string dir = "")
        {
            if (!Directory.Exists($"{ConfigPath}{dir}"))
                Directory.CreateDirectory($"{ConfigPath}{dir}");
            return new DirectoryInfo($"{ConfigPath}{dir}");
        }

        private static void LoadSettings()
        {
            CheckDirectory();
            try
            {
                _settings = Serialization.DeserializeFromFile<ConfigSettings>(ConfigFile);
                SaveSettings();
            }
            catch (FileNotFoundException)
            {
                DefaultSettings();
            }
            catch (DirectoryNotFoundException)
            {
                DefaultSettings();
            }
        }

        public static void SaveSettings()
        {
            Serialization.SerializeToFile(_settings, ConfigFile);
        }

        private static void DefaultSettings()
        {
            _settings = new ConfigSettings();
            _settings.Defaults();
            _settings.DisplaySettings.Defaults();
            SaveSettings();
        }

        public static void ShowConfig()
        {
            Window window = new Window
            {
                Title = "Ability Customer Display Settings",
                Content = new ConfigView(),
                Height = 480,
                Width = 640
            };
            window.ShowDialog();
        }
    }
}
