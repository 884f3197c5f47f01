/*
 * Routes the main window's ribbon, backstage-menu, splitter, search, undo/redo, login, link and
 * output-destination events to the current project and the window's panes. The backstage menu
 * handler picks a pane by the clicked item's tag. It hides the other panes, shows the chosen one
 * and moves the check mark to that item. The UpdateCommands overloads read SystemVariables and the
 * permission properties to show or hide menu items, ribbon groups and designer controls, and
 * several handlers call them again after a state change. Search walks the node tree lazily, and
 * navigation opens the matched node and focuses the matched field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Documents;
using System.Collections;

using Microsoft.Win32;
using Microsoft.Windows.Controls.Ribbon;
using Microsoft.Windows.Shell;

using IPSx.Api;
using IPSxCore;
using IPSxControls;
using IPSxDesigner;
using IPSxManager;
using IPSxServiceApi;

namespace IPSxRibbon
{
    public partial class MainWindow : RibbonWindow, IProgressListener, IApplication, IEventListener, INotifyPropertyChanged, IHierarchicalDataClipBoardHost, IException
    {
        #region MainWindow event handlers

        /// <summary>
        /// Handles every backstage menu item by its string Tag. "Login" and "SaveAs" only clear
        /// their own check mark. Every other tag collapses all panes, sets the pane title from the
        /// localized tag, shows the pane for that tag and checks this item alone. A tag that
        /// matches no case still collapses the panes and gets checked, which leaves the title with
        /// no pane under it.
        /// </summary>
        private void mnAppPrin_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;
            // Handlers hooked to something other than a MenuItem do nothing.
            if (item == null)
                return;

            string tag = item.Tag as string;

            //Create from the default template if templates are hidden, else only show template pane
            if (tag == "Create" && (IPSxCore.SystemVariables.ShowTemplates == false))
            {
                item.IsChecked = false;
                // With templates hidden there is no template pane to pick from, so a project is
                // created directly from the Templates\Default folder under the user data
                // directory.
                OnCreateProjectFrom(Path.Combine(IPSxCore.SystemVariables.UserDataDir, @"Templates\Default"));
                return;
            }

            if (tag == "Login")
            {
                item.IsChecked = false;
                return;
            }

            if (tag != "SaveAs")
            {
                // Passing false collapses the panes without ClosePanes, so focus is not sent back
                // to the image view while the backstage stays open.
                HidePanes(false);
                PaneTitle.Text = WPFLocalizeExtension.Engine.Babl.GetString(tag);
            }
            switch (tag)
            {
            case "Info":
                PaneInfo.Visibility = Visibility.Visible;
                // lastTag records the pane that was last opened; SaveAs and Login never change it.
                lastTag = tag;
                break;

            case "Create":
                PaneTemplates.Visibility = Visibility.Visible;
                lastTag = tag;
                break;

            case "Open":
                SetProjectNavigatorMode();
                PaneProjects.Visibility = Visibility.Visible;
                lastTag = tag;
                break;

            case "SaveAs":
                // Save As opens no pane, so its item must not stay checked and the current pane
                // stays as it is.
                item.IsChecked = false;
                break;

            case "Manage":
                BatchesPane.Visibility = Visibility.Visible;
                lastTag = tag;
                break;
            }

            if (tag != "SaveAs")
            {
                // Clears all checks first so that exactly one item across the menus is checked
                // afterwards.
                UncheckMenuItems();
                item.IsChecked = true;
            }
        }

        /// <summary>
        /// Keeps the custom caption buttons in step with the window state: only Restore shows while
        /// maximized, and only Maximize shows otherwise.
        /// </summary>
        private void Window_StateChanged(object sender, EventArgs e)
        {
            PART_MaximizeWindowButton.Visibility = boolToVisibility(this.WindowState != WindowState.Maximized);
            PART_RestoreWindowButton.Visibility = boolToVisibility(this.WindowState == WindowState.Maximized);

            // Asks WPF to re-run every CanExecute handler and refreshes the ribbon items, so
            // command states and layout follow the new window size.
            CommandManager.InvalidateRequerySuggested();
            this.Ribbon.Items.Refresh();
        }

        /// <summary>
        /// Walks only the direct items of the five backstage menus. Each item is cast to MenuItem,
        /// so any other element placed in these menus would throw here.
        /// </summary>
        private void UncheckMenuItems()
        {
            // unCheck all menuitems
            foreach (MenuItem mnuItem in mnAppPrin.Items)
                mnuItem.IsChecked = false;

            foreach (MenuItem mnuItem in mnAppExit.Items)
                mnuItem.IsChecked = false;

            foreach (MenuItem subMnuItem in mnAppManage.Items)
                subMnuItem.IsChecked = false;

            foreach (MenuItem subMnuItem in mnAppPrintHelp.Items)
                subMnuItem.IsChecked = false;

            foreach (MenuItem subMnuItem in mnAppInfo.Items)
                subMnuItem.IsChecked = false;
        }

        /// <summary>
        /// Gives keyboard focus back to the image view when it is visible, then has commands
        /// re-evaluate their CanExecute.
        /// </summary>
        private void ClosePanes()
        {
            if (ImageView.IsVisible)
                ImageView.Focus();

            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Collapses the four backstage panes. The default isClosing=true also runs ClosePanes;
        /// mnAppPrin_Click passes false because it opens another pane right after.
        /// </summary>
        private void HidePanes(bool isClosing = true)
        {
            PaneInfo.Visibility = Visibility.Collapsed;
            PaneProjects.Visibility = Visibility.Collapsed;
            PaneTemplates.Visibility = Visibility.Collapsed;
            BatchesPane.Visibility = Visibility.Collapsed;

            if (isClosing)
                ClosePanes();
        }

        /// <summary>
        /// Gives the centre grid column the width left between the two docked panes, clamped at
        /// zero. For example, a 1000 px wide grid with a 200 px left pane and a 300 px right pane
        /// gives 500. Nothing happens until both panes have columns.
        /// </summary>
        private void OnResize(object sender)
        {
            if (LeftPane.Column == null || RightPane.Column == null)
                return;

            var width = Main.ActualWidth - LeftPane.Column.Width.Value - RightPane.Column.Width.Value;
            if (width < 0)
                width = 0;

            Main.ColumnDefinitions[2].Width = new GridLength(width, GridUnitType.Star);
        }

        /// <summary>
        /// Stores the column's current width as the preferred width only when it is above 99 px.
        /// For example, dragging a pane down to 80 px keeps its last preferred width, so a nearly
        /// closed pane does not overwrite it.
        /// </summary>
        private static void Resize(Next.DockPanel panel)
        {
            var width = panel.Column.ActualWidth;
            if (width > 99)
                panel.PreferedWidth = width;
        }

        /// <summary>
        /// Both splitters update the preferred width on every drag step and again when the drag
        /// ends, and mark the event handled.
        /// </summary>
        private void LeftSplitterDragDelta(object sender, DragDeltaEventArgs e)
        {
            Resize(LeftPane);
            e.Handled = true;
        }

        private void LeftSplitterDragCompleted(object sender, DragCompletedEventArgs e)
        {
            Resize(LeftPane);
            e.Handled = true;
        }

        private void RightSplitterDragDelta(object sender, DragDeltaEventArgs e)
        {
            Resize(RightPane);
            e.Handled = true;
        }

        private void RightSplitterDragCompleted(object sender, DragCompletedEventArgs e)
        {
            Resize(RightPane);
            e.Handled = true;
        }

        private void PART_Popup_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the application menu only when the window is not limited on start and
            // a project is open, so without a project the menu stays open.
            if ((e.Key == Key.Escape) && (!IsLimitedOnStart) && (Project.Current != null))
                CloseApplicationMenu();
        }

        #endregion

        #region Update commands

        /// <summary>
        /// Sets visibility on the direct logical children of a context menu by their element Name.
        /// The Tree and List menus repeat items under numbered names, so each group of names is
        /// driven by one setting or permission.
        /// </summary>
        private void UpdateCommands(FrameworkElement parent)
        {
            if (parent == null)
                return;

            foreach (FrameworkElement item in LogicalTreeHelper.GetChildren(parent).OfType<FrameworkElement>())
            {
                if (item.Name == "mnuCheck" || item.Name == "mnuCheck0" || item.Name == "mnuCheck1" || item.Name == "mnuCheck2")
                    item.Visibility = boolToVisibility(IPSxCore.SystemVariables.ImageFiltering);

                if (item.Name == "mnuRename" || item.Name == "mnuRename0")
                    item.Visibility = boolToVisibility(IPSxCore.SystemVariables.ShowRename);

                if (item.Name == "mnuRescan" || item.Name == "mnuRescan0")
                    item.Visibility = boolToVisibility(IPSxCore.SystemVariables.ShowRescan);

                if (item.Name == "mnuAttach" || item.Name == "mnuDetach")
                    item.Visibility = boolToVisibility(AttachPermission);

                if (item.Name == "mnuReorder")
                    item.Visibility = boolToVisibility(ReorderPermission);
            }
        }

        /// <summary>
        /// Applies the visibility switches to the inputs, both context menus, the backstage items,
        /// the ribbon groups and the designer controls, then re-queries commands.
        /// </summary>
        private void UpdateCommands()
        {
            MainWindow.Instance.UpdateInputs();
            UpdateCommands(Tree.ContextMenu);
            UpdateCommands(List.ContextMenu);

            MenuItemPrint.Visibility = MenuItemPrintPreview.Visibility = boolToVisibility(IPSxCore.SystemVariables.ShowPrint);
            MenuItemSaveProjectAs.Visibility = boolToVisibility(IPSxCore.SystemVariables.ShowSaveAsProject);
            MenuItemLogin.Visibility = boolToVisibility(IPSxCore.SystemVariables.ShowLogin);
            MenuItemCreateProject.Visibility = boolToVisibility(IPSxCore.SystemVariables.ShowCreateProject);

            mnAppManage.Visibility = boolToVisibility(IPSxCore.SystemVariables.ShowManage);
            mnAppManage0.Visibility = boolToVisibility(IPSxCore.SystemVariables.ShowManage);
            mnAppManage1.Visibility = boolToVisibility(IPSxCore.SystemVariables.ShowManage);

            btnRescan.Visibility = boolToVisibility(IPSxCore.SystemVariables.ShowRescan);

            // The capture-mode group needs rescan shown and at least one of attach, insert-after
            // or insert-before enabled.
            var shown = IPSxCore.SystemVariables.ShowRescan;
            var wanted = IPSxCore.SystemVariables.ShowAttach || IPSxCore.SystemVariables.ShowInsertAfter || IPSxCore.SystemVariables.ShowInsertBefore;

            ctlModes.Visibility = boolToVisibility(shown && wanted);

            // Here shown becomes "some capture group is shown", which the next groups depend on.
            shown = shown || wanted;
            // The inputs group appears only when a group before it is shown and more than one
            // input exists. For example, ShowRescan false and ShowAttach true hides ctlModes but
            // makes shown true, so with two inputs ctlInputs becomes visible.
            wanted = AvailableInputs != null && AvailableInputs.Count > 1;
            ctlInputs.Visibility = boolToVisibility(shown && wanted);

            shown = shown || wanted;

            // Settings appear only after some earlier capture group is shown, and only with
            // settings permission.
            ctlSettings.Visibility = boolToVisibility(shown && SettingsPermission);

            btnCapture.Visibility = boolToVisibility(DesignPermission && IPSxCore.SystemVariables.ShowCapture);
            LeftPaneTabs.Visibility = boolToVisibility(DesignPermission && IPSxCore.SystemVariables.ShowDesigner);

            WizardInDesigner.Visibility = boolToVisibility(DesignPermission && IPSxCore.SystemVariables.ShowWizardInDesigner);
            WizardInNavigation.Visibility = boolToVisibility(DesignPermission && IPSxCore.SystemVariables.ShowWizardInNavigation);

            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Static entry point that re-applies the visibility rules on the single window instance.
        /// </summary>
        private static void Refresh()
        {
            Instance.UpdateCommands();
        }

        #endregion

        #region UI Modes management

        /// <summary>
        /// The designer command is enabled only when the window is ready and the user has design
        /// permission.
        /// </summary>
        public void CanShowDesigner(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = IsReady() && DesignPermission;
        }

        public void OnShowDesigner(object sender, RoutedEventArgs e)
        {
            // Ignored while processing runs. Editing begins on the current project, and all three
            // field sets are validated before the window switches to Designer state.
            if (IsProcessing)
                return;

            Project.Current.BeginEdit();

            Fields0.Validate();
            Fields1.Validate();
            Fields2.Validate();

            SetState(MainWindowState.Designer);

            // Re-applies visibility because the designer-related controls depend on the new state.
            Refresh();
        }

        private void OnShowNavigator(object sender, RoutedEventArgs e)
        {
            SetState(MainWindowState.Navigator);

            Refresh();
        }

        #endregion

        #region Search

        /// <summary>
        /// Two exact search strings, compared case-insensitively, start one of two animations and
        /// return no results. Any other string stops the animation and searches from the root node,
        /// or returns nothing when there is no root.
        /// </summary>
        private IEnumerable<SearchControl.ResultContainer> OnSearch(string searchString)
        {
            var results = new SearchControl.ResultContainer[] { };
            if (String.Compare(searchString, "tartealdjote", true) == 0)
            {
                StartAnim();
                return results;
            }
            else if (String.Compare(searchString, "trickortreat", true) == 0)
            {
                StartAnimP();
                return results;
            }

            StopAnim();

            if (root != null)
                return SearchInChildren(root, searchString);
            else
                return results;
        }

        /// <summary>
        /// Lazily yields a match for the node's name, then for each Field child's text and for its
        /// value string, then repeats for each child that is itself a node collection. Matching is
        /// a case-insensitive substring test on the trimmed search string. For example, " inv "
        /// matches a field whose text is "Invoice". One field can give two results, one for its
        /// text and one for its value.
        /// </summary>
        private static IEnumerable<SearchControl.ResultContainer> SearchInChildren(IPSxCore.Node node, string searchString)
        {
            {
                var trimmed = searchString.Trim();

                {
                    var text = node.Name;
                    if (String.IsNullOrWhiteSpace(text) == false && text.IndexOf(trimmed, StringComparison.InvariantCultureIgnoreCase) >= 0)
                        yield return new SearchControl.ResultContainer(node, null, text);
                }

                foreach (var field in node.Where(f => f is Field))
                {
                    var text = field.Text;
                    if (String.IsNullOrWhiteSpace(text) == false && text.IndexOf(trimmed, StringComparison.InvariantCultureIgnoreCase) >= 0)
                        yield return new SearchControl.ResultContainer(node, field, text);

                    var value = field.Value;
                    // A field without a value is skipped for value matching; GetString(true) gives
                    // the text that is compared.
                    var valueText = value == null ? null : value.GetString(true);
                    if (String.IsNullOrWhiteSpace(valueText) == false && valueText.IndexOf(trimmed, StringComparison.InvariantCultureIgnoreCase) >= 0)
                        yield return new SearchControl.ResultContainer(node, field, valueText);
                }

                foreach (var child in node)
                {
                    // Only children that hold their own collection are searched recursively; leaf
                    // fields were already checked above.
                    var children = child as HierarchicalDataCollection<Node>;
                    if (children == null)
                        continue;

                    foreach (var item in SearchInChildren(child, searchString))
                        yield return item;
                }
            }
        }

        /// <summary>
        /// Ignores empty results and nodes deleted since the search ran. Otherwise the node is
        /// shown; a field result also focuses that field in the field-set UI that owns it, if there
        /// is one.
        /// </summary>
        private void OnNavigate(SearchControl.ResultContainer result)
        {
            var node = result?.Node;
            if (node == null || node.IsDeleted)
                return;

            Show(node, true, true, true, true);

            var field = result.Field as Field;
            if (field == null)
                return;

            var ui = IPSxDesigner.FieldsetUI.GetOwner(field);
            ui?.FocusField(field);
        }

        #endregion

        #region Undo/Redo

        /// <summary>
        /// After undo the selection may point nowhere, so the selected node is shown again, or the
        /// root if none is selected, and all views are redrawn. Redo below works the same way.
        /// </summary>
        public void Undo()
        {
            UndoManager.Undo();

            var node = NodeSelection.SelectedNode;
            if (node == null)
                node = root;

            if (node != null)
                Show(node, false);

            UpdateViews();
        }

        /// <summary>
        /// When the window is not ready, CanExecute keeps its default of false, which disables
        /// undo. CanRedo works the same way.
        /// </summary>
        public void CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (IsReady())
                UndoManager.CanUndo(sender, e);
        }

        public void Redo()
        {
            UndoManager.Redo();

            var node = NodeSelection.SelectedNode;
            if (node == null)
                node = root;

            if (node != null)
                Show(node, false);

            UpdateViews();
        }

        public void CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (IsReady())
                UndoManager.CanRedo(sender, e);
        }

        #endregion

        /// <summary>
        /// Handle the quick access menu item clicks, by showing or hiding the corresponding buttons
        /// </summary>
        private void mnuQuickAccess_Click(object sender, RoutedEventArgs e)
        {
            if (sender.Equals(mnuQuickScan))
            {
                mnuQuickScan.IsChecked = !mnuQuickScan.IsChecked;
                btnQuickAccessScan.Visibility = boolToVisibility(mnuQuickScan.IsChecked);

                if (!quickAccessToolBar.Items.Contains(btnQuickAccessScan))
                    quickAccessToolBar.Items.Insert(0, btnQuickAccessScan);
            }
            else if (sender.Equals(mnuQuickExport))
            {
                mnuQuickExport.IsChecked = !mnuQuickExport.IsChecked;
                btnQuickAccessExport.Visibility = boolToVisibility(mnuQuickExport.IsChecked);

                if (!quickAccessToolBar.Items.Contains(btnQuickAccessExport))
                    quickAccessToolBar.Items.Insert(1, btnQuickAccessExport);
            }
            else if (sender.Equals(mnuQuickUndo))
            {
                mnuQuickUndo.IsChecked = !mnuQuickUndo.IsChecked;
                btnQuickAccessUndo.Visibility = boolToVisibility(mnuQuickUndo.IsChecked);

                if (!quickAccessToolBar.Items.Contains(btnQuickAccessUndo))
                    quickAccessToolBar.Items.Insert(2, btnQuickAccessUndo);
            }
            else if (sender.Equals(mnuQuickRedo))
            {
                mnuQuickRedo.IsChecked = !mnuQuickRedo.IsChecked;
                btnQuickAccessRedo.Visibility = boolToVisibility(mnuQuickRedo.IsChecked);

                if (!quickAccessToolBar.Items.Contains(btnQuickAccessRedo))
                    quickAccessToolBar.Items.Insert(3, btnQuickAccessRedo);
            }
        }

        /// <summary>
        /// Sets the default page display type from the item's tag: "BW" gives black and white, "GS"
        /// gives grayscale, and any other tag gives colour, each combined with NoColor. The parent
        /// button's small and large icons change to match.
        /// </summary>
        private void Color_Click(object sender, RoutedEventArgs e)
        {
            {

                RibbonMenuItem menuItem = sender as RibbonMenuItem;
                if (menuItem == null)
                    return;

                switch (menuItem.Tag.ToString())
                {
                case "BW":
                    // SetCurrentValue changes the icon without removing any binding or style on
                    // the parent's image properties.
                    menuItem.Parent.SetCurrentValue(RibbonMenuButton.SmallImageSourceProperty, TryFindResource("MetroMonitorBWImage") as ImageSource);
                    menuItem.Parent.SetCurrentValue(RibbonMenuButton.LargeImageSourceProperty, TryFindResource("MetroMonitorBWImage") as ImageSource);
                    IPSxCore.Page.DefaultDisplayImageType = (ImageType.BW | ImageType.NoColor);
                    break;

                case "GS":
                    menuItem.Parent.SetCurrentValue(RibbonMenuButton.SmallImageSourceProperty, TryFindResource("MetroMonitorGSImage") as ImageSource);
                    menuItem.Parent.SetCurrentValue(RibbonMenuButton.LargeImageSourceProperty, TryFindResource("MetroMonitorGSImage") as ImageSource);
                    IPSxCore.Page.DefaultDisplayImageType = (ImageType.GS | ImageType.NoColor);
                    break;

                default:
                    menuItem.Parent.SetCurrentValue(RibbonMenuButton.SmallImageSourceProperty, TryFindResource("MetroMonitorColorImage") as ImageSource);
                    menuItem.Parent.SetCurrentValue(RibbonMenuButton.LargeImageSourceProperty, TryFindResource("MetroMonitorColorImage") as ImageSource);
                    IPSxCore.Page.DefaultDisplayImageType = (ImageType.Color | ImageType.NoColor);
                    break;
                }

                // Redraws the page list so thumbnails use the new display type.
                List.Refresh();
            }
        }

        private void Color_Check(object sender, RoutedEventArgs e)
        {
            var isChecked = sender as RibbonMenuItem;
            if (isChecked == null)
                return;

            List.Refresh();
        }

        /// <summary>
        /// Opens the file menu first, then raises the item's Click event so its handlers run as if
        /// the user had clicked it.
        /// </summary>
        private void Click(System.Windows.Controls.MenuItem menuItem, ExecutedRoutedEventArgs e)
        {
            OnOpenFileMenu(menuItem, e);
            menuItem.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.MenuItem.ClickEvent));
        }

        private void OpenCreatePane(object o, ExecutedRoutedEventArgs e)
        {
            // Without the "Create Project" permission the create pane is never opened.
            if (!SecurityManager.HasPermissions("Create Project"))
                return;

            Click(MenuItemCreateProject, e);
        }

        private void OpenOpenPane(object o, ExecutedRoutedEventArgs e)
        {
            // The open, manage and info panes are refused while the project manager cannot close
            // or a scan is running.
            if (ProjectManagerHelper.CanClose() == false || IsScanning == true)
                return;

            Click(MenuItemOpenProjects, e);
        }

        private void OpenManagePane(object o, ExecutedRoutedEventArgs e)
        {
            if (ProjectManagerHelper.CanClose() == false || IsScanning == true)
                return;

            Click(MenuItemManage, e);
        }


        private void OpenFileMenu(object o, ExecutedRoutedEventArgs e)
        {
            if (ProjectManagerHelper.CanClose() == false || IsScanning == true)
                return;
            Click(MenuItemInfo, e);
        }

        /// <summary>
        /// Binds the split button to the current region colour so its content shows that colour.
        /// </summary>
        private void ColorPicker_Click(object sender, RoutedEventArgs e)
        {
            var splitButton = sender as RibbonSplitButton;
            if (splitButton != null)
                splitButton.DataContext = ColorPicker.RegionColor;
        }

        #region Ribbon items update

        /// <summary>
        /// Expands each given node with its whole subtree. OnExpand uses the selected nodes, and
        /// OnExpandAll uses the master node's children; collapsing works the same way.
        /// </summary>
        private static void ExpandAll(IEnumerable<Node> nodes)
        {
            foreach (var node in nodes)
                node.ExpandAll();
        }

        private void OnExpand(object sender, RoutedEventArgs e)
        {
            ExpandAll(NodeSelection.Nodes);
        }

        private void OnExpandAll(object sender, RoutedEventArgs e)
        {
            ExpandAll(Node.Master.Children);
        }

        private static void CollapseAll(IEnumerable<Node> nodes)
        {
            foreach (var node in nodes)
                node.CollapseAll();
        }

        private void OnCollapse(object sender, RoutedEventArgs e)
        {
            CollapseAll(NodeSelection.Nodes);
        }

        private void OnCollapseAll(object sender, RoutedEventArgs e)
        {
            CollapseAll(Node.Master.Children);
        }
        #endregion

        #region Login

        private void CanChangeUser(object sender, CanExecuteRoutedEventArgs e)
        {
            // Changing user is always allowed; the command runs Restart.
            e.CanExecute = true;
        }

        /// <summary>
        /// Restarts the process after the user confirms. LoginAsked is set when no user is given,
        /// so the new instance asks for login. Configuration and settings are saved before the new
        /// process starts and the current one shuts down. A process whose path ends with vshost.exe
        /// gets an error message and no restart.
        /// </summary>
        private void Restart(string user = null)
        {
            if (CMessageBox.Show(this, WPFLocalizeExtension.Engine.Babl.GetString("RestartNow"),
                WPFLocalizeExtension.Engine.Babl.GetString("Login"), eMessageBoxButton.YesNo, eMessageBoxImage.Question) != eMessageBoxResult.Yes)
                return;

            UserSettings.Current.LoginAsked = user == null;

            SaveConfirm();
            ProjectManagerHelper.SaveConfiguration();
            UserSettings.Save();

            string path = System.Diagnostics.Process.GetCurrentProcess().Modules[0].FileName;
            if (path.EndsWith("vshost.exe", StringComparison.InvariantCultureIgnoreCase))
            {
                IPSxControls.CMessageBox.Show(this, "Restart doesn't work if the application is launched from Visual Studio", WPFLocalizeExtension.Engine.Babl.GetString("Login"),
                    eMessageBoxButton.OK, eMessageBoxImage.Error);
                return;
            }

            // The new instance is started with "/restart" before Shutdown, so the saved state is
            // already written when it loads.
            System.Diagnostics.Process.Start(path, "/restart");
            System.Windows.Application.Current.Shutdown();
        }

        private void OnChangeUser(object sender, ExecutedRoutedEventArgs e)
        {
            Restart(null);
        }
        #endregion

        #region Links handlers

        /// <summary>
        /// Link commands are enabled only when the window is ready. Each link handler opens a URL
        /// or executable taken from user settings.
        /// </summary>
        private void CanShowLinks(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = IsReady();
        }

        private void ShowVideo(object sender, RoutedEventArgs e)
        {
            Process.Start(UserSettings.Current.Video);
        }

        private void ShowSupport(object sender, RoutedEventArgs e)
        {
            Process.Start(UserSettings.Current.Support);
        }

        private void ShowFeedback(object sender, RoutedEventArgs e)
        {
            Process.Start(UserSettings.Current.Support);
        }

        private void ShowRefill(object sender, RoutedEventArgs e)
        {
            Process.Start(UserSettings.Current.Refill);
        }

        /// <summary>
        /// Runs the update check first, then shows its result inside a modal update message box
        /// owned by the main window.
        /// </summary>
        private void ShowUpdate(object sender, RoutedEventArgs e)
        {
            UpdateSettings updateSetting = new UpdateSettings();
            updateSetting.CheckForUpdate();
            CMessageBox update = new CMessageBox(eMessageBoxButton.OK, eMessageBoxImage.Update,
               "", WPFLocalizeExtension.Engine.Babl.GetString("Update"), eMessageBoxResult.OK, Application.Current.MainWindow, null, null, updateSetting, null, false);
            update.ShowDialog();
        }

        private void ShowUpgrade(object sender, RoutedEventArgs e)
        {
            Process.Start(UserSettings.Current.Upgrade);
        }

        /// <summary>
        /// Opens the local web verification page with the user's language code; the port comes from
        /// the project's WebVerifyPort parameter, or 8082 when it is empty.
        /// </summary>
        private void OnVerify(object sender, RoutedEventArgs e)
        {
            var port = Project.Current.GetParameter("WebVerifyPort");
            if (String.IsNullOrEmpty(port))
                port = "8082";

            Process.Start(String.Format("http://localhost:{0}/profile_Verify_FS_1?Lang={1}", port, UserSettings.Current.Language.Code));
        }

        /// <summary>
        /// True only when a project is open and its SkipWebVerify parameter exists with the exact
        /// value "Yes". The setter writes "Yes" or "No" to both SkipWebVerify and
        /// ExportXtractErrors when they exist, and mirrors the flag to SystemVariables. It then
        /// commits the parameters and raises PropertyChanged for bindings; without a project it
        /// does nothing.
        /// </summary>
        private bool SkipVerify
        {
            get
            {
                if (Project.Current == null)
                    return false;

                var skip = Project.Current.Parameters.GetParameter("SkipWebVerify");
                return skip != null && skip.Value == "Yes";
            }
            set
            {
                if (Project.Current == null)
                    return;

                var skipParameter = Project.Current.Parameters.GetParameter("SkipWebVerify");
                if (skipParameter != null)
                    skipParameter.Value = value ? "Yes" : "No";
                var exportParameter = Project.Current.Parameters.GetParameter("ExportXtractErrors");
                if (exportParameter != null)
                    exportParameter.Value = value ? "Yes" : "No";
                IPSxCore.SystemVariables.SkipWebVerify = value;
                Project.Current.Parameters.Update();
                OnPropertyChanged("SkipVerify");
            }
        }

        /// <summary>
        /// Toggles the flag and saves the project so the change persists.
        /// </summary>
        private void OnSwitchSkipVerify(object o, ExecutedRoutedEventArgs e)
        {
            SkipVerify = !SkipVerify;
            SaveProject(Project.Current);
        }

        private void OnLaunchMasterData(object sender, RoutedEventArgs e)
        {
            Process.Start("IPSxDataEditor.exe");
        }
        #endregion

        #region Destination management

        private void CanSetDestination(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = IsReady();
        }

        /// <summary>
        /// Makes the clicked output item the only checked one. It then enables only the output
        /// types whose first destination display name equals the item's Tag, ignoring case, so
        /// several types may be enabled or none. The project is saved and the destination icon
        /// updated.
        /// </summary>
        private void Output_Click(object sender, RoutedEventArgs e)
        {
            foreach (Control item in AvailableOutputs)
                ((MenuItem)(RibbonMenuItem)item).IsChecked = false;

            int index = AvailableOutputs.IndexOf(sender);
            ((MenuItem)(RibbonMenuItem)sender).IsChecked = true;

            var user = ((RibbonMenuItem)sender).Tag;
            foreach (var outputType in Project.Current.OutputTypes)
                outputType.IsEnabled = ((String)user).Equals(outputType.Destinations[0].DisplayName, StringComparison.InvariantCultureIgnoreCase);

            SaveProject(Project.Current);

            UpdateDestinationIcon(sender as RibbonMenuItem);
        }

        private void CanConfigureDestination(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!IsReady() || Project.Current == null)
            {
                e.CanExecute = false;
                return;
            }

            var currentOutput = Project.Current.OutputTypes.FirstOrDefault(o => o.IsEnabled);

            // Configuration needs an enabled output type whose Index is not 0, plus settings
            // permission.
            var hasOutput = currentOutput != null && currentOutput.Index != 0;
            e.CanExecute = SettingsPermission && hasOutput;
        }

        /// <summary>
        /// Opens a 640x540 wizard on the first destination of each enabled output type, and saves
        /// the project only when the wizard returns true.
        /// </summary>
        private void OnConfigureDestination(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (var outputType in Project.Current.OutputTypes)
            {
                if (outputType.IsEnabled)
                {
                    if (new WizardControl(outputType.Destinations[0], false).ShowDialog(640, 540, null) == true)
                        SaveProject(Project.Current);
                }
            }
        }

        #endregion
    }
}
