using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace IPSxPlugin
{
    /// <summary>
    /// The dialog that picks the connector a new configuration is made for, among the
    /// DrareNo.{Target}.dll files of the base directory (by default the folder of DrareNo.dll).
    /// OK sets the settings' Target.
    /// </summary>
    public static class TargetSelection
    {
        public static bool? ShowDialog(ConnectorDrareNoSettings settings, Window owner, string title, string target)
        {
            string directory = !string.IsNullOrEmpty(settings.BaseDirectory) && Directory.Exists(settings.BaseDirectory)
                ? settings.BaseDirectory : Path.GetDirectoryName(typeof(DrareNo.Api.Output).Assembly.Location);
            var targets = new ListBox
            {
                ItemsSource = Directory.GetFiles(directory, "DrareNo.*.dll").Select(file => settings.GetTargetName(Path.GetFileNameWithoutExtension(file))).ToList(),
                SelectedItem = target ?? settings.GetTargetName(settings.Target)
            };
            var ok = new Button { Content = "OK", IsDefault = true };
            var panel = new DockPanel();
            DockPanel.SetDock(ok, Dock.Bottom);
            panel.Children.Add(ok);
            panel.Children.Add(targets);
            var dialog = new Window { Title = title ?? "DrareNo", Owner = owner, Width = 300, Height = 300, Content = panel };
            ok.Click += (sender, e) => dialog.DialogResult = targets.SelectedItem != null;

            if (dialog.ShowDialog() != true)
                return false;
            settings.Target = (string)targets.SelectedItem;
            return true;
        }
    }
}
