/*
 * Wizard page that edits the password, authentication mode and transport protocol of the shared
 * settings, and tests the connection on save. The constructor maps the stored protocol string to a
 * combo-box index and uses the stored Auth value directly as the authentication index. The
 * selection handlers keep _protocol and _authentication current. Save maps the protocol index back
 * to its string before connecting. Three index orders must stay aligned: the constructor switch,
 * the _protocols list and the Save switch. The authentication list order must likewise match the
 * Auth values.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using IPSxControls;
using DrareNo;
using IPSxCore;
using WPFLocalizeExtension.Engine;

namespace IPSxPlugin;

public partial class ConnectToMFiles
{
    public ConnectorDrareNoSettings Settings { get; set; }

    /// <summary>
    /// Both fields hold combo-box indices; _authentication is written to Settings.Auth unchanged.
    /// </summary>
    private Int32 _authentication;
    private Int32 _protocol;
    private bool _chooseServer;

    private const String PROTOCOL_TCPIP = "ncacn_ip_tcp";
    private const String PROTOCOL_SPX = "ncacn_spx";
    private const String PROTOCOL_LPC = "ncalrpc";
    private const String PROTOCOL_HTTPS = "ncacn_http";
    private const String PROTOCOL_GRPC = "grpc";
    private const String PROTOCOL_GRPCLOCAL = "grpc-local";

    public override void SetFocus()
    {
        Server.Focus();
    }

    public String Password
    {
        get { return PasswordBox.Password; }
        set { PasswordBox.Password = value; }
    }

    public Boolean ChooseServer
    {
        // Derived from _protocol alone: index 2 (LPC) gives false and every other index gives
        // true.
        get { return _protocol != 2; }
        set
        {
            _chooseServer = value;
            OnPropertyChanged("ChooseServer");
        }
    }

    private readonly List<String> _authentications = new List<String>();
    private readonly List<String> _protocols = new List<String>();

    public ConnectToMFiles(ConnectorDrareNoSettings settings)
    {
        Settings = settings;
        DataContext = this;

        InitializeComponent();

        if (Settings != null)
        {
            Password = Settings.Password;
        }

        // Auth is used directly as an index into the three authentication entries added below.
        _authentication = settings.Auth;
        _authentications.Add(Babl.GetString("CurrentWindowsUser"));
        _authentications.Add(Babl.GetString("SpecificWindowsUser"));
        _authentications.Add(Babl.GetString("MFilesUser"));
        ctlAuthentication.ItemsSource = _authentications;
        // Set after ItemsSource so the index refers to an existing entry.
        ctlAuthentication.SelectedIndex = _authentication;

        _protocol = 0;
        if (Settings != null)
        {
            // An unknown or missing protocol string falls back to index 0, so Save later writes
            // the TCP/IP string back. For example, "ncalrpc" gives index 2 and ChooseServer false.
            switch (Settings.Protocol)
            {
                case PROTOCOL_TCPIP:
                    _protocol = 0;
                    break;
                case PROTOCOL_SPX:
                    _protocol = 1;
                    break;
                case PROTOCOL_LPC:
                    _protocol = 2;
                    break;
                case PROTOCOL_HTTPS:
                    _protocol = 3;
                    break;
                case PROTOCOL_GRPC:
                    _protocol = 4;
                    break;
                case PROTOCOL_GRPCLOCAL:
                    _protocol = 5;
                    break;
                default:
                    _protocol = 0;
                    break;
            }
        }

        ChooseServer = _protocol != 2;

        _protocols.Add("TCP/IP");
        _protocols.Add("SPX");
        _protocols.Add("LPC");
        _protocols.Add("HTTPS");
        _protocols.Add("gRPC");
        _protocols.Add("gRPC Local");
        ctlProtocol.ItemsSource = _protocols;
        ctlProtocol.SelectedIndex = _protocol;

        this.Loaded += this.OnLoaded;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        Server.Focus();
        System.Windows.Input.Keyboard.Focus(Server);
    }

    public override bool Save(System.Windows.Threading.Dispatcher dispatcher, out string error)
    {
        error = null;

        // An index outside 0 to 5, such as -1 when nothing is selected, leaves Settings.Protocol
        // unchanged.
        switch (_protocol)
        {
            case 0:
                Settings.Protocol = PROTOCOL_TCPIP;
                break;
            case 1:
                Settings.Protocol = PROTOCOL_SPX;
                break;
            case 2:
                Settings.Protocol = PROTOCOL_LPC;
                break;
            case 3:
                Settings.Protocol = PROTOCOL_HTTPS;
                break;
            case 4:
                Settings.Protocol = PROTOCOL_GRPC;
                break;
            case 5:
                Settings.Protocol = PROTOCOL_GRPCLOCAL;
                break;
        }

        // Protocol, Auth and Password must all be written before Connect so the attempt uses the
        // page's current choices.
        Settings.Auth = _authentication;
        Settings.Password = Password;
        Settings.Connect(false);

        ErrorMessage lastError = Settings.Config.GetLastError();
        if (lastError.Code != ErrorCode.ErrorOK && lastError.Level == ErrorLevel.ErrorMessage)
        {
            error = Settings.GetErrorMessage(lastError);
        }

        return Settings.Connected;
    }

    public override Boolean Validate()
    {
        Settings.Password = Password;
        return true;
    }

    private void cbxAuthentication_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        _authentication = ctlAuthentication.SelectedIndex;
    }

    private void cbxProtocol_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Recomputes ChooseServer so its change notification fires whenever the protocol selection
        // changes.
        _protocol = ctlProtocol.SelectedIndex;
        ChooseServer = _protocol != 2;
    }
}
