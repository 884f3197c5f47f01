/*
 * Wizard page that hosts a browse control sharing the settings object. It lets the wizard finish,
 * but never go to a next page, once that control reports a valid choice. Validate fixes the object
 * type to Document. Save connects and returns Settings.Connected, passing back the last error only
 * when it is at message level.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using IPSxControls;
using DrareNo;
using IPSxCore;
using WPFLocalizeExtension.Engine;

namespace IPSxPlugin;

public partial class ConnectToIRISxTract
{
    public ConnectorDrareNoSettings Settings { get; set; }

    public override String GetDescription()
    {
        return WPFLocalizeExtension.Engine.Babl.GetString("WizardSelectFolderTitle");
    }

    public ConnectToIRISxTract(ConnectorDrareNoSettings settings)
    {
        Settings = settings;
        this.DataContext = this;

        InitializeComponent();

        // The browse control is handed the same settings instance this page saves and connects
        // with.
        ctlBrowse.Settings = settings;
        this.Loaded += this.OnLoaded;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        ctlBrowse.SetFocus();
    }

    public override bool Save(System.Windows.Threading.Dispatcher dispatcher, out string error)
    {
        error = null;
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
        Settings.ObjectType = new ObjectType("Document", "Document");
        return true;
    }

    public override Boolean CanNext()
    {
        return false;
    }

    public override Boolean CanFinish()
    {
        return IsValid();
    }

    public override bool IsValid()
    {
        // Returns false until ctlBrowse exists, so CanFinish stays off before the control is
        // created.
        return ctlBrowse != null && ctlBrowse.IsValid();
    }
}
