/*
 * Wizard page for a FileNet connection. Validate and Save copy the typed password into Settings.
 * Save then connects and returns Settings.Connected, turning an error-level connector entry into
 * the error text.
 */
using System.Windows;
using DrareNo;
using System.Windows.Threading;
using System.Windows.Input;
using IPSxControls;

namespace IPSxPlugin
{
    public partial class ConnectToFileNet
    {
        public ConnectorDrareNoSettings Settings { get; set; }

        public override void SetFocus()
        {
            Server.Focus();
        }

        public string Password
        {
            get { return this.PasswordBox.Password; }
            set { this.PasswordBox.Password = value; }
        }
        public ConnectToFileNet(ConnectorDrareNoSettings settings)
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
            // Besides logical focus, the server box is given keyboard focus so typing goes there
            // as soon as the page loads.
            Keyboard.Focus(Server);
        }

        public override bool Save(Dispatcher dispatcher, out string error)
        {
            error = null;
            Settings.Password = Password;
            Settings.Connect(false);
            var lastError = Settings.Config.GetLastError();
            // Warnings and NoError entries leave error null; the return value still depends only
            // on Connected.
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
