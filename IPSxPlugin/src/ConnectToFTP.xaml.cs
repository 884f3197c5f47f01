/*
 * Wizard page for an FTP connection. On Save it copies the typed password into Settings, forces
 * Protocol to "0" and connects, returning Settings.Connected along with any error-level connector
 * message.
 */
using IPSxControls;
using DrareNo;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace IPSxPlugin
{
    public partial class ConnectToFTP
    {
        public ConnectorDrareNoSettings Settings { get; set; }

        public override void SetFocus()
        {
            Server.Focus();
        }

        /// <summary>
        /// Passes straight through to the password box, which the constructor seeds from Settings
        /// when Settings is not null.
        /// </summary>
        public string Password
        {
            get { return this.PasswordBox.Password; }
            set { this.PasswordBox.Password = value; }
        }
        public ConnectToFTP(ConnectorDrareNoSettings settings)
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
            // Keyboard.Focus is called as well, so the server box gets keyboard focus and not only
            // logical focus when the page appears.
            Keyboard.Focus(Server);
        }

        public override bool Save(Dispatcher dispatcher, out string error)
        {
            error = null;
            Settings.Password = Password;
            Settings.Protocol = "0";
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
