/*
 * Wizard page for a token-based cloud connection whose validity, Next and Finish checks all follow
 * Settings.Authorized. Load and the Login button go through Initialize. Initialize resets the
 * authorization flags when no token is held, connects when needed, and pushes the username,
 * password and database id into the connector config. Logout calls Connect with true, while Save
 * does not connect and only reports the current state.
 */
using System.Windows;
using DrareNo;
using IPSxControls;
using System.Windows.Threading;
using System.Runtime.InteropServices;
using WPFLocalizeExtension.Engine;

namespace IPSxPlugin
{
    public partial class ConnectToCloud 
    {
        [DllImport("user32.dll")]
        public static extern short GetKeyState(int keyCode);

        public ConnectorDrareNoSettings Settings { get; set; }

        public override string GetDescription() => Babl.GetString("WizardConnectToCloud");

        public ConnectToCloud(ConnectorDrareNoSettings settings)
        {
            Settings = settings;
            DataContext = this;
            InitializeComponent();
        }

        public override bool Save(Dispatcher dispatcher, out string error)
        {
            error = null;

            // Success means Settings is already connected, for example after Login. error is set
            // only for an error-level entry whose code is not NoError.
            var lastError = Settings.Config.GetLastError();

            if (lastError.Code != ErrorCode.NoError && lastError.Level == ErrorLevel.Error)
                error = Settings.GetErrorMessage(lastError);

            return Settings.Connected;
        }

        public override bool IsValid()
        {
            return Settings.Authorized;
        }

        public override bool Load(Dispatcher dispatcher, out string error)
        {
            error = null;
            // Off the UI thread, Initialize is run through the control's Dispatcher and true is
            // returned without checking Connected. On the UI thread, the connection state is
            // returned.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(() => { Initialize(Settings.Config); });
                return true;
            }

            Initialize(Settings.Config);
            return Settings.Connected;
        }

        public void Initialize(DrareNo.Api.Config config, bool connect = false)
        {

            if (!Settings.HasToken)
            {
                Settings.Authorized = false;
                Settings.Unauthorized = true;
                Settings.AuthorizationPending = false;
            }

            // Connects only when not yet connected and either a token exists or the caller asks
            // for it, as Login does by passing true.
            if (!Settings.Connected && (Settings.HasToken | connect))
            {
                Settings.Connect(false);
            }

            if (config == null)
            {
                config = Settings.Config;
            }

            Settings.SetConfigParameter("username", Settings.Username);
            Settings.SetConfigParameter("password", Settings.Password);
            if (Settings.Database != null)
            {
                Settings.SetConfigParameter("database", Settings.Database.Id);
            }
        }

        public override bool CanNext()
        {
            return Settings.Authorized;
        }

        public override bool CanFinish()
        {
            return Settings.Authorized;
        }

        public override bool Validate()
        {
            // Validation always succeeds and fixes the object type to Document.
            Settings.ObjectType = new ObjectType("Document", "Document");
            return true;
        }

        private void Login_OnClick(object sender, RoutedEventArgs e)
        {
            Initialize(Settings.Config, true);
        }

        private void Logout_OnClick(object sender, RoutedEventArgs e)
        {
            Settings.Connect(true);
        }

        public override void Cancel()
        {
            Settings.Abort();
        }
    }
}
