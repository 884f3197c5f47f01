/*
 * Wizard page that takes a password, copies it into the shared settings and tests the connection
 * when the wizard saves. Validate and Save both push the password box into Settings. Save then
 * connects and reports the connector's last error only when it is at message level.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IPSxControls;
using DrareNo;
using WPFLocalizeExtension.Engine;

namespace IPSxPlugin;

public partial class ConnectToFTPS
{
    public ConnectorDrareNoSettings Settings { get; set; }

    public override void SetFocus()
    {
        Server.Focus();
    }

    public String Password
    {
        get { return PasswordBox.Password; }
        set { PasswordBox.Password = value; }
    }

    public ConnectToFTPS(ConnectorDrareNoSettings settings)
    {
        Settings = settings;
        DataContext = this;

        InitializeComponent();

        if (Settings != null)
        {
            Password = Settings.Password;
        }

        this.Loaded += this.OnLoaded;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        Server.Focus();
        Keyboard.Focus(Server);
    }

    public override bool Save(System.Windows.Threading.Dispatcher dispatcher, out string error)
    {
        error = null;

        Settings.Password = Password;
        // The protocol is always overwritten with "1" here. The return value comes from
        // Settings.Connected, so a failed connect can return false with error still null.
        Settings.Protocol = "1";
        Settings.Connect(false);

        ErrorMessage lastError = Settings.Config.GetLastError();
        if (lastError.Code != ErrorCode.ErrorOK && lastError.Level == ErrorLevel.ErrorMessage)
        {
            error = Settings.GetErrorMessage(lastError);
        }

        return Settings.Connected;
    }

    public override bool Validate()
    {
        Settings.Password = Password;
        return true;
    }
}
