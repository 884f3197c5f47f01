using System.Windows.Controls;
using DrareNo.Base;

namespace IPSxPlugin
{
    /// <summary>
    /// Lists the folders at the top of the connected target; the chosen folder's id is the
    /// settings' Path.
    /// </summary>
    public class BrowseControl : UserControl
    {
        private readonly ListBox _folders = new ListBox { DisplayMemberPath = "Name" };

        public BrowseControl()
        {
            Content = _folders;
            _folders.SelectionChanged += (sender, e) => Settings.Path = (_folders.SelectedItem as Node)?.Id;
        }

        public ConnectorDrareNoSettings Settings { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Settings?.Path);
        }

        public void SetFocus()
        {
            if (Settings != null && (Settings.Connected || Settings.Connect(false)))
                _folders.ItemsSource = Settings.Config.GetNodes("");
            _folders.Focus();
        }
    }
}
