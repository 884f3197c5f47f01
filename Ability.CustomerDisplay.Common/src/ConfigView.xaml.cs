using System.Windows;
using System.Windows.Controls;

namespace Ability.CustomerDisplay.Common
{
    /// <summary>
    /// Settings screen opened by Config.ShowConfig; everything it shows and does is ConfigViewModel's.
    /// </summary>
    public partial class ConfigView : UserControl
    {
        public ConfigView()
        {
            InitializeComponent();
            DataContext = new ConfigViewModel();
        }

        /// <summary>
        /// A PasswordBox cannot be bound, so its text is handed to the view model as it is typed.
        /// </summary>
        private void SysadminPassword_OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            ((ConfigViewModel)DataContext).PosDataSysadminPassword = ((PasswordBox)sender).Password;
        }
    }
}
