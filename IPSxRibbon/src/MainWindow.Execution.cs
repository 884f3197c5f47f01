/*
 * Drives capture from the main window. Scan compiles the project, keeps one enabled input setting
 * and starts two STA threads. One thread gets an ExecutionScanContext for the scanning flow and
 * the other an ExecutionContext for the post-scanning data flow; these are the context types that
 * ScanExecute and Execute consume. Those methods run each flow through Begin, Prepare, a RunOnce
 * loop while it reports scanning, End, then Free or FreeContext. Worker errors reach the UI
 * through Send, which sets hasError. OnFinishScanning then joins the scan thread, updates managed
 * batches, shows summaries and releases _flow and _scanFlow.
 */
using IPSx.Api;
using IPSxApi;
using IPSxAttachment;
using IPSxControls;
using IPSxCore;
using IPSxCore.Exceptions;
using IPSxDesigner;
using IPSxPlugin;
using IPSxServiceApi;
using Microsoft.Windows.Controls.Primitives;
using Microsoft.Windows.Controls.Ribbon;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Device;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using WPFLocalizeExtension.Engine;
using IPSxCore.Threading;

namespace IPSxRibbon
{
    public partial class MainWindow : RibbonWindow, IProgressListener, IApplication, IEventListener, INotifyPropertyChanged, IHierarchicalDataClipBoardHost, IException
    {
        #region Private methods

        /// <summary>
        /// Runs the scanning flow once per input node. The tree is saved to the project cache first
        /// and the shared summary is replaced, so counts start from zero. A failed Begin or Prepare
        /// leaves the whole method, so any remaining inputs are not run.
        /// </summary>
        private void ScanExecute(ExecutionScanContext context)
        {
            Storage.Save(this.root, Project.Current.Cache);
            GlobalContext.SharedSummary = new Summary();
            foreach (Node item in context.Inputs)
            {
                // The same flow object from the context is reused for every input node.
                ScanFlow flow = context.Flow;
                var isAutoCreateDocument = GlobalContext.AutoCreateDocument;
                // Automatic document creation is off only while Begin runs; the finally below
                // restores the saved value whether Begin returns or throws.
                GlobalContext.AutoCreateDocument = false;
                bool isOk = false;
                // isRescanning is a window field, so the current context's flag is visible to
                // other members while this runs.
                isRescanning = context.IsRescanning;
                bool isManagedScanning = false;
                bool isAborted = false;
                bool isFreeing = context.IsFreeing;

                // Begin
                try
                {
                    isOk = flow.Begin(context.Output);
                }
                catch (Exception ex)
                {
                    this.hasError = true;
                    // Raises the wrapped exception on the UI thread at Send priority through a
                    // synchronous Invoke, so this worker waits on that call.
                    Dispatcher.Invoke(DispatcherPriority.Send, new DispatcherOperationCallback((a) =>
                    {
                        throw new Exception(Babl.GetString("ErrInitializing") + flow.Name, ex);
                    }), null);
                }
                finally
                {
                    GlobalContext.AutoCreateDocument = isAutoCreateDocument;
                }

                // isOk is still false when Begin threw, so the flow is released here before
                // leaving.
                if (!isOk)
                {
                    if (isFreeing)
                        Free(flow);
                    else
                        FreeContext(flow);

                    return;
                }

                // Prepare & Run
                try
                {
                    // A false Prepare leaves the method without calling End or freeing the flow.
                    if (!flow.Prepare(item, context.Output, context.InsertPoint, context.IsRescanning, context.IsAttaching, context.Operation))
                        return;

                    flow.Context.Global.ResetExportFlag = GlobalContext.Instance.ResetExportFlag;
                    flow.Context.Global.ResetFeatureUsage();

                    VariableCollection vars = flow.Context.Global.Variables;

                    DisableStopScan = false;

                    // Portrait is the default; a matching input settings type below overwrites it.
                    flow.GlobalContext.Arrangement = Arrangement.Portrait;

                    // The input type's settings are tested against three settings classes, and
                    // each match copies arrangement, size limits, sides and duplex into the flow's
                    // context. When none matches, only the Portrait default is set.
                    InputFileSettings fileSettings = Project.Current.InputType.Settings as InputFileSettings;
                    if (fileSettings != null)
                    {
                        flow.GlobalContext.Arrangement = fileSettings.Arrangement;
                        flow.GlobalContext.MinSize = fileSettings.MinSize;
                        flow.GlobalContext.MaxSize = fileSettings.MaxSize;
                        // Sides is 2 for duplex input and 1 otherwise.
                        flow.GlobalContext.Sides = fileSettings.IsDuplex ? 2 : 1;
                        flow.GlobalContext.Duplex = fileSettings.IsDuplex;
                        fileSettings.Bitonal = Project.Current.BitonalInputFile;
                    }
                    InputScanSettings scanSettings = Project.Current.InputType.Settings as InputScanSettings;
                    if (scanSettings != null)
                    {
                        // Managed scanning lets the run loop keep calling RunOnce after a stop
                        // request.
                        isManagedScanning = flow.IsInputScan;
                        flow.GlobalContext.Arrangement = scanSettings.Arrangement;
                        flow.GlobalContext.MinSize = scanSettings.MinSize;
                        flow.GlobalContext.MaxSize = scanSettings.MaxSize;
                        flow.GlobalContext.Sides = scanSettings.Duplex ? 2 : 1;
                        // Duplex needs Duplex set and ForceSimplex clear, while Sides only follows
                        // Duplex. For example, Duplex true with ForceSimplex true gives Sides 2
                        // and Duplex false.
                        flow.GlobalContext.Duplex = !scanSettings.ForceSimplex && scanSettings.Duplex;
                        GlobalContext.Instance.Duplex = flow.GlobalContext.Duplex;
                        // Stop-scan is disabled only when the scanner code starts with one of two
                        // prefixes, compared case-insensitively, and the settings name is exactly
                        // InputScan.
                        DisableStopScan = (scanSettings.ScannerCode.StartsWith("Canon", StringComparison.InvariantCultureIgnoreCase)
                            || scanSettings.ScannerCode.StartsWith("InoTec", StringComparison.InvariantCultureIgnoreCase)) &&
                            scanSettings.Name.Equals("InputScan");
                    }

                    InputScan32Settings scan32Settings = Project.Current.InputType.Settings as InputScan32Settings;
                    if (scan32Settings != null)
                    {
                        isManagedScanning = flow.IsInputScan;
                        flow.GlobalContext.Arrangement = scan32Settings.Arrangement;
                        flow.GlobalContext.MinSize = scan32Settings.MinSize;
                        flow.GlobalContext.MaxSize = scan32Settings.MaxSize;
                        flow.GlobalContext.Sides = scan32Settings.Duplex ? 2 : 1;
                        flow.GlobalContext.Duplex = !scan32Settings.ForceSimplex && scan32Settings.Duplex;
                        GlobalContext.Instance.Duplex = flow.GlobalContext.Duplex;
                        DisableStopScan = (scan32Settings.ScannerCode.StartsWith("Canon", StringComparison.InvariantCultureIgnoreCase)
                            || scan32Settings.ScannerCode.StartsWith("InoTec", StringComparison.InvariantCultureIgnoreCase)) &&
                            scan32Settings.Name.Equals("InputScan32");
                    }
                    // In multi-thread mode the shared instance gets the flow's sides and duplex
                    // values.
                    if (SystemVariables.IsMultiThreadFlow)
                    {
                        GlobalContext.Instance.Sides = flow.GlobalContext.Sides;
                        GlobalContext.Instance.Duplex = flow.GlobalContext.Duplex;
                    }
                        // On the first pass after a stop request the flow is aborted once. RunOnce
                        // then runs only if no stop was requested or scanning is managed. The loop
                        // ends when the flow stops reporting IsScanning.
                        do
                    {
                        if (isStopping && !isAborted)
                        {
                            flow.Abort();
                            isAborted = true;
                        }
                        if (!isStopping || isManagedScanning)
                        {
                            flow.RunOnce();
                        }
                    } while (flow.IsScanning);
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception ex)
                {
                    // A UserException is passed on unchanged; any other exception is wrapped with
                    // the localized running message and the flow name. A cancellation is swallowed
                    // by the catch above.
                    this.Send(Dispatcher, ex is UserException ? ex : new Exception(Babl.GetString("ErrRunning") + flow.Name, ex));
                }

                // End
                if (!isStopping || hasError)
                {
                    // End runs unless a stop was requested with no error. EndInError tells the
                    // flow whether an error was recorded, and the finally resets it to false.
                    try
                    {
                        GlobalContext.Instance.EndInError = this.hasError;
                        flow.End();
                    }
                    catch (Exception ex)
                    {
                        Send(Application.Current.Dispatcher, new Exception(Babl.GetString("ErrEnding") + flow.Name, ex));
                    }
                    finally
                    {
                        GlobalContext.Instance.EndInError = false;
                    }
                }

                // context.IsFreeing chooses a full Free over FreeContext.
                if (isFreeing)
                {
                    Free(flow);
                }
                else
                {
                    FreeContext(flow);
                }
            }
        }

        /// <summary>
        /// Runs the post-scanning data flow for each input node. It follows the same Begin,
        /// Prepare, run and End sequence as ScanExecute, with these additions: document and page
        /// counters are read before the run loop and written back after End; the endorser text is
        /// set from FastLink; _tokenSource is cancelled on every error so work holding its token
        /// sees the cancellation; rescan progress and thumbnails are updated. The tree is saved to
        /// the cache again at the end.
        /// </summary>
        private void Execute(IPSxServiceApi.ExecutionContext context)
        {
            // In multi-thread mode the save before the run is skipped; the save at the end of the
            // method still happens.
            if (!SystemVariables.IsMultiThreadFlow)
                Storage.Save(this.root, Project.Current.Cache);
            GlobalContext.SharedSummary = new Summary();
            // The null-conditional passes null to Initialize when the project has no such
            // parameter.
            FastLink.Initialize(Project.Current.Parameters.GetParameter("BOFICP")?.Value);
            if (GlobalContext.Instance.IsScanning)
                GlobalContext.Instance.SetEndorserText(FastLink.PrintCode);

            foreach (Node item in context.Inputs)
            {
                DataFlow flow = context.Flow;
                var isAutoCreateDocument = GlobalContext.AutoCreateDocument;
                GlobalContext.AutoCreateDocument = false;
                bool isOk = false;
                isRescanning = context.IsRescanning;
                bool isManagedScanning = false;
                bool isAborted = false;
                bool isFreeing = context.IsFreeing;

                // Begin
                try
                {
                    isOk = flow.Begin(context.Output);
                }
                catch (Exception ex)
                {
                    this.hasError = true;

                    // Cancels only once, and only if Scan has created a source.
                    if (_tokenSource != null && !_tokenSource.IsCancellationRequested)
                        _tokenSource.Cancel();

                    Dispatcher.Invoke(DispatcherPriority.Send, new DispatcherOperationCallback((a) =>
                    {
                        throw new Exception(Babl.GetString("ErrInitializing") + flow.Name, ex);
                    }), null);
                }
                finally
                {
                    GlobalContext.AutoCreateDocument = isAutoCreateDocument;
                }

                if (!isOk)
                {
                    if (isFreeing)
                        Free(flow);
                    else
                        FreeContext(flow);

                    return;
                }

                // Prepare & Run
                try
                {
                    if (!flow.Prepare(item, context.Output, context.InsertPoint, context.IsRescanning, context.IsAttaching, context.Operation))
                        return;

                    flow.Context.Global.ResetExportFlag = GlobalContext.Instance.ResetExportFlag;
                    flow.Context.Global.ResetFeatureUsage();

                    VariableCollection vars = flow.Context.Global.Variables;

                    // Loads the project's document and page counters into the flow's variables
                    // before any page is processed.
                    Project.Current.GetCounters(ItemType.Documents, ref vars);
                    Project.Current.GetCounters(ItemType.Pages, ref vars);
                    Project.Current.ReadSettingsCounter();

                    DisableStopScan = false;

                    flow.GlobalContext.Arrangement = Arrangement.Portrait;

                    InputFileSettings fileSettings = Project.Current.InputType.Settings as InputFileSettings;
                    if (fileSettings != null)
                    {
                        flow.GlobalContext.Arrangement = fileSettings.Arrangement;
                        flow.GlobalContext.MinSize = fileSettings.MinSize;
                        flow.GlobalContext.MaxSize = fileSettings.MaxSize;
                        flow.GlobalContext.Sides = fileSettings.IsDuplex ? 2 : 1;
                        flow.GlobalContext.Duplex = fileSettings.IsDuplex;
                        fileSettings.Bitonal = Project.Current.BitonalInputFile;
                    }
                    InputScanSettings scanSettings = Project.Current.InputType.Settings as InputScanSettings;
                    if (scanSettings != null)
                    {
                        isManagedScanning = flow.IsInputScan;
                        flow.GlobalContext.Arrangement = scanSettings.Arrangement;
                        flow.GlobalContext.MinSize = scanSettings.MinSize;
                        flow.GlobalContext.MaxSize = scanSettings.MaxSize;
                        flow.GlobalContext.Sides = scanSettings.Duplex ? 2 : 1;
                        flow.GlobalContext.Duplex = !scanSettings.ForceSimplex && scanSettings.Duplex;
                        GlobalContext.Instance.Duplex = flow.GlobalContext.Duplex;
                        DisableStopScan = (scanSettings.ScannerCode.StartsWith("Canon", StringComparison.InvariantCultureIgnoreCase)
                            || scanSettings.ScannerCode.StartsWith("InoTec", StringComparison.InvariantCultureIgnoreCase)) &&
                            scanSettings.Name.Equals("InputScan");
                        // Unlike ScanExecute, the scanner settings are also pushed into the shared
                        // system variables.
                        GlobalContext.Instance.SetSystemVariables(scanSettings);
                    }

                    InputScan32Settings scan32Settings = Project.Current.InputType.Settings as InputScan32Settings;
                    if (scan32Settings != null)
                    {
                        isManagedScanning = flow.IsInputScan;
                        flow.GlobalContext.Arrangement = scan32Settings.Arrangement;
                        flow.GlobalContext.MinSize = scan32Settings.MinSize;
                        flow.GlobalContext.MaxSize = scan32Settings.MaxSize;
                        flow.GlobalContext.Sides = scan32Settings.Duplex ? 2 : 1;
                        flow.GlobalContext.Duplex = !scan32Settings.ForceSimplex && scan32Settings.Duplex;
                        GlobalContext.Instance.Duplex = flow.GlobalContext.Duplex;
                        DisableStopScan = (scan32Settings.ScannerCode.StartsWith("Canon", StringComparison.InvariantCultureIgnoreCase)
                            || scan32Settings.ScannerCode.StartsWith("InoTec", StringComparison.InvariantCultureIgnoreCase)) &&
                            scan32Settings.Name.Equals("InputScan32");
                        GlobalContext.Instance.SetSystemVariables(scan32Settings);
                    }

                    // In multi-thread mode a stop request neither aborts the flow nor stops
                    // RunOnce, so the loop runs until the flow stops scanning.
                    do
                    {
                        // The page index shown is GetPage() + 1, so the page at index 0 is
                        // reported as page 1.
                        if (isRescanning)
                        {
                            // Report Rescan progress here.
                            Progress.SetPageIndex(Path.GetFileName(flow.GetDocumentPath()), flow.GetPage() + 1);
                        }
                        if (isStopping && !isAborted && !SystemVariables.IsMultiThreadFlow)
                        {
                            flow.Abort();
                            isAborted = true;
                        }
                        if (SystemVariables.IsMultiThreadFlow || !isStopping || isManagedScanning)
                        {
                            flow.RunOnce();
                        }
                        // Thumbnails are refreshed after each pass except while exporting; Page
                        // may be null.
                        if (!GlobalContext.Instance.IsExporting)
                            flow.GlobalContext.Page?.InvalidateThumbnail();
                        // Affichage progress window
                        if (IsProcessing)
                        {
                            // The progress window is shown on the UI thread only while processing
                            // continues without a stop or abort, the pointer is over this window,
                            // the window is inactive, and the progress window is not already
                            // visible.
                            this.Dispatcher.Invoke(new Action(() =>
                                {
                                    if (IsProcessing && !isStopping && !isAborted && IsMouseOver)
                                        if (!IsActive && !IdrsProgressWindow.Instance.IsVisible)
                                            IdrsProgressWindow.Instance.Show();
                                }));
                        }
                    } while (flow.IsScanning);
                }
                catch (Exception ex)
                {
                    // This catch also receives OperationCanceledException, which here cancels the
                    // token and is reported like any other error.
                    if (_tokenSource != null && !_tokenSource.IsCancellationRequested)
                        _tokenSource.Cancel();
                    // UserException and ScannerException are shown unchanged; other exceptions are
                    // wrapped with the localized running message.
                    if (ex is UserException || ex is ScannerException)
                        this.Send(Dispatcher, ex);
                    else
                        this.Send(Dispatcher, new Exception(Babl.GetString("ErrRunning") + flow.Name, ex));
                }

                // End
                if (!isStopping || hasError)
                {
                    try
                    {
                        GlobalContext.Instance.EndInError = this.hasError;
                        flow.End();
                    }
                    catch (Exception ex)
                    {
                        if (_tokenSource != null && !_tokenSource.IsCancellationRequested)
                            _tokenSource.Cancel();
                        Send(Application.Current.Dispatcher, new Exception(Babl.GetString("ErrEnding") + flow.Name, ex));
                    }
                    finally
                    {
                        GlobalContext.Instance.EndInError = false;
                    }

                }
                // Counters are written back after each input, whether or not End ran.
                Project.Current.WriteCounters();

                if (isFreeing)
                    Free(flow);
                else
                    FreeContext(flow);
            }
            // Saves the tree to the cache again after all inputs.
            Storage.Save(this.root, Project.Current.Cache);
        }

        /// <summary>
        /// Reports a worker-side error. It sets hasError, which makes End run even after a stop,
        /// logs the exception and breaks into an attached debugger. The throw is queued with
        /// BeginInvoke, so the calling thread continues while the exception is raised on the given
        /// dispatcher's thread. Finally it clears the item lock.
        /// </summary>
        void Send(Dispatcher dispatcher, Exception ex)
        {
            this.hasError = true;
            Log.TraceException(ex);
            // If in DEBUG mode in VS, Open the VS instance and break.
            if (Debugger.IsAttached)
                Debugger.Break();

            dispatcher.BeginInvoke(DispatcherPriority.Send, new DispatcherOperationCallback((a) =>
            {
                throw ex;
            }), null);
            Next.ItemHelper.Locked = false;
        }

        private void OnFinishScanning()
        {
            // Writes the scanning report as scanning.html in the project folder, if the flow has a
            // context.
            this._flow.GlobalContext?.GenerateReport(Project.Current.Path + "\\scanning.html");
            // With ResetVariables, image and document GUID variables are dropped from the shared
            // set; otherwise the flow's variables are merged into it.
            if (Project.Current.ResetVariables)
            {
                foreach (string key in (GlobalContext.Instance.Variables).Keys.ToList())
                {
                    if (key.StartsWith("Image.") || key.StartsWith("Document.GUID"))
                        (GlobalContext.Instance.Variables).Remove(key);
                }
            }
            else
                GlobalContext.Instance.Variables.Add(this._flow.GlobalContext?.Variables);

            // Removes keys of the form Image.<name>.Image. Length > 11 excludes the bare key
            // Image.Image, which is 11 characters and matches both tests; Image.1.Image, at 13
            // characters, is removed.
            foreach (var key in (GlobalContext.Instance.Variables).Keys
                .Where(x => x.StartsWith("Image.") && x.EndsWith(".Image") && x.Length > 11).ToList())
            {
                (GlobalContext.Instance.Variables).Remove(key);
            }

            Tree.Update();
            List.Update();
            Field.IsIgnoringValidation = false;
            FieldsetUI.IsInputDisabled = false;
            if (this.doPause)
                this.countDownControl.OnFinishScanning();
            // Blocks until the scanning thread finishes before the thread fields are cleared.
            this.scanThread.Join();
            Speedo.Stop();
            this.scanThread = null;
            this.postScanThread = null;
            // A batch whose current activity is capture is marked Completed with its external file
            // count. If the next activity is manual and authorized, it is made Available with the
            // last argument true.
            foreach (Node node in _captureBatches)
            {
                ManagedBatch managedBatch = GetManagedBatch(node);
                if (managedBatch != null)
                {
                    Activity currentActivity = managedBatch.CurrentActivity;
                    Activity nextActivity = managedBatch.NextActivity;
                    if (currentActivity.IsCapture)
                    {
                        managedBatch.ImageCount = node.CountExternalFiles();
                        ManagedProjectServiceFacade.UpdateManagedBatch(managedBatch, ActivityStatus.Completed, ProjectManager.CurrentUser.Id, Babl.GetString("Finish"), false);
                        if (nextActivity.IsManual && nextActivity.IsAuthorized)
                        {
                            ManagedProjectServiceFacade.UpdateManagedBatch(managedBatch, ActivityStatus.Available, ProjectManager.CurrentUser.Id, "", true);
                        }
                    }
                }
            }
            _captureBatches.Clear();
            CommandManager.InvalidateRequerySuggested();
            UserSettings.Current.AddScannedPages(_flow.Summary.ScannedPages);
            TrackOperations(Project.Current, _flow.Summary.ScannedPages);

            // Skipped images are counted on the scanning flow's summary, not on the post-scan
            // flow's.
            if (_scanFlow.Summary.Skipped > 0)
            {
                string message = String.Format(Babl.GetString("SkippedImages"), _scanFlow.Summary.Skipped);
                CMessageBox.Show(this, message,
                        Babl.GetString("Warning"),
                        eMessageBoxButton.OK,
                        eMessageBoxImage.Warning,
                        eMessageBoxResult.None);
            }

            var project = Project.Current;
            bool display = false;

            if (project != null)
            {
                // Auto-learning shows the wizard only if it has pages and then clears the flag, so
                // the next finish shows the normal summary. In that case display stays false and
                // no auto-export runs.
                if (project.AutoLearning)
                {
                    WizardControl wizard = new WizardControl(new AutoLearningContext(_flow.Summary, this.root));

                    if (wizard.HasPages)
                    {
                        wizard.ShowDialog();
                    }
                    project.AutoLearning = false;
                }
                else if (this._flow.Summary != null)
                {
                    // display is true only when the summary has pages; it later decides whether
                    // ExportAll runs for AutoProcess projects.
                    display = this._flow.Summary.PageCount > 0;
                    if (project.ShowScanSummary)
                        SummaryControl.ShowDialog(this._flow.Summary, this);
                }

                project.ClearFlows();
            }
            IsScanning = false;
            btnDesigner.IsEnabled = true;

            if (this._flow.GlobalContext != null)
            {
                this._flow.GlobalContext.IsCancelling = false;
            }
            this.processingFlow = null;
            // After this point _flow and _scanFlow are null; the code below relies on
            // Project.Current and window state only.
            this._scanFlow.Free(/*isReleasing*/ true);
            this._scanFlow = null;
            this._flow = null;

            // Removes the stealth batch that Scan added as the scanning thread's output.
            if (Node.StealthMaster.HasChildren())
            {
                Node.StealthMaster.CleanUpChildren(true/*first in batch*/, true);
            }

            this.UpdateInputs();
            if (display)
                if (Project.Current != null && Project.Current.AutoProcess)
                    ExportAll();

            SendEvent(ScriptEvent.OnFinishScanning);

            // Depending on FieldsPanelRefresh, either the selected item is shown again or only the
            // details are updated.
            if (!SystemVariables.FieldsPanelRefresh)
                this.Show(this.SelectedItem);
            else
                UpdateDetails();
            Fields0?.Refresh();
            Fields1?.Refresh();
            Fields2?.Refresh();

            if (Project.Current.AutoSelectInvalid)
                FocusFirstInvalidNode(this.SelectedItem);
            CommandManager.InvalidateRequerySuggested();
            // Clears the print code and endorser text set up in Execute.
            FastLink.PrintCode = string.Empty;
            GlobalContext.Instance.SetEndorserText(string.Empty);

            CleanTemporaryScanFolder();
        }

        /// <summary>
        /// Reuses the countdown control while it is still loaded and creates a new one otherwise.
        /// It binds the control to the current scan settings with Scan as its callback, then shows
        /// it through the dispatcher.
        /// </summary>
        void ShowCountDownWindow()
        {
            if (this.countDownControl == null || !this.countDownControl.IsLoaded)
            {
                this.countDownControl = CountDownControl.InitDialog("");
            }
            this.countDownControl.Init(this.scanSettings, this.Scan);
            Dispatcher.Invoke(DispatcherPriority.Normal, (System.Action)CountDownControl.Show);
        }
        #endregion
        #region Primary commands
        /// <summary>
        /// Regenerates the project's data flow, optionally from the given files. Returns true only
        /// when a project is loaded and generation reported no errors; errors are shown in the
        /// summary dialog.
        /// </summary>
        private bool Compile(string[] files = null)
        {
            Project project = Project.Current;
            if (project == null)
            {
                MessageBox.Show(Babl.GetString("LoadProject"));
                return false;
            }

            // Generation du flow
            project.GenerateDataFlow(files);

            // Affichage des erreurs
            if (!project.Errors.Any())
                return true;
            SummaryControl.ShowErrors(project, this);
            return false;
        }

        /// <summary>
        /// Scanner et lancer l'ensemble des traitements d'import et conversion des fichiers en images.
        /// </summary>
        void Scan()
        {
            Scan(false);
        }
        /// <summary>
        /// Prepares state and starts the scanning and post-scanning threads. Multi-thread mode is
        /// set before compiling, so the flow is generated in that mode and the run loops in Execute
        /// use it.
        /// </summary>
        void Scan(bool isAttaching, string[] files = null)
        {
            IPSxCore.SystemVariables.ShowLogsForced = false;
            IPSxCore.SystemVariables.IsMultiThreadFlow = true;

            if (!this.Compile(files))
                return;

            GlobalContext.Instance.ResetSummary();

            SetState(MainWindowState.Navigator);
            btnDesigner.IsEnabled = false;

            expOperations.Visibility = System.Windows.Visibility.Collapsed;
            expProperties.Visibility = System.Windows.Visibility.Collapsed;
            Project project = Project.Current;

            if (project == null)
            {
                MessageBox.Show(Babl.GetString("LoadProject"));
                return;
            }

            // Keeps the first post-scanning flow; First() throws if the project has none.
            this._flow = project.PostScanning.First();

            this._scanFlow = project.ScanningFlow;
            ScanFlow scanFlow = project.ScanningFlow;
            Settings input = null;

            Settings candidate = null;
            if (scanFlow != null)
            {
                // The first Input setting becomes input, and the first enabled one becomes the
                // candidate; later enabled ones are disabled. For example, with A disabled, B
                // enabled and C enabled, input is A, the candidate is B, and C gets disabled.
                foreach (Settings s in scanFlow.EnumerateAllInCategory("Input"))
                {
                    if (input == null)
                        input = s;

                    if (!s.IsDisabled)
                    {
                        if (candidate == null)
                            candidate = s;
                        else
                            s.IsDisabled = true;
                    }
                }
                // Connectors are searched only when the scanning flow has no Input setting at all.
                if (input == null) // if no input found search in Connectors
                    foreach (Settings s in scanFlow.EnumerateAllInCategory("Connector"))
                    {
                        if (input == null)
                            input = s;

                        if (!s.IsDisabled)
                        {
                            if (candidate == null)
                                candidate = s;
                            else
                                s.IsDisabled = true;
                        }
                    }
            }
            if (input == null)
            {
                CMessageBox.Show(Babl.GetString("NoInputError"), "", eMessageBoxButton.OK, eMessageBoxImage.Error, eMessageBoxResult.None);
                return;
            }

            if (candidate == null)
            {
                // When nothing is enabled, the user may enable the first input. The settings are
                // saved to a .scan file beside the definition and loaded back, and the candidate
                // is looked up again by its Guid from the reloaded flow.
                if (MessageBox.Show(String.Format(Babl.GetString("NoInputMessage"), input.Name), Babl.GetString("ScanningSimple"), MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                    return;

                input.IsDisabled = false;
                candidate = input;
                try
                {
                    string temp = Path.ChangeExtension(scanFlow.DefinitionPath, ".scan");
                    scanFlow.SaveSettings(temp, true, true);
                    if (!File.Exists(temp))
                        return;
                    var candidateId = candidate.Guid;
                    scanFlow.LoadSettings(temp, false);
                    candidate = scanFlow.Find(candidateId);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }
            }

            // The project's JPEG quality becomes the image default and is also set as an option on
            // the chosen input.
            int jpegQuality = project.JpegQuality;
            IPSxCore.Image.SetDefaultJpegQuality(jpegQuality);
            candidate.SetOption("jpegQuality", jpegQuality.ToString());

            candidate.SetOption("duplex", Project.Current.InputType.Settings.GetOption("duplex"));

            string scannerName = "";

            // Pausing with a countdown happens only when the scanner settings enable pause and the
            // scanning side has no feeder enabled.
            if (candidate is InputScanSettings)
            {
                scanSettings = candidate as InputScanSettings;
                scannerName = scanSettings.Scanner is null ? "" : scanSettings.Scanner.Name;
                scanSettings.SendOptionsToScanner();
                doPause = scanSettings.PauseEnabled;
                doPause = doPause && !scanSettings.ScanningSide.FeederEnabled();
            }

            InputFileSettings inputFileSettings = candidate as InputFileSettings;
            if (inputFileSettings != null)
            {
                scannerName = "Files";
                // An interactive or invalid file input opens the settings editor; a cancelled edit
                // or a still-invalid result stops the scan.
                if (inputFileSettings.IsInteractive || !inputFileSettings.Validate(true))
                {
                    if (!EditSettings(candidate))
                        return;

                    if (!inputFileSettings.Validate())
                        return;
                }
            }

            SystemVariables.ScannerName = scannerName;
            if (this.doPause)
            {
                this.ShowCountDownWindow();
                this.countDownControl.StartScanning();
            }

            Field.IsIgnoringValidation = false;
            FieldsetUI.IsInputDisabled = true;
            // State is reset before the threads start: no error, scanning on, no stop pending,
            // abort event cleared.
            this.hasError = false;
            this.IsScanning = true;
            this.isStopping = false;
            this.AbortEvent.Reset();

            Speedo.Start();

            Node selectedNode = null;
            // The selected folder is the target only if it is not deleted and the scanning flow
            // has no Sorting step. A checked-in folder gets a new document created at the root,
            // which becomes the target instead.
            if (this.SelectedFolder != null)
            {
                Node folder = this.SelectedFolder.Node;

                if (!folder.IsDeleted)
                {
                    folder.IsExpanded = true;
                    // do not insert in the folder selected if the folder is the look-in folder.
                    var batchFlow = scanFlow.FindByCategory("Sorting");
                    if (batchFlow == null)
                    {
                        selectedNode = folder;
                    }

                    if (folder.IsCheckedIn)
                    {
                        Item newFolder = Folder.Create(this.root, ItemType.Document, true);
                        selectedNode = this.root.Add(newFolder);
                        this.Goto(selectedNode, true);
                    }

                }
            }

            // Falls back to the selected item when no folder target was chosen.
            if (selectedNode == null)
                selectedNode = this.SelectedItem;

            project.Dispatcher = Dispatcher;

            if (project.ShowLogs)
            {
                SummaryControl.ShowLogs(project, this);
            }
            GlobalContext.TemporaryStorage = false;
            if (!SystemVariables.FieldsPanelRefresh)
                UpdateRightPanel(null);

            ScanningContext scanningContext = Node.NewScanningContext();

            // Disposes the previous token source and creates the one that Execute cancels on
            // errors. The ordered task queue receives its token and the configured thread count.
            _tokenSource?.Dispose();
            _tokenSource = new CancellationTokenSource();
            GlobalContext.Instance.OrderedScanTasks = new OrderedTasks<ImageContract>(
                SystemVariables.Threads, _tokenSource.Token);

            GlobalContext.StartTime = DateTime.UtcNow;

            this.scanThread = new Thread(this.Scanning)
            {
                Name = "Scanning",
                Priority = ThreadPriority.AboveNormal
            };

            // A Stealth batch holding one Stealth document is the scanning thread's output.
            // Children[0].Children[0] below addresses it when StealthMaster was empty, and
            // OnFinishScanning cleans it up.
            Batch stealthBatch = new Batch("Stealth");
            stealthBatch.Node.Add(new Document("Stealth"));

            Node.StealthMaster.Add(stealthBatch);

            // Both worker threads are set to the single-threaded apartment before Start.
            this.scanThread.SetApartmentState(ApartmentState.STA);
            this.scanThread.Start(new ExecutionScanContext(scanFlow, null, Node.StealthMaster.Children[0].Children[0], Node.StealthMaster.Children[0].Children[0], false, false, isAttaching, CurrentScanMode.Mode, uint.MaxValue, null));

            this.postScanThread = new System.Threading.Thread(this.PostScanning)
            {
                Name = "PostScanning",
                Priority = ThreadPriority.AboveNormal
            };

            // This is the same first post-scanning flow stored in _flow above.
            DataFlow flow = project.PostScanning.First();

            this.postScanThread.SetApartmentState(ApartmentState.STA);
            this.postScanThread.Start(new IPSxServiceApi.ExecutionContext(flow, null, selectedNode, this.SelectedItem, false, false, isAttaching, CurrentScanMode.Mode, uint.MaxValue, scanningContext));
        }

        /// <summary>
        /// A ScanMode parameter runs one scan in that mode and then restores Append. A Settings
        /// parameter enables only the matching input and disables the rest. Any other parameter
        /// does nothing.
        /// </summary>
        private void OnSetSource(object sender, ExecutedRoutedEventArgs e)
        {
            ScanMode mode = e.Parameter as ScanMode;
            if (mode != null)
            {
                CurrentScanMode = mode;
                Scan();
                CurrentScanMode = ScanMode.Append;
                return;
            }

            Settings settings = e.Parameter as Settings;
            if (settings == null)
            {
                return;
            }
            foreach (Settings item in this.Inputs)
            {
                item.IsEnabled = item == settings;
            }
        }

        private void OnScan(object sender, ExecutedRoutedEventArgs e)
        {
            Scan();
        }
        void Scan(ScanOperation scanMode)
        {
            // FirstOrDefault yields null when no mode matches; Append is restored after the scan.
            this.CurrentScanMode = ScanMode.All.FirstOrDefault(m => m.Mode == scanMode);
            Scan();
            this.CurrentScanMode = ScanMode.Append;
        }

        void OnInsertAfter(object sender, ExecutedRoutedEventArgs e)
        {
            Scan(ScanOperation.InsertAfter);
        }

        void OnInsertBefore(object sender, ExecutedRoutedEventArgs e)
        {
            Scan(ScanOperation.InsertBefore);
        }

        /// <summary>
        /// Scans in attaching mode, which is passed through to both thread contexts.
        /// </summary>
        void OnAttachCmd_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Scan(true);
        }
        #endregion
    }
}
