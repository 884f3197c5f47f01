/*
 * Wizard page that takes a password for the shared settings, shows a Caps Lock warning and
 * connects on load and on save. A key-up handler, registered for handled events too, calls Refresh
 * after every key release, and Refresh queries the keyboard state through user32. Load connects
 * without checking the result. Save returns Settings.Connected and passes back the last error when
 * it is at message level.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IPSxControls;
using DrareNo;
using IPSxCore;
using WPFLocalizeExtension.Engine;

namespace IPSxPlugin;

public partial class ConnectToSharePoint
{
    public ConnectorDrareNoSettings Settings { get; set; }

    public override String GetDescription()
    {
        return Babl.GetString("EnterValidUrlAndCredentials");
    }

    [DllImport("user32.dll")]
    public static extern Int16 GetKeyState(Int32 keyCode);

    public string Password
    {
        get { return PasswordBox.Password; }
        set { PasswordBox.Password = value; }
    }

    public override void SetFocus()
    {
        Server.Focus();
        FocusManager.SetFocusedElement(this, Server);
    }

    public ConnectToSharePoint(ConnectorDrareNoSettings settings)
    {
        Settings = settings;
        DataContext = this;

        InitializeComponent();
        // The true argument also delivers key-up events that child controls, such as the password
        // box, have already marked handled. This keeps the warning current while typing.
        AddHandler(PreviewKeyUpEvent, new KeyEventHandler(OnKeyPressed), true);

        if (Settings != null)
        {
            Password = Settings.Password;
        }

        this.Loaded += OnLoaded;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        Server.Focus();
        Refresh();
    }

    private void OnKeyPressed(object sender, KeyEventArgs e)
    {
        Refresh();
    }

    private void Refresh()
    {
        // Any nonzero state returned for key code 0x14 shows the Caps Lock warning.
        bool capsLock = (GetKeyState(0x14) & 0xffff) != 0;
        CapsLock.Visibility = capsLock ? Visibility.Visible : Visibility.Collapsed;
    }

    public override bool Load(System.Windows.Threading.Dispatcher dispatcher, out string error)
    {
        error = null;

        Settings.Password = Password;

        Settings.Connect(false);

        return true;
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

        return Settings.Connected;
    }

    /// <summary>
    /// Always true, so this page never blocks the wizard on its own.
    /// </summary>
    public override bool IsValid()
    {
        return true;
    }

    public override bool Validate()
    {
        Settings.Password = Password;
        return true;
    }
}
