/*
 * Wizard page for a connection that also needs a database. Load and Save both copy the typed
 * password into Settings, connect, and start fetching databases through the dispatcher. Save only
 * succeeds once a connection exists and Settings.Database is set.
 */
using System.Windows;
using System.Windows.Controls;
using DrareNo;
using System.Collections.ObjectModel;
using IPSxControls;
using System.Windows.Threading;

namespace IPSxPlugin
{
    public partial class ConnectToCaldeTia
    {
        public ObservableCollection<Database> Databases { get; }

        public ConnectorDrareNoSettings Settings { get; set; }

        public string Password
        {
            get { return this.PasswordBox.Password; }
            set { this.PasswordBox.Password = value; }
        }

        public ConnectToCaldeTia(ConnectorDrareNoSettings settings)
        {
            Databases = new ObservableCollection<Database>();

            Settings = settings;
            DataContext = this;
            InitializeComponent();

            if (Settings != null)
            {
                Password = Settings.Password;
            }

            this.Loaded += OnLoaded;
        }

        /// <summary>
        /// Returns true without looking at the connection result, so the page opens even when this
        /// connect fails.
        /// </summary>
        public override bool Load(Dispatcher dispatcher, out string error)
        {
            error = null;
            Settings.Password = Password;
            
            Settings.Connect(false);

            Settings.GetDatabasesFromAsync(dispatcher);

            return true;
        }

        public override bool Save(Dispatcher dispatcher, out string error)
        {
            error = null;
            Settings.Password = Password;
            
            Settings.Connect(false);

            Settings.GetDatabasesFromAsync(dispatcher);
            // A missing database takes priority over any connector error: the prompt is shown, and
            // the last error is not read until a database is set.
            if (Settings.Database == null)
            {
                error = "Select a database";
            }
            else
            {
                var lastError = Settings.Config.GetLastError();
                if (lastError.Code != ErrorCode.NoError && lastError.Level == ErrorLevel.Error)
                    error = Settings.GetErrorMessage(lastError);
            }
            // Example: connected with no database gives false plus the prompt; connected with a
            // database gives true.
            return Settings.Connected && Settings.Database != null;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            Server.Focus();
        }

        public override bool Validate()
        {
            Settings.Password = Password;
            return true;
        }
    }
}
