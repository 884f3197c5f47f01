/*
 * Wizard page that takes a database name, writes it into the shared settings and connects. Load
 * and Save both set the database through the dispatcher before calling Connect. Load always
 * returns true. Save returns false at once when Connect fails, and fills error only when the last
 * error is at message level.
 */
using IPSxControls;
using DrareNo;
using System;
using System.Windows;
using System.Windows.Controls;

namespace IPSxPlugin;

public partial class ConnectToLanvaLio : WizardPageControl
{
    public ConnectorDrareNoSettings Settings { get; set; }

    public string Database
    {
        get { return DatabaseBox.Text; }
        set { DatabaseBox.Text = value; }
    }

    public ConnectToLanvaLio(ConnectorDrareNoSettings settings)
    {
        Settings = settings;
        this.DataContext = this;

        InitializeComponent();

        if (Settings != null)
        {
            Database = Settings.Database?.Name;
        }

        this.Loaded += this.OnLoaded;
    }

    public override bool Load(System.Windows.Threading.Dispatcher dispatcher, out string error)
    {
        error = null;

        // The text box must be read on its owning thread, hence the dispatcher. A null dispatcher
        // skips this step and keeps the previous database.
        dispatcher?.Invoke(() =>
        {
            SetDatabase();
        });

        Settings.Connect(false);

        return true;
    }

    private void SetDatabase()
    {
        if (!String.IsNullOrEmpty(Database))
        {
            Settings.Database = new Database(Database, Database);
        }
    }

    public override bool Save(System.Windows.Threading.Dispatcher dispatcher, out string error)
    {
        error = null;

        dispatcher?.Invoke(() =>
        {
            SetDatabase();
        });

        if (!Settings.Connect(false))
        {
            ErrorMessage lastError = Settings.Config.GetLastError();
            if (lastError.Code != ErrorCode.ErrorOK && lastError.Level == ErrorLevel.ErrorMessage)
            {
                error = Settings.GetErrorMessage(lastError);
            }

            return false;
        }

        return Settings.Connected;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        Server.Focus();
    }

    public override bool Validate()
    {
        // Assigns even an empty name, unlike SetDatabase, which keeps the old database in that
        // case.
        Settings.Database = new Database(Database, Database);
        return true;
    }
}
