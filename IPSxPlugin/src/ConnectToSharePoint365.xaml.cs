/*
 * Wizard page with no input fields of its own that connects with the shared settings when the
 * wizard saves. Load does nothing and always succeeds, and IsValid and Validate always return
 * true. Save calls Connect, returns Settings.Connected and fills error only when the last error is
 * at message level.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IPSxControls;
using DrareNo;

namespace IPSxPlugin;

public partial class ConnectToSharePoint365
{
    public ConnectorDrareNoSettings Settings { get; set; }

    public override void SetFocus()
    {
        Server.Focus();
        FocusManager.SetFocusedElement(this, Server);
    }

    public ConnectToSharePoint365(ConnectorDrareNoSettings settings)
    {
        Settings = settings;
        DataContext = this;

        InitializeComponent();
        // Registered with handledEventsToo set, so key releases already handled by child controls
        // still reach OnKeyPressed.
        AddHandler(PreviewKeyUpEvent, new KeyEventHandler(OnKeyPressed), true);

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
    }

    public override bool Load(System.Windows.Threading.Dispatcher dispatcher, out string error)
    {
        error = null;

        return true;
    }

    public override bool Save(System.Windows.Threading.Dispatcher dispatcher, out string error)
    {
        error = null;

        // Nothing is copied into Settings first; the connection uses whatever the settings already
        // hold.
        Settings.Connect(false);

        ErrorMessage lastError = Settings.Config.GetLastError();
        if (lastError.Code != ErrorCode.ErrorOK && lastError.Level == ErrorLevel.ErrorMessage)
        {
            error = Settings.GetErrorMessage(lastError);
        }

        return Settings.Connected;
    }

    public override bool IsValid()
    {
        return true;
    }

    public override bool Validate()
    {
        return true;
    }
}
