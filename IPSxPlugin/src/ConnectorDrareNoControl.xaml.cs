/*
 * Lets the user pick, import or create a connector configuration XML in the current project folder
 * and run the connector's setup on it. The combo box lists each project XML that contains a config
 * element. Choosing, browsing or creating a file stores its project-relative name in
 * Settings.ConfigFile and refreshes Settings.Target. Setup builds a DrareNo output, loads the
 * target, initializes it with the config path and registers fields for each batch and document
 * before calling its Setup. OnCreate and OnBrowseFile rebuild the list and the Setup button state
 * afterwards.
 */
using DrareNo;
using System;
using IPSxCore;
using IPSxServiceApi;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using System.Windows.Shapes;
using WPFLocalizeExtension.Engine;
using System.Xml.Linq;
using DrareNo.Api;

namespace IPSxPlugin
{
    public partial class ConnectorDrareNoControl : UserControl
    {
        /// <summary>
        /// Names of the project-folder XML files that passed CheckConfigFile; this is the combo
        /// box's ItemsSource.
        /// </summary>
        public ObservableCollection<string> ConfigFiles = new ObservableCollection<string>();
        private ConnectorDrareNoSettings settings;

        public static string Filter => Babl.GetString("FileFilterConfig");

        public ConnectorDrareNoSettings Settings => settings;

        public ConnectorDrareNoControl(ConnectorDrareNoSettings settings)
        {
            this.settings = settings;
            DataContext = this;
            InitializeComponent();

            // Setup is enabled only when a config file is chosen and a target can be read from it.
            // UpdateControls recomputes this right after from Settings.Target, so that result is
            // what stays.
            btnSetup.IsEnabled = !string.IsNullOrEmpty(settings?.ConfigFile) && !string.IsNullOrEmpty(settings.GetTarget());
            UpdateConfigFiles();
            UpdateControls();
        }

        /// <summary>
        /// Returns true when the file holds an element named config in any letter case. The file is
        /// read as a fragment, so files without a single root still pass. Unreadable or malformed
        /// files count as false because every exception is swallowed.
        /// </summary>
        private bool CheckConfigFile(string path)
        {
            bool result = false;

            try
            {
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
                readerSettings.IgnoreWhitespace = true;
                readerSettings.IgnoreComments = true;
                XmlReader xml = XmlReader.Create(path, readerSettings);

                while (xml.Read())
                {
                    if (xml.NodeType == XmlNodeType.Element && string.Compare(xml.Name, "config", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        result = true;
                        break;
                    }
                }
                xml.Close();
            }
            catch { }

            return result;
        }

        private void UpdateConfigFiles()
        {
            // Read before the list is cleared, as clearing the bound list empties the selection and
            // its handler sets ConfigFile to null; written back as text so the chosen name is
            // selected again after the list is rebuilt.
            var selected = Settings?.ConfigFile;
            ConfigFiles.Clear();

            if (Project.Current == null)
                return;

            FileInfo[] files = null;
            // If the project folder cannot be listed, the list is left empty.
            try
            {
                DirectoryInfo directory = new DirectoryInfo(Project.Current.GetProjectPath());
                files = directory.GetFiles("*.xml");
            }
            catch { return; }

            foreach (FileInfo file in files)
            {
                if (string.Compare(".", file.Name, StringComparison.OrdinalIgnoreCase) != 0 && string.Compare("..", file.Name, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    if (CheckConfigFile(file.FullName))
                        ConfigFiles.Add(file.Name);
                }
            }

            cbxConfigFiles.ItemsSource = ConfigFiles;
            cbxConfigFiles.Text = selected;
        }

        /// <summary>
        /// Starts DrareNo tracing and leaves it running, so callers stop it afterwards. The log
        /// level maps Normal to 1, Extended to 2 and any other level to 3.
        /// </summary>
        private bool Setup(string path)
        {
            int logLevel = Log.LogLevel == IPSxCore.LogLevel.Normal ? 1 : Log.LogLevel == IPSxCore.LogLevel.Extended ? 2 : 3;
            DrareNo.Logger.StartTracing(SystemVariables.ApplicationName, System.Diagnostics.SourceLevels.All, System.IO.Path.Combine(SystemVariables.TempDir, "Logs"), "DrareNo.log", "setup", logLevel);

            var output = new DrareNo.Api.Output();

            if (!string.IsNullOrEmpty(Settings.BaseDirectory) && Directory.Exists(Settings.BaseDirectory))
            {
                output.SetParameter("baseDirectory", Settings.BaseDirectory);
            }

            output.Load(Settings.Target);
            output.Initialize(path, "", "");

            // For each batch, adds a Batch Type and Batch Name pair, then the batch's Name and
            // each indexing field under its display name, or a single null field when it has none.
            // Documents follow the same pattern under Document. With two batches, the Batch pair
            // is added twice.
            if (Project.Current != null)
            {
                foreach (var batch in Project.Current.Batches)
                {
                    output.AddField("Batch", "Type");
                    output.AddField("Batch", "Name");

                    output.AddField(batch.DisplayName, "Name");

                    if (batch.IndexingType.Fields.Count > 0)
                    {
                        foreach (var field in batch.IndexingType.Fields)
                        {
                            output.AddField(batch.DisplayName, field.DisplayName);
                        }
                    }
                    else
                    {
                        output.AddField(batch.DisplayName, null);
                    }
                }

                foreach (var doc in Project.Current.Documents)
                {
                    output.AddField("Document", "Type");
                    output.AddField("Document", "Name");

                    output.AddField(doc.DisplayName, "Name");

                    if (doc.IndexingType.Fields.Count > 0)
                    {
                        foreach (var field in doc.IndexingType.Fields)
                        {
                            output.AddField(doc.DisplayName, field.DisplayName);
                        }
                    }
                    else
                    {
                        output.AddField(doc.DisplayName, null);
                    }
                }
            }

            return output.Setup();
        }

        /// <summary>
        /// With no ConfigFile, the settings are serialized (into ConfigData, if that is empty) and
        /// written to a temporary UTF-16 file; otherwise the project file from GetConfigFile is
        /// used in place. The target is read, all type elements are removed and the file is saved
        /// before Setup runs. A temp file whose setup succeeded is copied into the project and
        /// becomes ConfigFile.
        /// </summary>
        private void OnSetup(object sender, RoutedEventArgs e)
        {
            try
            {
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
                readerSettings.IgnoreWhitespace = true;
                readerSettings.IgnoreComments = true;

                string path = null;

                if (string.IsNullOrEmpty(Settings.ConfigFile))
                {
                    if (string.IsNullOrEmpty(Settings.ConfigData))
                    {
                        Settings.ConfigData = Settings.WriteConfig();
                    }

                    path = System.IO.Path.GetTempFileName();
                    System.IO.File.WriteAllText(path, Settings.ConfigData, Encoding.Unicode);
                }
                
                string configPath = string.IsNullOrEmpty(path) ? Settings.GetConfigFile() : path;

                XmlReader xml = XmlReader.Create(configPath, readerSettings);

                // Only the first config element's target attribute is read. A file with no config
                // element leaves Target unchanged.
                while (xml.Read())
                {
                    if (xml.NodeType == XmlNodeType.Element && string.Compare(xml.Name, "config", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        Settings.Target = xml.GetAttribute("target");
                        break;
                    }
                }
                xml.Close();

                // Every type element at any depth is removed and the file rewritten, so with a
                // project config file the change lands in that file itself.
                XDocument xdoc = XDocument.Load(configPath);

                xdoc.Descendants("type")
                    .ToList()
                    .ForEach(x => x.Remove());

                xdoc.Save(configPath);

                // A failed setup returns before the copy step, so ConfigFile is not changed.
                if (!Setup(configPath))
                {
                    Logger.StopTracing(SystemVariables.ApplicationName);
                    return;
                }
                

                if (!string.IsNullOrEmpty(path))
                {
                    if (Project.Current != null)
                    {
                        string projectPath = Project.Current.GetProjectPath();
                        
                        string fileTarget = Settings.GetTargetName(Settings.Target);
                        string fileName = fileTarget + ".xml";
                        // Picks the first free name: with target name T and T.xml taken, T1.xml is
                        // tried, then T2.xml and so on.
                        int number = 1;
                        while (File.Exists(System.IO.Path.Combine(projectPath, fileName)))
                        {
                            fileName = $"{fileTarget}{number}.xml";
                            number++;
                        }

                        File.Copy(path, System.IO.Path.Combine(projectPath, fileName));

                        Settings.ConfigFile = fileName;
                    }

                    FileIO.TryDelete(path);
                }

            }
            catch (XmlException)
            {
            }
            catch (Exception ex)
            {
                // Other errors are only written to the console, and XML errors are dropped
                // silently. The finally block stops tracing in every case.
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                Logger.StopTracing(SystemVariables.ApplicationName);
            }
        }

        /// <summary>
        /// Creates a new config for a target chosen in the TargetSelection dialog. Setup writes it
        /// straight to a free name in the project folder, using the same T.xml, T1.xml scheme, and
        /// only on success does it become ConfigFile. Nothing happens if the dialog is not
        /// confirmed or no project is open.
        /// </summary>
        private void OnCreate(object sender, RoutedEventArgs e)
        {
            if (TargetSelection.ShowDialog(Settings, null, null, null) != true)
                return;

            var project = Project.Current;

            if (project == null)
                return;

            string fileTarget = Settings.GetTargetName(Settings.Target);
            string fileName = fileTarget + ".xml";
            int i = 1;
            while (File.Exists(System.IO.Path.Combine(project.GetProjectPath(), fileName)))
            {
                fileName = $"{fileTarget}{i}.xml";
                i++;
            }

            string path = System.IO.Path.Combine(project.GetProjectPath(), fileName);

            if (Setup(path))
            {
                Settings.ConfigFile = fileName;
            }

            Logger.StopTracing(SystemVariables.ApplicationName);

            btnSetup.IsEnabled = !string.IsNullOrEmpty(Settings?.ConfigFile) && !string.IsNullOrEmpty(Settings.GetTarget());
            UpdateConfigFiles();
            UpdateControls();
        }

        private void OnBrowseFile(object sender, RoutedEventArgs e)
        {
            string storedPath = Settings.ConfigFile;
            string dir = null;
            string filter = null;
            bool skipInitialDirectory = true;
            bool defaultFilter = true;

            // A stored value may carry a directory, which is used as the start folder only if it
            // exists. A file part containing '*' is used as the dialog's filter instead of the
            // default.
            if (!string.IsNullOrEmpty(storedPath))
            {
                dir = System.IO.Path.GetDirectoryName(storedPath);
                skipInitialDirectory = !(!string.IsNullOrEmpty(dir) && System.IO.Directory.Exists(dir));
                storedPath = System.IO.Path.GetFileName(storedPath);

                if (storedPath.Contains('*'))
                {
                    filter = storedPath;
                    defaultFilter = false;
                }
            }

            var dialog = new Microsoft.Win32.OpenFileDialog()
            {
                Title = Babl.GetString("SelectConfig"),
                Multiselect = false,
                RestoreDirectory = true,
            };

            if (!skipInitialDirectory)
                dialog.InitialDirectory = dir;
            dialog.FileName = storedPath;

            if (defaultFilter)
                filter = $"*.xml;*.ini";

            // The first pattern sets the default extension, e.g. "*.xml;*.ini" gives ".xml".
            var extensions = filter.Split(';');
            if (extensions.Length > 0)
                dialog.DefaultExt = System.IO.Path.GetExtension(extensions[0]);

            // The localized label and the pattern form the first filter entry. Filter, a localized
            // string, is appended straight after the pattern.
            dialog.Filter = Babl.GetString("ConfigFiles") + $"|{filter}{Filter}";

            if (dialog.ShowDialog() != true)
                return;

            var path = dialog.FileName;

            Project project = Project.Current;

            // The file is copied and stored only when a project is open; otherwise the choice is
            // dropped and the views are just refreshed.
            if (project != null)
            {
                int i = 1;
                string fileName = System.IO.Path.GetFileName(path);
                // Copies under a free name: if cfg.xml is taken, cfg1.xml and then cfg2.xml are
                // tried, since i++ advances on each attempt.
                while (File.Exists(System.IO.Path.Combine(project.GetProjectPath(), fileName)))
                {
                    fileName = $"{System.IO.Path.GetFileNameWithoutExtension(path)}{i++}{System.IO.Path.GetExtension(path)}";
                }

                string copy = System.IO.Path.Combine(project.GetProjectPath(), fileName);
                File.Copy(path, copy);
                // Stores the name relative to the project folder by dropping the folder and its
                // separator, e.g. C:\P\cfg1.xml with folder C:\P becomes cfg1.xml.
                if (copy.StartsWith(project.GetProjectPath(), StringComparison.InvariantCultureIgnoreCase))
                    copy = copy.Substring(project.GetProjectPath().Length + 1);
                Settings.ConfigFile = copy;
                Settings.Target = Settings.GetTarget();
            }

            UpdateConfigFiles();
            UpdateControls();
        }

        private void UpdateControls()
        {
            btnSetup.IsEnabled = !string.IsNullOrEmpty(Settings?.ConfigFile) && !string.IsNullOrEmpty(Settings.Target);
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection yields null, which also clears ConfigFile. Target is reread
            // after ConfigFile changes, so it follows the newly chosen file.
            Settings.ConfigFile = cbxConfigFiles.SelectedItem as string;
            Settings.Target = Settings.GetTarget();
            UpdateControls();
        }
    }
}
