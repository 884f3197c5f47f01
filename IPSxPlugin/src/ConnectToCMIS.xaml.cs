/*
 * Wizard page for a CMIS connection. The password stays in the password box until Validate or Save
 * copies it into the shared Settings. Save then connects and turns the connector's last error into
 * a message.
 */
using System.Windows;
using System.Windows.Controls;
using DrareNo;
using IPSxControls;
using System.Windows.Threading;

namespace IPSxPlugin
{
    public partial class ConnectToCMIS
    {
        public ConnectorDrareNoSettings Settings { get; set; }

        /// <summary>
        /// Wraps the password box directly, because the box's Password is not data-bound. The
        /// constructor fills it from Settings only after InitializeComponent has created the box.
        /// </summary>
        public string Password
        {
            get { return this.PasswordBox.Password; }
            set { this.PasswordBox.Password = value; }
        }

        public ConnectToCMIS(ConnectorDrareNoSettings settings)
        {
            Settings = settings;
            this.DataContext = this;
            InitializeComponent();

            if (Settings != null)
            {
                Password = Settings.Password;
            }

            this.Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            Server.Focus();
        }

        public override bool Save(Dispatcher dispatcher, out string error)
        {
            error = null;

            Settings.Password = Password;
            Settings.Connect(false);
            var lastError = Settings.Config.GetLastError();
            if (lastError.Code != ErrorCode.NoError && lastError.Level == ErrorLevel.Error)
                error = Settings.GetErrorMessage(lastError);
            return Settings.Connected;
        }

        public override bool Validate()
        {
            Settings.Password = Password;
            return true;
        }
    }
}
