/*
 * Wizard page that takes a password, shows server and tenant values read from the client's
 * registry settings, and connects on save. The constructor reads the registry key, then fills and
 * shows the server and tenant boxes only when values were found, hiding them otherwise. Save
 * copies the password, connects, and replaces an error containing one specific code with a
 * localized message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using IPSxControls;
using IPSxCore;
using DrareNo;
using WPFLocalizeExtension.Engine;

namespace IPSxPlugin;
public partial class ConnectToTherefore
{
    public ConnectorDrareNoSettings Settings { get; set; }

    public string Password
    {
        get { return PasswordBox.Password; }
        set { PasswordBox.Password = value; }
    }

    public ConnectToTherefore(ConnectorDrareNoSettings settings)
    {
        Settings = settings;
        DataContext = this;

        InitializeComponent();

        if (Settings != null)
        {
            Password = Settings.Password;
        }

        String server = "";
        String tenant = "";

        try
        {
            // The local machine key is tried only when the current user key is absent entirely,
            // not for each missing value.
            var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Therefore\\Client")
                ?? Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Therefore\\Client");

            if (key != null)
            {
                var enabled = key.GetValue("XMLEnabled");
                // This block sets both tenant and server. The DCOM block that follows overrides
                // server, so with both enabled, server comes from DCOMServer and tenant from these
                // values.
                if ((enabled != null) && key.GetValue("Tenant") != null && key.GetValue("XMLServer") != null && (Int32)enabled > 0)
                {
                    tenant = key.GetValue("Tenant") as String;
                    server = key.GetValue("XMLServer") as String;
                }
                enabled = key.GetValue("DCOMEnabled");
                if ((enabled != null) && key.GetValue("DCOMServer") != null && (Int32)enabled > 0)
                {
                    server = key.GetValue("DCOMServer") as String;
                }

                key.Close();
            }
        }
        catch (Exception ex)
        {
            // A registry value of another type makes the Int32 cast throw. The exception is
            // logged, and whatever was read up to that point is kept.
            Log.TraceException(ex);
        }

        if (!String.IsNullOrEmpty(server))
        {
            txtServer.Text = server;
            txtServer.ToolTip = server;
            // Keeps the server name visible as a tooltip even while the box is disabled.
            ToolTipService.SetShowOnDisabled(txtServer, true);
        }

        lblServer.Visibility = String.IsNullOrEmpty(server) ? Visibility.Collapsed : Visibility.Visible;
        txtServer.Visibility = String.IsNullOrEmpty(server) ? Visibility.Collapsed : Visibility.Visible;

        if (!String.IsNullOrEmpty(tenant))
        {
            txtTenant.Text = tenant;
        }

        lblTenant.Visibility = String.IsNullOrEmpty(tenant) ? Visibility.Collapsed : Visibility.Visible;
        txtTenant.Visibility = String.IsNullOrEmpty(tenant) ? Visibility.Collapsed : Visibility.Visible;

        this.Loaded += this.OnLoaded;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
    }

    public override bool Save(System.Windows.Threading.Dispatcher dispatcher, out string error)
    {
        error = null;
        Settings.Password = Password;
        Settings.Connect(false);

        ErrorMessage lastError = Settings.Config.GetLastError();
        if (lastError.Code != ErrorCode.ErrorOK && lastError.Level == ErrorLevel.ErrorMessage)
        {
            error = Settings.GetErrorMessage(lastError);
        }

        // Only an error whose text contains this code is replaced; every other error passes
        // through unchanged.
        if (!String.IsNullOrEmpty(error) && error.Contains("80040154"))
        {
            error = Babl.GetString("ThereforeClientError");
        }

        return Settings.Connected;
    }

    public override bool Validate()
    {
        Settings.Password = Password;
        return true;
    }
}
