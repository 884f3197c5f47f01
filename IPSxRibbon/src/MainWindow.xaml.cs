/*
 * Gathers usage telemetry and reports unhandled exceptions to the RUI SDK, and drives the
 * designer's selection, editing and image preview. The TrackOperations overloads walk definitions,
 * output types and settings, and fill the _operations, _imageProcessings, _zonesTypes and
 * _barcodes lists. Select is the central router: it closes the current edit, shows the panel that
 * matches the selected node's type, and records lastSelectedItem. ShowProperties opens an edit on
 * editable panels, and EndEdit later commits or cancels it. RefreshSettings queues preview
 * requests under the Synch gate and signals WakeUp. A single background thread running Preview
 * takes only the newest request and runs OnPreview, which reports completion through
 * OnFinishPreview on the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using IPSx.Api;
using idr.net;
using IPSxCore;
using IPSxControls;
using IPSxDesigner;
using IPSxManager.GridControl;
using IPSxPlugin;
using IPSxServiceApi;
using WPFLocalizeExtension.Engine;
using static RUISDK_5_4_2.RUISDKUI;
using TreeViewItem = IPSxDesigner.TreeViewItem;
using ProgressBar = IPSxControls.ProgressBar;
using WPFLocalizeExtension.Extensions;

namespace IPSxRibbon {
    public partial class MainWindow
    {
        #region Tracking

        /// <summary>
        /// Passes each document definition's children to the overload for hierarchical lists. The
        /// `as` cast gives null when Children is not an IList&lt;IHierarchicalData&gt;.
        /// </summary>
        private void TrackOperations(DocumentDefinitionCollection documentDefinitionCollection)
        {
            foreach (var documentDefinition in documentDefinitionCollection)
            {
                TrackOperations(documentDefinition.Children as IList<IHierarchicalData>);
            }
        }

        /// <summary>
        /// Passes each batch definition's children to the overload for hierarchical lists, the same
        /// way the document overload does.
        /// </summary>
        private void TrackOperations(BatchDefinitionCollection batchDefinitionCollection)
        {
            foreach (var definition in batchDefinitionCollection)
            {
                TrackOperations(definition.Children as IList<IHierarchicalData>);
            }
        }

        /// <summary>
        /// Disabled output types add nothing. For an enabled type, its children are walked, one
        /// "Output" event is sent per destination, and one more is sent for the format when the
        /// format has a name.
        /// </summary>
        private void TrackOperations(OutputTypeCollection outputTypeCollection)
        {
            foreach (var outputType in outputTypeCollection)
            {
                if (!outputType.IsEnabled) continue;

                TrackOperations(outputType.Children as IList<IHierarchicalData>);
                foreach (var destination in outputType.Destinations)
                {
                    string destinationString = string.Empty;
                    destinationString = destination.Name;
                    // The event label is remapped here, so a destination named "ConnectorCopyFile"
                    // is tracked as ("Output", "Folder"). Other destination names are sent
                    // unchanged.
                    if (destinationString == "ConnectorCopyFile") destinationString = "Folder";
                    TrackEvent("Output", destinationString);
                }

                if (!string.IsNullOrEmpty(outputType.Format.Name)) TrackEvent("Output", outputType.Format.Name);
            }
        }

        /// <summary>
        /// Passes each page definition's children to the overload for hierarchical lists.
        /// </summary>
        private void TrackOperations(PageDefinitionCollection pageDefinitionCollection)
        {
            foreach (var pageDefinition in pageDefinitionCollection)
            {
                TrackOperations(pageDefinition.Children as IList<IHierarchicalData>);
            }
        }

        /// <summary>
        /// Disabled settings add nothing. An operation stack adds each enabled element's name,
        /// extract settings add zone kinds and barcode symbologies, and any other settings type
        /// adds its own Name to _operations.
        /// </summary>
        private void TrackOperations(Settings settings)
        {
            if (settings.IsDisabled) return;

            switch (settings)
            {
                case OperationStackSettings operationStackSettings:
                    foreach (var el in operationStackSettings.Stack.Elements)
                    {
                        if (el.Settings.IsDisabled) continue;
                        // While _powerImageProcessing is set, names get a "Power" prefix, so an
                        // element named "Deskew" is recorded as "PowerDeskew".
                        _imageProcessings.Add(!_powerImageProcessing ? el.Settings.Name : (@"Power" + el.Settings.Name));
                    }

                    // The flag is cleared after one stack, so the prefix applies only to the next
                    // operation stack that is processed.
                    _powerImageProcessing = false;
                    break;
                case ExtractSettings extract:
                {
                    foreach (var zone in extract.Zones)
                    {
                        // The anchor-text test stands apart from the else-if chain below, which
                        // starts at the anchor-shape test. A zone that is both anchor text and a
                        // barcode therefore adds "AnchorText" and also "Barcode".
                        if (zone.IsAnchorText) _zonesTypes.Add("AnchorText");
                        if (zone.IsAnchorShape) _zonesTypes.Add("AnchorShape");
                        else if (zone.IsBarcode)
                        {
                            _zonesTypes.Add("Barcode");
                            // Only the symbology of the primary barcode settings is recorded.
                            _barcodes.Add(zone.BcrSettings.Primary.Symbology.ToString());
                        }
                        else if (zone.IsPatch) _zonesTypes.Add("Patch");
                        else if (zone.IsCheckMark) _zonesTypes.Add("CheckMark");
                        else if (zone.IsText) _zonesTypes.Add("Text");
                        else if (zone.IsTextFinder) _zonesTypes.Add("TextFinder");
                    }

                    break;
                }
                default:
                    _operations.Add(settings.Name);
                    break;
            }
        }

        /// <summary>
        /// Forwards exceptions that reach the WPF dispatcher unhandled. The null-conditional passes
        /// null when the arguments are missing, and TrackException ignores null.
        /// </summary>
        private void OnUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            TrackException(e?.Exception);
        }

        /// <summary>
        /// Nothing is sent until the RUI SDK is initialized. The innermost exception is reported,
        /// using the class and method from frame 0 of its stack trace, which is where that
        /// exception was thrown.
        /// </summary>
        public void TrackException(Exception exception)
        {
            if (!_ruiInitialized || exception == null)
            {
                return;
            }

            while (exception.InnerException != null)
                exception = exception.InnerException;

            var stackTrace = new StackTrace(exception, true);
            // An exception that was never thrown has no frames, and then nothing is reported.
            if (stackTrace.GetFrame(0) == null) return;
            var method = stackTrace.GetFrame(0).GetMethod().Name;
            var className = stackTrace.GetFrame(0).GetMethod().DeclaringType?.Name ?? string.Empty;
            var message = exception.Message;
            var stackTraceFull = exception.StackTrace;
            
            RuiSdk.TrackException(new RUISDK_5_4_2.RUIExceptionEvent(className, method, message, stackTraceFull), "");

        }
        #endregion

        /// <summary>
        /// Works only in design mode. When the tree is hidden and a previous selection exists, it
        /// returns; otherwise it reopens editing on editableObject and reselects the last item,
        /// falling back to the current project's properties.
        /// </summary>
        private void OnProjectTreeVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!IsInDesignMode) return;
            if (!(bool) e.NewValue && lastSelectedItem != null) return;

            if (editableObject != null)
            {
                editableObject.BeginEdit();
            }
            if (lastSelectedItem != null)
            {
                Select(lastSelectedItem);
            }
            else if (IPSxServiceApi.Project.Current != null)
            {
                Select(IPSxServiceApi.Project.Current.Properties);
                // Marks the properties node as selected in the tree so that the tree matches the
                // panel just shown.
                IPSxServiceApi.Project.Current.Properties.IsSelected = true;
            }
        }

        /// <summary>
        /// Inserts data through DesignerHelper and registers an undo change that remembers the
        /// previous selection. Precondition: the tree must have at least one selected item, because
        /// First() throws on an empty selection.
        /// </summary>
        private void AddElements(IHierarchicalData data)
        {
            var currentkSelectedItem = DesignerHelper.ProjectTree.Tree.SelectedItems.First();
            var newItem = DesignerHelper.Add(data);
            // Refactor runs after every add attempt, even when Add returned null.
            IPSxServiceApi.Project.Current.Refactor();
            if (newItem != null)
            {
                // An undo entry is recorded only when an item was actually created. Its
                // SelectedItem is the node that was selected before the add, and the undo handler
                // reselects it.
                AddHierarchicalChange change = new AddHierarchicalChange(newItem);
                change.SelectedItem = currentkSelectedItem;
                change.UndoEvent += UndoAddHierarchical;
                change.RedoEvent += RedoAddHierarchical;
                UndoManager.Add(change);
            }
            // When the tree already holds the new item as its selection, forceUpdate bypasses
            // Select's early return for an item equal to lastSelectedItem. Otherwise the tree
            // itself is asked to select the new item.
            if (DesignerHelper.ProjectTree.Tree.SelectedItems.First() == newItem) Select(newItem, true);
            else if (newItem != null) DesignerHelper.SelectItem(newItem);
        }

        /// <summary>
        /// Undo handling here only restores the selection captured in AddElements. Senders that are
        /// not AddHierarchicalChange are ignored.
        /// </summary>
        private static void UndoAddHierarchical(object sender, ContainerEventArgs e)
        {
            var addChange = sender as AddHierarchicalChange;
            if (addChange == null) return;

            DesignerHelper.SelectItem(addChange.SelectedItem);
        }

        /// <summary>
        /// Redo leaves the selection unchanged.
        /// </summary>
        private static void RedoAddHierarchical(object sender, ContainerEventArgs e)
        {
        }

        private void RemoveElements(IHierarchicalData data)
        {
            DesignerHelper.Remove(data);
        }

        private void Tree_OnRemoveObject(object sender, RoutedEventContainerArgs<IHierarchicalData> e)
        {
            RemoveElements(e.InnerObject);
        }

        private void Tree_OnAddObject(object sender, RoutedEventContainerArgs<IHierarchicalData> e)
        {
            AddElements(e.InnerObject);
        }

        /// <summary>
        /// A pure deselection (nothing added) changes nothing. Otherwise the add button is shown
        /// and each added item is passed to Select, so the last added item ends up as
        /// lastSelectedItem. Items that are not IHierarchicalData become null, and Select ignores
        /// null.
        /// </summary>
        private void Tree_SelectionsChanged(object sender, SelectionsChangedEventArgs e)
        {
            if (e.AddedItems.Count == 0) return;

            btnAdd.Visibility = Visibility.Visible;

            if (e.SelectedItems.Count == 0) return;
            {
                foreach (var o in e.AddedItems)
                {
                    Select(o as IHierarchicalData);
                }
            }
        }

        public void SelectItem(object item)
        {
            // Switching to the Designer state comes first, because Select returns early whenever
            // the window is not in design mode.
            SetState(MainWindowState.Designer);
            DesignerHelper.ProjectTree.Tree.SelectItem(item as IHierarchicalData);
        }

        /// <summary>
        /// Closes the edit started by ShowProperties. A valid EditableControl is committed. An
        /// invalid one is cancelled and the tree returns to the last selected item, except a
        /// FieldsetUI, which stays in edit and stays held. Any other editable object is always
        /// committed.
        /// </summary>
        private void EndEdit()
        {
            if (editableObject == null) return;
            if (editableObject is EditableControl control && control.IsValid())
            {
                editableObject.EndEdit();
                editableObject = null;
            }
            else if (editableObject is EditableControl)
            {
                if (!(editableObject is FieldsetUI))
                {
                    editableObject.CancelEdit();
                    editableObject = null;
                    DesignerHelper.SelectItem(this.lastSelectedItem);
                }
            }
            else
            {
                editableObject.EndEdit();
                editableObject = null;
            }
        }

        /// <summary>
        /// Chooses and fills the panel for the item's runtime type. The &amp;&amp; binds tighter
        /// than ||, so the design-mode check applies even with forceUpdate: a forced call outside
        /// design mode still returns. _properties is set only in the Settings branch; in every
        /// other branch UpdateRightPanel receives null.
        /// </summary>
        public void Select(IHierarchicalData item, bool forceUpdate = false)
        {
            if (item == null || (!forceUpdate && item == lastSelectedItem || !this.IsInDesignMode)) return;

            FrameworkElement _properties = null;
            // The previous panel's edit is committed or cancelled before any panel is rebound to
            // the new item.
            EndEdit();

            // CurrentSettings follows the selection: a Settings node becomes current itself, and a
            // Zone makes its nearest Settings ancestor current.
            if (item is Settings) IPSxCore.Selection.Instance.CurrentSettings = item as Settings;
            else if (item is Zone) IPSxCore.Selection.Instance.CurrentSettings = item.FindAncestorOfType<Settings>();

            if (item is BatchDefinition)
            {
                var definition = (BatchDefinition) item;
                // The SystemVariables flag chooses between the batch fields panel and the batch
                // definition properties panel. The document branch below follows the same pattern.
                if (SystemVariables.ShowFieldsInBatches)
                {
                    this.batchFields.BatchDefinition = definition;
                    Show(batchFields, true);
                }
                else
                {
                    this.batchDefinitionProperties.BatchDefinition = definition;
                    Show(batchDefinitionProperties, true);
                }
            }
            else if (item is BatchFieldsDefinition)
            {
                var fields = (BatchFieldsDefinition) item;
                this.batchFields.BatchDefinition = fields.Definition;
                Show(batchFields, true);
            }
            else if (item is DocumentDefinition)
            {
                var definition = (DocumentDefinition) item;
                if (SystemVariables.ShowFieldsInDocuments)
                {
                    this.documentFields.DocumentDefinition = definition;
                    Show(documentFields, true);
                }
                else
                {
                    this.documentDefinitionProperties.DocumentDefinition = definition;
                    Show(documentDefinitionProperties, true);
                }
            }
            else if (item is DocumentFieldsDefinition)
            {
                var fields = (DocumentFieldsDefinition) item;
                this.documentFields.DocumentDefinition = fields.Definition;
                Show(documentFields, true);
            }
            else if (item is OutputType)
            {
                this.outputTypeProperties.Initialize(item as OutputType);
                Show(this.outputTypeProperties, true);
            }
            else if (item is OutputTypeCollection)
            {
                Show(this.outputTypesControl, true);
                // Outputs is set to null first, so the assignment is a real change even when the
                // same collection is selected again.
                this.outputTypesControl.Outputs = null;
                this.outputTypesControl.Outputs = item as OutputTypeCollection;
            }
            else if (item is ProjectProperties)
            {
                Show(this.projectProperties, true);
                this.projectProperties.Project = Project.Current;
            }
            else if (item is FieldDescriptorCollection)
            {
                this.fieldDescriptors.Fields = item as FieldDescriptorCollection;
                Show(this.fieldDescriptors, true);
            }
            else if (item is FieldDescriptor)
            {
                this.fieldDescriptorProperties.DescriptorProperties.Descriptor = item as FieldDescriptor;
                Show(this.fieldDescriptorProperties, true);
            }
            else if (item is PageDefinition)
            {
                // Coming from a different kind of item, or from a page with another parent,
                // selects the parent first through a recursive Select. The page is then shown and,
                // at the end, becomes lastSelectedItem.
                if (lastSelectedItem != null && !(lastSelectedItem is PageDefinition) || (lastSelectedItem is PageDefinition && !lastSelectedItem.Parent.Equals(item.Parent)))
                {
                    Select(item.Parent);
                }

                var page = item as PageDefinition;
                this.pageProperties.DataContext = page;
                Show(this.pageProperties, true);
            }
            else if (item is SettingsCollection)
            {
                // The parent is selected first unless the previous item was a settings collection
                // under the same non-null parent.
                if (lastSelectedItem == null || !(lastSelectedItem is SettingsCollection) || (lastSelectedItem is SettingsCollection && lastSelectedItem.Parent != null && !lastSelectedItem.Parent.Equals(item.Parent)))
                {
                    Select(item.Parent);
                }

                SettingsCollection settings = item as SettingsCollection;
                this.Show(this.ImageView, true);

                if (settings.Count > 0)
                {
                    // The preview uses the last settings in the collection. It is skipped when the
                    // previous selection was a zone inside this same collection.
                    if (!(lastSelectedItem is Zone && (lastSelectedItem as Zone).FindAncestorOfType<SettingsCollection>() == item)) RefreshSettings(settings.Last());
                }
                else
                {
                    // An empty collection has nothing to preview. The viewer shows the current
                    // image of the nearest page, batch or document, then the project's current
                    // image, and is cleared when there is none.
                    PageDefinition page = settings.FindAncestorOfType<PageDefinition>();
                    BatchDefinition batch = settings.FindAncestorOfType<BatchDefinition>();
                    DocumentDefinition doc = settings.FindAncestorOfType<DocumentDefinition>();

                    if (page != null) this.ImageView.Set(page.CurrentImage.Image.Node);
                    else if (batch != null) this.ImageView.Set(batch.CurrentImage.Image.Node);
                    else if (doc != null) this.ImageView.Set(doc.CurrentImage.Image.Node);
                    else
                    {
                        var project = IPSxServiceApi.Project.Current;
                        if (project.CurrentImage != null && project.CurrentImage.Image != null)
                            this.ImageView.Set(project.CurrentImage.Image.Node);
                        else
                            this.ImageView.Set();
                    }
                }

                this.Show(this.ImageView, true);
                // Zones, tool and current zone are cleared, because a collection node has no zones
                // of its own to edit.
                IPSxControls.ImageViewer.Instance.Zones = null;
                IPSxControls.ImageViewer.Instance.Tool = Tool.None;
                IPSxControls.ImageViewer.Instance.CurrentZone = null;
            }
            else if (item is Settings)
            {
                IHierarchicalData previousSelectedItem = lastSelectedItem;
                if (lastSelectedItem != null && lastSelectedItem is Zone && (lastSelectedItem as Zone).FindAncestorOfType<Settings>() == item)
                {
                    IPSxControls.ImageViewer.Instance.CurrentZone = null;
                }
                this.Show(this.ImageView, true);

                Settings settings = item as Settings;

                // Settings whose parent is displayed as "Outputs" (compared case-insensitively)
                // get no preview and no properties panel. Only the zone and tool handling below
                // applies to them.
                if (settings.Parent.DisplayName.Equals("Outputs", StringComparison.InvariantCultureIgnoreCase) == false)
                {
                    // Without an earlier selection the settings are always refreshed.
                    if (previousSelectedItem == null || settings != previousSelectedItem.FindAncestorOfType<Settings>())
                    {
                        RefreshSettings(settings);
                    }
                    else { IPSxControls.ImageViewer.Instance.Visibility = Visibility.Visible; }

                    // The panel is requested for the Direct design mode. Only a FrameworkElement
                    // is shown, and it is also what UpdateRightPanel receives.
                    _properties = settings.GetUserInterface(nameof(DesignMode.Direct)) as FrameworkElement;
                    if (_properties != null)
                    {
                        ShowProperties(_properties);
                        if (_properties is OperationStackControl stackSettingsControl) stackSettingsControl.Settings = settings as OperationStackSettings;
                        if (_properties is OperationStackControl control)
                        {
                            if (imageChanged == null)
                            {
                                imageChanged = this.DesignerView_ImageChanged;
                            }

                            // Removing the handler before adding it keeps exactly one
                            // subscription, even when the same control is shown many times.
                            control.ImageChanged -= this.DesignerView_ImageChanged;
                            control.ImageChanged += this.DesignerView_ImageChanged;
                        }
                    }
                }

                // Without zones the viewer tool is set to None. With zones, the viewer is bound to
                // them only when they differ from its current zones, and the selection tool is
                // enabled.
                var zones = settings.Zones;

                if (zones == null)
                {
                    IPSxControls.ImageViewer.Instance.Tool = Tool.None;
                }
                else
                {
                    if (IPSxControls.ImageViewer.Instance.Zones != zones)
                    {
                        IPSxControls.ImageViewer.Instance.Zones = zones;
                    }
                    IPSxControls.ImageViewer.Instance.Tool = Tool.Selection;
                }
            }
            else if (item is Zone)
            {
                // Entering a zone from anything other than a sibling zone selects the zone's
                // grandparent first. The owning settings node is then unselected but expanded, so
                // the zone stays visible in the tree.
                if (lastSelectedItem == null || !(lastSelectedItem is Zone) || (lastSelectedItem is Zone && lastSelectedItem.Parent != null && !lastSelectedItem.Parent.Equals(item.Parent)))
                {
                    if (item.Parent != null)
                    {
                        Select(item.Parent.Parent);
                        Settings _settings = item.FindAncestorOfType<Settings>();
                        _settings.IsSelected = false;
                        _settings.IsExpanded = true;
                    }
                }                    

                IPSxControls.ImageViewer.Instance.CurrentZone = item as Zone;
                this.zoneProperties.Zone = item as Zone;
                // ShowProperties also opens an edit on the zone panel and makes the image viewer
                // visible.
                ShowProperties(this.zoneProperties);
            }
            else if (item is BatchDefinitionCollection)
            {
                this.batchDefinitionsProperties.BatchDefinitions = (BatchDefinitionCollection) item;
                Show(this.batchDefinitionsProperties, true);
            }
            else if (item is DocumentDefinitionCollection)
            {
                this.documentDefinitionsProperties.DocumentDefinitions = (DocumentDefinitionCollection) item;
                Show(this.documentDefinitionsProperties, true);
            }
            else if (item is ScriptTypeCollection)
            {
                this.scriptTypesProperties.Initialize(item as ScriptTypeCollection);
                Show(this.scriptTypesProperties, true);
            }
            else if (item is ScriptType)
            {
                this.scriptTypeProperties.Initialize(item as ScriptType);
                Show(this.scriptTypeProperties, true);
            }
            else if (item is DataSourceTypeCollection)
            {
                this.dataSourceTypesProperties.Initialize(item as DataSourceTypeCollection);
                Show(this.dataSourceTypesProperties, true);
            }
            else if (item is DataSourceType)
            {
                this.dataSourceTypeProperties.Initialize(item as DataSourceType);
                Show(this.dataSourceTypeProperties, true);
            }
            else if (item is PageDefinitionCollection)
            {
                var pages = item as PageDefinitionCollection;
                this.pagesProperties.Pages = pages;
                Show(this.pagesProperties, true);
            }
            else if (item is ImageDefinitionCollection)
            {
                this.imageList.Images = null;
                this.imageList.Images = item as ImageDefinitionCollection;
                Show(this.imageList, true);
            }
            else if (item is ProjectParametersCollection)
            {
                this.parametersControl.Initialize(item as ProjectParametersCollection);
                Show(this.parametersControl, true);
            }
            else
            {
                // Item types with no panel collapse all panels.
                this.CollapseAll();
            }

            // A Project node is never stored as lastSelectedItem, so the earlier selection stays
            // in effect for comparisons and reselection.
            if (!(item is Project)) lastSelectedItem = item;

            IPSxServiceApi.SimpleClipBoard.Instance.ClippedItem = item;

            UpdateRightPanel(_properties);
        }

        /// <summary>
        /// An editable panel becomes editableObject and begins editing, and EndEdit closes that
        /// edit on the next Select. The zone panel also needs the image viewer, so the viewer is
        /// made visible with it.
        /// </summary>
        public void ShowProperties(FrameworkElement properties)
        {
            if (properties is IEditableObject editable)
            {
                editableObject = editable as IEditableObject;
                editableObject.BeginEdit();
            }
            if (properties == zoneProperties && !ImageView.IsVisible) ImageView.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// When the collection becomes empty, the shared properties host is emptied and collapsed,
        /// so it no longer shows a zone that was removed.
        /// </summary>
        private void zones_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            ZoneCollection zones = sender as ZoneCollection;
            if (zones != null)
            {
                if (zones.Count == 0 && IPSxControls.UIElementPropertiesExtension.Host != null)
                {
                    IPSxControls.UIElementPropertiesExtension.Host.Content = null;
                    IPSxControls.UIElementPropertiesExtension.Host.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Subscribes to PropertyChanged on every zone. Removing the handler before adding it
        /// avoids double subscriptions on zones that were already present.
        /// </summary>
        private void Zones_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            ZoneCollection zones = sender as ZoneCollection;
            if (zones != null && zones.Any())
            {
                foreach (Zone zone in zones)
                {
                    zone.PropertyChanged -= zone_PropertyChanged;
                    zone.PropertyChanged += zone_PropertyChanged;
                }
            }
        }

        private void zone_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Zone _zone = sender as Zone;
            // Only a zone that becomes selected, for example by a click in the image viewer, is
            // mirrored into the tree.
            if (_zone != null && e.PropertyName == "IsSelected" && _zone.IsSelected)
            {
                // Selecting only when the tree does not already hold the zone avoids a loop
                // between the tree selection and the zone's IsSelected.
                if (!DesignerHelper.ProjectTree.Tree.SelectedItems.Contains(_zone))
                {
                    DesignerHelper.SelectItem(_zone);
                }
            }
        }

        /// <summary>
        /// Reruns the preview for the first selected tree node when an operation stack reports an
        /// image change. A node that is not Settings becomes null, which RefreshSettings ignores.
        /// </summary>
        private void DesignerView_ImageChanged(object sender, EventArgs e)
        {
            if (this.IsInNavigationMode) return;
            IEnumerable<IHierarchicalData> items = DesignerHelper.ProjectTree.SelectedItems;
            if (items != null && items.Any()) RefreshSettings(items.First() as Settings);
        }

        /// <summary>
        /// Marshals itself onto the UI thread first. The image comes from the argument, then from
        /// the nearest IndexingDefinition's current image, then from the project's current image.
        /// The wait cursor and modal progress shown here are closed by OnFinishPreview.
        /// </summary>
        private void RefreshSettings(Settings settings, ImageDefinition image = null)
        {
            if (settings == null) return;

            // Calls from other threads re-enter through Dispatcher.Invoke and block until the
            // queued call has run.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(() => RefreshSettings(settings, image));
                return;
            }
            if (this.IsInNavigationMode) return;

            image = image ?? ((settings?.FindAncestorOfType<IndexingDefinition>())?.CurrentImage ?? IPSxServiceApi.Project.Current.CurrentImage);

            if (image == null) return;

            Cursor = Cursors.Wait;
            ShowModalProgress();

            // The preview thread is created once, the first time it is needed, and it is set to a
            // single-threaded apartment before it starts.
            if (_preview == null)
            {
                _preview = new Thread(() => Preview()) {Name = "PreviewThread"};
                _preview.SetApartmentState(ApartmentState.STA);
                _preview.Start();
            }

            // Synch works as a gate around PreviewItems, which is shared with the preview thread.
            // WakeUp then wakes that thread when it is idle.
            Synch.WaitOne();
            PreviewItems.Add(new PreviewItem(settings, image));
            Synch.Set();
            WakeUp.Set();
        }

        /// <summary>
        /// Clears _isRunning under the gate and wakes the thread, so its outer loop can see the
        /// flag and end after its current pass.
        /// </summary>
        private void StopPreview()
        {
            Synch.WaitOne();
            _isRunning = false;
            Synch.Set();
            WakeUp.Set();
        }

        /// <summary>
        /// Loops on the preview thread for its whole life. Only the newest request is kept: if A, B
        /// and C are queued, A and B are dropped and only C is previewed. The gate is released
        /// before OnPreview, so the UI can keep queueing while a preview runs.
        /// </summary>
        private void Preview()
        {
            _isRunning = true;
            while (_isRunning)
            {
                while (PreviewItems.Count > 0)
                {
                    Synch.WaitOne();
                    while (PreviewItems.Count > 1) PreviewItems.RemoveAt(0);

                    var item = PreviewItems[0];
                    PreviewItems.RemoveAt(0);
                    Synch.Set();

                    OnPreview(item.Settings, item.Image);
                }
                // The thread sleeps here until RefreshSettings or StopPreview sets WakeUp.
                WakeUp.WaitOne();
            }
        }

        /// <summary>
        /// Runs on the preview thread. Each call builds a new temporary stream context, resets the
        /// global variables and sets page and image index to 1, and uses the sample image as the
        /// working image. Every path that returns calls OnFinishPreview on the dispatcher.
        /// </summary>
        private StreamContext OnPreview(Settings settings, ImageDefinition sample)
        {
            stream = GlobalContext.NewTemporaryStreamContext();
            sample.Image.Free();
            stream.Global.SetSystemVariables(null);
            stream.Global.ClearBatchVariables();
            stream.Global.Variables["Page.Index"] = 1;
            stream.Global.Variables["Image.Index"] = 1;
            stream.Global.Image = sample.Image;
            stream.IsImporting = false;
            IPSxCore.GlobalContext.Instance.IsExporting = false;
            ImageView.Set(null, null, true, false);
            if (_image != null) this._image.Free();
            stream.IdrsImage = sample.Image.IdrsImage;

            // A detached settings node returns before any operations run. OnFinishPreview is
            // still invoked so the progress shown by RefreshSettings is closed on this path.
            if (settings.Parent == null)
            {
                Dispatcher.Invoke(() => OnFinishPreview(settings, sample));
                return null;
            }

            // With preview disabled, the context is still prepared above but no operation is
            // applied. OnFinishPreview is still invoked.
            if (!IPSxCore.UserSettings.Current.EnablePreviewInDesigner)
            {
                Dispatcher.Invoke(() => OnFinishPreview(settings, sample));
                return stream;
            }
            try
            {
                // Operations run in the order GetAllOperations returns them. An exception is
                // logged and not rethrown, so a failing operation stops the remaining ones but
                // still lets the preview finish.
                IEnumerable<Settings> operations = settings.GetAllOperations();
                if (operations != null && operations.Count() > 0)
                {
                    foreach (Settings op in operations)
                    {
                        ProcessPlugin(stream, op);
                    }
                }
            }
            catch (Exception exception)
            {
                Log.TraceException(exception);
            }

            Dispatcher.Invoke(() => OnFinishPreview(settings, sample));

            return stream;
        }
    }
}
