/*
 * Reports product usage from the main ribbon window to an analytics SDK, and declares the window's
 * shared state. RuiInitialize builds the SDK with its own settings folder, works out a product
 * label and a license type from the active feature ids, applies the user's opt-out choice, starts
 * the SDK and hooks the dispatcher's unhandled exception event. RuiShutdown stops and disposes the
 * SDK. The _ruiInitialized flag gates the TrackEvent methods, so events sent before initialization
 * or after shutdown are dropped. TrackOperations walks a project's definition tree, gathers
 * distinct names into four reusable sets and reports each name once, then reports the project's
 * input kind with the scanned page count.
 */
using IPSxControls;
using IPSxCore;
using IPSxDesigner;
using IPSxManager;
using IPSxPlugin;
using IPSxServiceApi;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;

using Microsoft.Windows.Controls.Ribbon;

using RUISDK_5_4_2;

using Core = IPSxCore;

namespace IPSxRibbon
{

    #region MainWindow

    public partial class MainWindow : RibbonWindow, IProgressListener, IApplication, IPSx.Api.IEventListener, INotifyPropertyChanged, IHierarchicalDataClipBoardHost, IException
    {
        /// <summary>
        /// Win32 import for writing a value into a window's extra data slot, for example at the
        /// GWL_USERDATA index declared below; the return value is the slot's previous value.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        static extern int SetWindowLong(IntPtr window, int index, int value);

        /// <summary>
        /// Win32 import for setting the thread's last-error code; under the Win32 convention,
        /// clearing it first is the only way to tell a legitimate zero return from SetWindowLong
        /// apart from a failure.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "SetLastError")]
        private static extern void SetLastError(uint value);

        #region Fields

        /// <summary>
        /// Set only at the end of RuiInitialize, after the SDK has started, and cleared by
        /// RuiShutdown; every tracking method returns early while it is false.
        /// </summary>
        private bool _ruiInitialized;

        /// <summary>
        /// The four sets collect names during one TrackOperations walk; being sets, each name is
        /// reported once per walk however many definitions use it.
        /// </summary>
        private HashSet<string> _operations;
        private HashSet<string> _barcodes;
        private HashSet<string> _imageProcessings;
        private HashSet<string> _zonesTypes;
        /// <summary>
        /// Set to true at the start of every project walk in TrackOperations, before the definition
        /// tree is visited.
        /// </summary>
        private bool _powerImageProcessing;

        public RUISDK RuiSdk;

        private IHierarchicalData lastSelectedItem;
        private ZoneCollection zones;

        private Core.Image _image;
        private EventHandler imageChanged;

        private StreamContext stream;

        private static bool _isRunning;
        private IEditableObject editableObject;

        private WindowInteropHelper interop;
        private bool hasError;

        private ImageSource _scanIcon;
        private bool _isExpress;

        private bool _isFolder;

        // Used to control different control states
        private bool isScanning = false;
        /// <summary>
        /// Volatile so that a stop request written on one thread is seen at once by worker threads
        /// that poll it, without locking.
        /// </summary>
        private volatile bool isStopping = false;
        private bool isRescanning = false;
        private bool isCanonScanner = false;

        // Workers
        private Thread editThread;
        /// <summary>
        /// Worker threads for scanning, post-scan work and processing, kept as fields so other
        /// members of the window can reach them later.
        /// </summary>
        private Thread scanThread;
        private Thread postScanThread;
        private Thread processThread;

        // Flow controllers
        private DataFlow processingFlow;
        /// <summary>
        /// Flow controllers for scanning and data processing; _tokenSource carries the cancellation
        /// token handed to the running work.
        /// </summary>
        private ScanFlow _scanFlow;
        private DataFlow _flow;
        private CancellationTokenSource _tokenSource;

        // Used to control what clicked buttons
        private bool isPrinting = false;
        private string selectedPrinter;
        private List<Node> nodesToProcess;
        private List<Node> emptyBatches;

        private bool _showProcessGear;
        private IntPtr windowHandle;

        // Last result of MessageBox.Funcs.Show
        public eMessageBoxResult lastResult;

        /// <summary>
        /// Readonly only fixes the list reference; the batches in it can still be added and
        /// removed.
        /// </summary>
        private readonly List<Node> _captureBatches;
        private DateTime _startRescan;

        private List<Node> _nodes;
        private bool _final;
        private Node[] _clipboard;

        private bool isCreating;
        private bool isDeleting;
        private bool isCopy;

        /// <summary>
        /// An AutoResetEvent lets exactly one waiting thread through per Set and then resets
        /// itself, whereas the ManualResetEvent fields stay signalled until they are explicitly
        /// Reset.
        /// </summary>
        private readonly AutoResetEvent _autoUpdate = new AutoResetEvent(false);
        private readonly ManualResetEvent _dataUpdate = new ManualResetEvent(false);
        private readonly AutoResetEvent _dataUpdateDone = new AutoResetEvent(false);
        private readonly ManualResetEvent _doProjectNavigatorUpdate = new ManualResetEvent(false);
        private Thread _updateThread;
        private ProjectManager _updater;
        /// <summary>
        /// Counter shared across processes for background activity, so more than one running
        /// instance can see the same count.
        /// </summary>
        private InterprocessCounter _backgroundActivityCounter;

        private bool _isSaving;
        private int _batchReadyCount;

        #region History collection

        /// <summary>
        /// Weak references, so an entry in the history does not keep its target alive; a target may
        /// already have been collected when it is read back.
        /// </summary>
        private readonly List<WeakReference> _history = new List<WeakReference>();
        /// <summary>
        /// Position in _history; -1 means there is no current entry, which is the case while the
        /// list is empty.
        /// </summary>
        private int historyIndex = -1;

        #endregion

        /// <summary>
        /// Static, so the last field the user focused is shared by every MainWindow instance rather
        /// than held per window.
        /// </summary>
        private static Field _focusedField; //obj to determine last selected field by user

        // permissions management
        /// <summary>
        /// application permission
        /// </summary>
        private bool _importExportPermission;

        /// <summary>
        /// process button and tab pannel
        /// </summary>
        private bool _processPermission;

        /// <summary>
        /// scan button and tab pannel
        /// </summary>
        private bool _scanPermission;

        /// <summary>
        ///  settings button pannel
        /// </summary>
        private bool _settingsPermission;

        /// <summary>
        /// create button and batch and document
        /// </summary>
        private bool _createPermission;

        /// <summary>
        /// delete button
        /// </summary>
        private bool _deletePermission;

        /// <summary>
        /// undelete button
        /// </summary>
        private bool _undeletePermission;

        /// <summary>
        /// Permission flags that enable or disable the matching editing commands on the ribbon.
        /// </summary>
        private bool _splitPermission;
        private bool _cutPermission;
        private bool _copyPermission;
        private bool _pastePermission;
        private bool _mergePermission;
        private bool _reorderPermission;
        private bool _swapPermission;
        private bool _attachPermission;
        private bool _detachPermission;
        private bool _rotatePermission;
        private bool _cropPermission;
        private bool _fillPermission;

        /// <summary>
        /// design tab
        /// </summary>
        private bool _designPermission;

        private bool _customizePermission;

        private bool _createProjectPermission;

        private bool _deleteProjectPermission;

        /// <summary>
        /// module/grouped methods by category,name
        /// </summary>
        private Dictionary<string, Dictionary<string, MethodInfo>> PluginMethods = new Dictionary<string, Dictionary<string, MethodInfo>>();
        /// <summary>
        /// instances of plugin's methods declaring type grouped by category,name
        /// </summary>
        private Dictionary<string, object> PluginObjects = new Dictionary<string, object>();

        private readonly List<ManagedProjectTO> _templates;
        private static string _destinationFolder;
        private Node document;
        private int pageLast;
        private bool isRefreshing;
        private MainWindowState _state;
        private System.Windows.WindowState windowState;
        private HwndSource hwndSource;
        /// <summary>
        /// Static size limits, shared by all instances of the window.
        /// </summary>
        private static Int32Size minSize;
        private static Int32Size maxSize;
        private static InputScanFactory twainFactory;
        private static int cmdInterProcess;
        private static int cmdInterProcessOld;
        private Node root;

        #region Project error management

        private IPSxServiceApi.ManagedProjectErrorDispatcher _managedProjectErrorDispatcher;

        #endregion

        /// <summary>
        /// Shared upper bound on how long an update wait may take; it is a compile-time constant.
        /// </summary>
        private const int updateTimeout = 10000;

        private string _runFile;
        private IList<Settings> Inputs;
        private AutomaticOptions cmdOptions;
        private CountDownControl countDownControl;
        private InputScanSettings scanSettings;
        private bool doPause;
        private Storyboard animOnClose;
        /// <summary>
        /// Index of the window's user-data slot, the value passed as the index argument to
        /// SetWindowLong.
        /// </summary>
        private const int GWL_USERDATA = -21;
        private IEnumerable _availableScanModes;
        private ObservableCollection<Control> availableInputs;
        private ObservableCollection<Control> availableOutputs;
        private MenuItem addProjectMenuItem;
        private MenuItem setAsDefaultItem;
        private Separator setAsDefaultSeparator;
        private bool _treeHasFocus;
        private RibbonTab _lastTabInDesignerMode;
        private RibbonTab _lastTabInNavigationMode;
        private Visibility speedoVisibility;
        private Tool lastDesignerTool = Tool.None;
        private string _designerPath;
        private IHierarchicalData lastOperationTreeSelection;
        private Visibility imageViewerVisibility;
        private bool highlighterState;
        private Core.Image lastImageInViewer;
        private int designerAngle;
        private bool _isClosing;
        private ManagedProjectTO _lastProject;
        private bool _isInitializing;
        private bool _hasScanModule;
        private PropertyChangedEventHandler propertyChangedHandler;
        private bool isScanConfiguring;
        private bool disableUsingTree;
        private string lastTag;
        private bool isFileMenuOpened;
        private MyTartealdjoteHandle _anim;
        private System.Timers.Timer _timer;
        private MediaElement _shot;
        private MyTrickortreatHandle _animP;
        private System.Timers.Timer _timerP;
        private MediaElement _shotP;

        #endregion

        #region Named elements

        /// <summary>
        /// References to the window's named visual elements, through which the ribbon tabs, panes,
        /// status bar, menus and window buttons are reached from code.
        /// </summary>
        internal MainWindow RibbonWindow;
        internal Grid MainGrid;
        internal DockPanel MainContent;
        internal Ribbon Ribbon;
        internal RibbonQuickAccessToolBar quickAccessToolBar;
        internal RibbonButton btnQuickAccessScan;
        internal RibbonButton btnQuickAccessExport;
        internal RibbonButton btnQuickAccessUndo;
        internal RibbonButton btnQuickAccessRedo;
        internal RibbonMenuItem mnuQuickScan;
        internal RibbonMenuItem mnuQuickExport;
        internal RibbonMenuItem mnuQuickUndo;
        internal RibbonMenuItem mnuQuickRedo;
        internal RibbonTab homeTab;
        internal RibbonGroup grpEdit;
        internal RibbonButton CheckOut;
        internal RibbonButton CheckOutIMF;
        internal RibbonSplitButton btnscan;
        internal RibbonMenuItem btnRescan;
        internal RibbonSeparator ctlModes;
        internal RibbonSeparator ctlInputs;
        internal RibbonSeparator ctlSettings;
        internal RibbonSplitButton btnCreate;
        internal RibbonSplitButton btnDelete;
        internal RibbonSplitButton btnProcess;
        internal RibbonMenuItem MenuItemAllBatches;
        internal RibbonMenuItem MenuItemDiscard;
        internal RibbonSeparator ctlDestinations;
        internal RibbonSeparator ctlDestinationSettings;
        internal RibbonMenuItem rmiDestinationSettings;
        internal RibbonButton btnSettings;
        internal RibbonSplitButton btnAttach;
        internal RibbonButton btnSplit;
        internal RibbonSplitButton btnMerge;
        internal RibbonMenuItem rmiMergePrev;
        internal RibbonMenuItem rmiMergeNext;
        internal RibbonSplitButton btnReorder;
        internal RibbonMenuItem rmiReorderAutoModeCoverFirst;
        internal RibbonMenuItem rmiReorderAutoModeCoverLast;
        internal RibbonMenuItem rmiReorderAutoModeReverse;
        internal RibbonGroup RibbonHelp;
        internal RibbonButton RibbonVideo;
        internal RibbonButton RibbonSupport;
        internal RibbonButton RibbonFeedback;
        internal RibbonSplitButton RibbonGetMore;
        internal RibbonMenuItem RibbonUpdate;
        internal RibbonMenuItem RibbonRefill;
        internal RibbonMenuItem RibbonUpgrade;
        internal RibbonGroup WizardInNavigation;
        internal RibbonGroup VerifyLeak;
        internal RibbonButton btnVerifyLeak;
        internal RibbonTab designTab;
        internal RibbonButton btnAdd;
        internal RibbonGroup WizardInDesigner;
        internal RibbonButton btnShowWizard;
        internal RibbonTab viewTab;
        internal RibbonGroup rbnGColor;
        internal RibbonSplitButton showButton;
        internal RibbonSplitButton btnCheck;
        internal RibbonSplitButton btnFit;
        internal RibbonSplitButton btnCapture;
        internal RibbonGroup rbnShowAndHide;
        internal RibbonCheckBox rbnSpeed;
        internal RibbonCheckBox rbnDetails;
        internal RibbonCheckBox rnbAdvancedHilight;
        internal RibbonCheckBox rnbAutoZoom;
        internal RibbonGroup rbnShowAndHideDesigner;
        internal RibbonCheckBox chkRulerDesigner;
        internal Border PathBarBorder;
        internal Grid PathBar;
        internal IPSxControls.PathBar ItemPath;
        internal IPSxControls.SearchControl SearchControl;
        internal System.Windows.Controls.Primitives.StatusBar StatusBar;
        internal Button BtnService;
        internal IPSxControls.ServiceStatusControl ServiceStatusControl;
        internal IPSxControls.NetworkStatusControl NetworkStatusControl;
        internal TextBlock txtBUsername;
        internal ProjectErrorStatus projectErrorStatusBar;
        internal Grid ThumbnailZoom;
        internal RepeatButton rptThumbnailDecrease;
        internal RepeatButton rptThumbnailIncrease;
        internal Grid ImageZoom;
        internal RepeatButton rptImageDecrease;
        internal Slider sldImageZoom;
        internal RepeatButton rptImageIncrease;
        internal Grid grdPosition;
        internal Grid Main;
        internal Next.DockPanel LeftPane;
        internal Grid LeftPaneContent;
        internal IPSxDesigner.TreeView Tree;
        internal TreeDocumentViewControl projectTree;
        internal Grid LeftPaneTabs;
        internal ToggleButton btnNavigation;
        internal ToggleButton btnDesigner;
        internal GridSplitter LeftSplitter;
        internal Grid CenterPane;
        internal IPSxDesigner.ListView List;
        internal ImageViewer ImageView;
        internal SpeedoMeter Speedo;
        internal IPSxDesigner.Details Details;
        internal Grid scvDesigner;
        internal Grid grdDesigner;
        internal FieldDescriptorCollectionControl fieldDescriptors;
        internal FieldDescriptorProperties fieldDescriptorProperties;
        internal SampleListControl imageList;
        internal DocumentFields documentFields;
        internal DocumentDefinitionProperties documentDefinitionProperties;
        internal DocumentDefinitionsProperties documentDefinitionsProperties;
        internal BatchFields batchFields;
        internal BatchDefinitionProperties batchDefinitionProperties;
        internal BatchDefinitionsProperties batchDefinitionsProperties;
        internal ProjectPropertiesControl projectProperties;
        internal OutputTypeProperties outputTypeProperties;
        internal OutputTypesControl outputTypesControl;
        internal ScriptTypesProperties scriptTypesProperties;
        internal ScriptTypeProperties scriptTypeProperties;
        internal DataSourceTypesProperties dataSourceTypesProperties;
        internal DataSourceTypeProperties dataSourceTypeProperties;
        internal PagesProperties pagesProperties;
        internal PageProperties pageProperties;
        internal ProjectParametersControl parametersControl;
        internal Next.DockPanel RightPane;
        internal Grid RightPaneContent;
        internal ScrollViewer grdFields;
        internal FieldsetUI Fields0;
        internal FieldsetUI Fields1;
        internal FieldsetUI Fields2;
        internal Border Fields3;
        internal Grid expOperations;
        internal OperationsTreeControl operationsTree;
        internal OperationStackControl Operations;
        internal Grid expProperties;
        internal ContentControl Properties;
        internal ZoneProperties zoneProperties;
        internal ToggleButton btnFields;
        internal ToggleButton btnOperations;
        internal GridSplitter RightSplitter;
        internal IPSxControls.ActivityControl ActivityControl;
        internal Canvas MainAdornerLayer;
        internal Button btnOpenMenu;
        internal Grid PART_Popup;
        internal Border MainPaneBorder;
        internal ScrollViewer PART_SubMenuScrollViewer;
        internal Canvas BackgroundCanvas;
        internal System.Windows.Shapes.Rectangle OpaqueRect;
        internal System.Windows.Shapes.Rectangle OverlayRect;
        internal Menu mnAppInfo;
        internal MenuItem MenuItemInfo;
        internal TextBlock MenuUpdateInfo;
        internal System.Windows.Shapes.Path mnAppInfo0;
        internal System.Windows.Shapes.Path mnAppInfo1;
        internal Menu mnAppPrin;
        internal MenuItem MenuItemLogin;
        internal MenuItem MenuItemCreateProject;
        internal MenuItem MenuItemOpenProjects;
        internal MenuItem MenuItemSaveProject;
        internal MenuItem MenuItemSaveProjectAs;
        internal System.Windows.Shapes.Path mnAppPrin0;
        internal System.Windows.Shapes.Path mnAppPrin1;
        internal Menu mnAppManage;
        internal MenuItem MenuItemManage;
        internal System.Windows.Shapes.Path mnAppManage0;
        internal System.Windows.Shapes.Path mnAppManage1;
        internal Menu mnAppPrintHelp;
        internal MenuItem MenuItemPrintPreview;
        internal MenuItem MenuItemPrint;
        internal MenuItem MenuItemHelp;
        internal System.Windows.Shapes.Path mnAppPrintHelp0;
        internal System.Windows.Shapes.Path mnAppPrintHelp1;
        internal Menu mnAppExit;
        internal MenuItem MenuItemExit;
        internal Border PART_SubmenuPlaceholder;
        internal TextBlock txtAMTitle;
        internal Grid ButtonPanel;
        internal Button PART_MinimizeWindowButton;
        internal System.Windows.Shapes.Path MinimizeWindowButtonGlyph;
        internal Button PART_RestoreWindowButton;
        internal System.Windows.Shapes.Path RestoreWindowButtonGlyph;
        internal Button PART_MaximizeWindowButton;
        internal System.Windows.Shapes.Path MaximizeWindowButtonGlyph;
        internal Button PART_CloseWindowButton;
        internal System.Windows.Shapes.Path CloseWindowButtonGlyph;
        internal TextBlock PaneTitle;
        internal ProjectsNavigatorControl PaneProjects;
        internal ProjectTemplatesControl PaneTemplates;
        internal ApplicationInfosControl PaneInfo;
        internal BatchesViewMainApp BatchesPane;
        internal Button btnCloseMenu;
        internal Canvas ModalAdornerLayer;
        internal Canvas AdornerLayer;

        #endregion

        #region Usage reporting

        /// <summary>
        /// Must run before any tracking call does anything, since it is what sets _ruiInitialized.
        /// The SDK is loaded from the application's base directory, and the analytics configuration
        /// is written to a subfolder of the application settings directory.
        /// </summary>
        public void RuiInitialize()
        {
            // Configure the Ruisdk
            var dllLocation = System.AppDomain.CurrentDomain.BaseDirectory;
            RuiSdk = new RUISDK(true, dllLocation, "ruiSDK_5.4.2");

            // Using a settings folder in the appsetting dir
            string reporter = Path.Combine(SystemVariables.AppSettingsDir, "revulytics");
            // CreateDirectory does nothing if the folder already exists, so calling this on every
            // start is harmless.
            Directory.CreateDirectory(reporter);
            RuiSdk.CreateConfig(reporter,
                "YOUR_PRODUCT_ID",
                "MelmeNex",
                "analytics.example",
                1,
                "YOUR_AES_KEY",
                false,
                true);

            // Default info
            string product = "Not activated";
            // These defaults are what gets reported when no feature id matches below: the product
            // stays "Not activated", the key type stays unknown and every status stays RUI_NO.
            string culture = SystemVariables.LanguageCode; //"en-US"
            // ToString(3) keeps major.minor.build, for example 11.0.5 from 11.0.5.1234, while the
            // revision part, 1234 in that example, is reported separately as the build.
            string version = SystemVariables.ApplicationVersion.ToString(3);
            string build = string.Format("{0}", SystemVariables.ApplicationVersion.Revision);

            RUILicenseKeyType type = RUILicenseKeyType.RUI_UNKNOWN;
            RUILicenseKeyStatus time = RUILicenseKeyStatus.RUI_NO;

            RUILicenseKeyStatus license = RUILicenseKeyStatus.RUI_NO;
            RUILicenseKeyStatus online = RUILicenseKeyStatus.RUI_NO;
            RUILicenseKeyStatus downloaded = RUILicenseKeyStatus.RUI_NO;

            string compname = string.Empty;

            // All active feature ids joined with commas; the checks below use Contains, so they
            // are substring matches against this whole string and not exact id matches.
            var features = string.Join(",", IPSxCore.Feature.ActiveFeatures.Select(f => f.SafenetId).ToList());
            // The first matching id wins, in this order. For example, with ids IPS_10X_60PPM and
            // IPS_10X_IHQC_X the label becomes "IPS Corporate Pro"; without any IPS_10X_IHQC_ id
            // it would be "IPS Corporate Essentials".
            if (features.Contains("IPS_10X_30PPM")) product = "IPS SMB " + ProEssentials(features);
            else if (features.Contains("IPS_10X_60PPM")) product = "IPS Corporate " + ProEssentials(features);
            else if (features.Contains("IPS_10X_100PPM")) product = "IPS Business " + ProEssentials(features);
            else if (features.Contains("IPS_10X_130PPM")) product = "IPS Enterprise " + ProEssentials(features);
            else if (features.Contains("IPS_10X_PPM+")) product = "IPS Production " + ProEssentials(features);

            // These are not else-if, so a later match overwrites an earlier one: IMS wins over
            // IMF, and IMF wins over WMD.
            if (features.Contains("IPS_10X_WMD")) compname = "WMD";
            if (features.Contains("IPS_11_IMF")) compname = "IMF";
            if (features.Contains("IPS_11_IMS")) compname = "IMS";

            bool matched = false;
            // Only the first feature that hits one of the cases below decides the license data,
            // because matched ends the loop; features that hit no case are passed over.
            foreach (IPSxCore.Feature feature in IPSxCore.Feature.ActiveFeatures)
            {
                switch (feature.SafenetId)
                {
                    case "IPS_10X_30PPM":
                    case "IPS_10X_60PPM":
                    case "IPS_10X_90PPM":
                    case "IPS_10X_100PPM":
                    case "IPS_10X_120PPM":
                    case "IPS_10X_130PPM":
                    case "IPS_10X_PPM+":
                        // A TrialDaysTotal other than -1 means trial licensing. In that case the
                        // key type is trial, and the expiry flag is raised once DaysLeft drops
                        // below 1.
                        if (IPSxCore.Feature.TrialDaysTotal != -1)
                        {
                            type = RUILicenseKeyType.RUI_TRIAL;
                            if (feature.DaysLeft < 1)
                            {
                                time = RUILicenseKeyStatus.RUI_YES;
                            }

                            // For these two trial ids the label from the substring chain is
                            // replaced by a fixed kit name.
                            if (feature.SafenetId == "IPS_10X_PPM+")
                                product = "IPS POC KIT 60 days";
                            else if (feature.SafenetId == "IPS_10X_130PPM")
                                product = "IPS DEMO KIT 365 days";
                        }
                        else
                        {
                            type = RUILicenseKeyType.RUI_PERPETUAL;
                            // A perpetual id that the substring chain did not label, such as
                            // IPS_10X_90PPM, reports its raw id as the product. In the trial
                            // branch, such an id leaves the product as "Not activated".
                            if (product == "Not activated")
                            {
                                product = feature.SafenetId;
                            }
                        }
                        license = RUILicenseKeyStatus.RUI_YES;
                        matched = true;
                        break;
                    case "IPS_10X_Demo":
                    case "PegasusPreview":
                        // For these ids the expiry flag needs DaysLeft to be exactly 0, unlike the
                        // check against 1 in the cases above.
                        product = feature.SafenetId == "IPS_10X_Demo" ? "IPS Evaluation 60 days" : feature.SafenetId;
                        if (feature.DaysLeft == 0)
                        {
                            time = RUILicenseKeyStatus.RUI_YES;
                        }

                        type = RUILicenseKeyType.RUI_TRIAL;
                        license = RUILicenseKeyStatus.RUI_YES;
                        matched = true;
                        break;
                }
                if (matched) break;
            }
            // Every "IPS" in the label is replaced. For example, "IPS SMB Pro" with IMF active
            // becomes "IMF SMB Pro". A label without "IPS", such as "Not activated", is left as it
            // is.
            if (!string.IsNullOrEmpty(compname) && !string.IsNullOrEmpty(product)) product = product.Replace("IPS", compname);

            RuiSdk.SetProductData(product, culture, version, build);
            // The online and downloaded flags are always RUI_NO, and no key text is passed.
            RuiSdk.SetLicenseData((int)type, (int)time, (int)license, (int)online, (int)downloaded, "");
            // Opting out is done before StartSDK, so a user who disabled the setting is opted out
            // from the moment the SDK starts.
            if (!UserSettings.Current.UserIntelligence) RuiSdk.OptOut();

            // Start the Ruisdk
            RuiSdk.StartSDK();
            // The unhandled exception handler is hooked only after the SDK has started, and the
            // flag is set last, so no tracking call reaches the SDK before this point.
            Application.Current.DispatcherUnhandledException += OnUnhandledException;
            _ruiInitialized = true;
        }

        /// <summary>
        /// Returns "Pro" when any id in the comma-joined string contains IPS_10X_IHQC_, and
        /// "Essentials" otherwise, including for an empty string.
        /// </summary>
        private string ProEssentials(string feat)
        {
            return feat.Contains("IPS_10X_IHQC_") ? "Pro" : "Essentials";
        }

        /// <summary>
        /// Safe to call more than once: a repeat call finds the flag cleared and returns. StopSDK
        /// gets 5 as its argument before the SDK is disposed.
        /// </summary>
        public void RuiShutdown()
        {
            if (!_ruiInitialized) return;
            RuiSdk.StopSDK(5);
            RuiSdk.Dispose();
            _ruiInitialized = false;
        }

        /// <summary>
        /// Events with a null or empty name are dropped, while the category is passed through
        /// unchecked; the trailing empty string is the SDK's extra argument.
        /// </summary>
        public void TrackEvent(string category, string name)
        {
            if (!_ruiInitialized) return;
            if (string.IsNullOrEmpty(name)) return;

            RuiSdk.TrackEvent(category, name, "");
        }

        /// <summary>
        /// Same gating as TrackEvent; customValue is reported as the event's numeric value, for
        /// example the scanned page count from TrackOperations.
        /// </summary>
        public void TrackEventNumeric(string eventCategory, string eventName, double customValue)
        {
            if (!_ruiInitialized) return;
            if (string.IsNullOrEmpty(eventName)) return;

            RuiSdk.TrackEventNumeric(eventCategory, eventName, customValue, "");
        }

        /// <summary>
        /// A null project is ignored. The operation walk runs only when SystemVariables.VelvaNia()
        /// returns false, but the input event further down is sent in either case.
        /// </summary>
        public void TrackOperations(Project project, int scannedPages)
        {
            if (project is null) return;

            // Track the ImageProcessings, ZonesTypes, Operations and Barcodes
            if (!SystemVariables.VelvaNia())
            {
                // The sets are reused from one call to the next, so clearing them first keeps
                // names from an earlier project from being reported again.
                _imageProcessings.Clear();
                _zonesTypes.Clear();
                _operations.Clear();
                _barcodes.Clear();
                _powerImageProcessing = true;
                // If Children is not an IList<IHierarchicalData>, the cast yields null and the
                // walk returns at once, so only the input event gets reported.
                TrackOperations(project.Children as IList<IHierarchicalData>);
                TrackItems("ImageProcessing", _imageProcessings);
                TrackItems("Operations", _operations);
                TrackItems("ZoneTypes", _zonesTypes);
                TrackItems("Barcodes", _barcodes);
            }

            // Track the inputs
            var settings = project.InputType.Settings;
            // The checks go from most specific input type to least. File input reports "Mail" or
            // "File" according to its Mail flag, scanner input also stores its scanner code in
            // custom property slot 1, and any other input reports its settings Name.
            if (settings is IPSxPlugin.InputFileSettings inputFileSettings)
            {
                TrackEventNumeric("Input", inputFileSettings.Mail ? "Mail" : "File", scannedPages);
            }
            else if (settings is InputScanSettings inputScanSettings)
            {
                TrackEventNumeric("Input", "Scanner", scannedPages);
                RuiSdk.SetCustomProperty(1, inputScanSettings.ScannerCode);
            }
            else if (settings is InputScan32Settings inputScan32Settings)
            {
                TrackEventNumeric("Input", "Scanner32", scannedPages);
                RuiSdk.SetCustomProperty(1, inputScan32Settings.ScannerCode);
            }
            else
            {
                TrackEventNumeric("Input", project.InputType.Settings.Name, scannedPages);
            }
        }


        /// <summary>
        /// Sends one event per distinct name in the set, all under the same category; the order
        /// follows the set's enumeration.
        /// </summary>
        private void TrackItems(string category, HashSet<string> hashSet)
        {
            foreach (string name in hashSet)
            {
                TrackEvent(category, name);
            }
        }

        /// <summary>
        /// Null entries are skipped. Each entry is dispatched by its runtime type to the matching
        /// overload, and types not listed here are ignored without any report.
        /// </summary>
        private void TrackOperations(IList<IHierarchicalData> data)
        {
            if (data is null) return;

            foreach (IHierarchicalData hierarchicalData in data)
            {
                if (hierarchicalData is null) continue;

                switch (hierarchicalData)
                {
                    case SettingsCollection settingsCollection:
                        TrackOperations(settingsCollection);
                        break;
                    case PageDefinitionCollection pageDefinitionCollection:
                        TrackOperations(pageDefinitionCollection);
                        break;
                    case DocumentDefinitionCollection documentDefinitionCollection:
                        TrackOperations(documentDefinitionCollection);
                        break;
                    case BatchDefinitionCollection batchDefinitionCollection:
                        TrackOperations(batchDefinitionCollection);
                        break;
                    case OutputTypeCollection outputTypeCollection:
                        TrackOperations(outputTypeCollection);
                        break;
                }
            }
        }

        /// <summary>
        /// Hands each Settings entry in the collection to the per-settings TrackOperations
        /// overload, which adds its names to the shared sets.
        /// </summary>
        private void TrackOperations(SettingsCollection settingsCollection)
        {
            foreach (Settings inputSettings in settingsCollection)
            {
                TrackOperations(inputSettings);
            }
        }

        #endregion
    }

    #endregion
}
