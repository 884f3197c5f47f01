using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Threading;
using System.Xml.Linq;
using DrareNo;
using IPSxCore;

namespace IPSxPlugin
{
    /// <summary>
    /// The settings of the DrareNo output: the target connector and its configuration file in the
    /// project folder, and the connection values the wizard pages take. Connect loads the target's
    /// browsing side into Config, hands it the values and connects; what fails is read back with
    /// Config.GetLastError().
    /// </summary>
    public class ConnectorDrareNoSettings
    {
        private bool _loaded;

        public string Target { get; set; }
        public string ConfigFile { get; set; }
        public string ConfigData { get; set; }
        public string BaseDirectory { get; set; }
        public string Server { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Tenant { get; set; }
        public string User { get; set; }
        public string Protocol { get; set; }
        public int Auth { get; set; }
        public Database Database { get; set; }
        public ObjectType ObjectType { get; set; }
        /// <summary>
        /// The folder chosen in the BrowseControl (a node id of the target).
        /// </summary>
        public string Path { get; set; }
        public ObservableCollection<Database> Databases { get; } = new ObservableCollection<Database>();

        public DrareNo.Api.Config Config { get; } = new DrareNo.Api.Config();
        public bool Connected { get; private set; }
        public bool Authorized { get; set; }
        public bool Unauthorized { get; set; }
        public bool AuthorizationPending { get; set; }
        public bool HasToken => Authorized;

        /// <summary>
        /// Connects anew to the target with the current values; with logout, only disconnects and
        /// drops the authorization.
        /// </summary>
        public bool Connect(bool logout)
        {
            if (Connected)
                Config.Disconnect();
            Connected = false;
            if (!logout)
            {
                AuthorizationPending = true;
                _loaded = Config.Load(Target, BaseDirectory);
                if (_loaded)
                {
                    var parameters = new Dictionary<string, string>
                    {
                        { "server", Server }, { "username", Username }, { "password", Password }, { "database", Database?.Id },
                        { "tenant", Tenant }, { "user", User }, { "protocol", Protocol }, { "auth", Auth.ToString() }
                    };
                    foreach (var parameter in parameters)
                        if (parameter.Value != null)
                            SetConfigParameter(parameter.Key, parameter.Value);
                    Connected = Config.Connect();
                }
            }
            Authorized = Connected;
            Unauthorized = !Connected;
            AuthorizationPending = false;
            return Connected;
        }

        public void Abort()
        {
            if (AuthorizationPending && _loaded)
                Config.Disconnect();
            AuthorizationPending = false;
        }

        public bool SetConfigParameter(string label, string value)
        {
            return _loaded && Config.SetParameter(label, value);
        }

        public string GetErrorMessage(ErrorMessage error)
        {
            return string.IsNullOrEmpty(error.Title) ? error.Message : error.Title + ": " + error.Message;
        }

        /// <summary>
        /// Fills Databases on the dispatcher's thread once the target has listed them.
        /// </summary>
        public void GetDatabasesFromAsync(Dispatcher dispatcher)
        {
            if (!Connected)
                return;
            Task.Run(() => Config.GetDatabases()).ContinueWith(task => dispatcher.Invoke(() =>
            {
                Databases.Clear();
                foreach (Database database in task.Result)
                    Databases.Add(database);
            }));
        }

        /// <summary>
        /// The configuration file's full path: ConfigFile is kept relative to the project folder.
        /// </summary>
        public string GetConfigFile()
        {
            if (string.IsNullOrEmpty(ConfigFile))
                return null;
            return Project.Current != null ? System.IO.Path.Combine(Project.Current.GetProjectPath(), ConfigFile) : ConfigFile;
        }

        /// <summary>
        /// The target attribute of the configuration file's config element; null when there is none.
        /// </summary>
        public string GetTarget()
        {
            try
            {
                return XDocument.Load(GetConfigFile()).Root?.Attribute("target")?.Value;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The target without the "DrareNo." prefix the connector assemblies carry.
        /// </summary>
        public string GetTargetName(string target)
        {
            return target != null && target.StartsWith("DrareNo.", StringComparison.OrdinalIgnoreCase) ? target.Substring(8) : target;
        }

        /// <summary>
        /// A new, empty configuration for the target.
        /// </summary>
        public string WriteConfig()
        {
            return new XElement("config", new XAttribute("target", Target ?? "")).ToString();
        }
    }
}
