/*
 * Backs the settings window. The constructor triggers license validation, then loads
 * Config.Settings into editable collections of tender checkboxes, idle images and a logo image.
 * Save copies those collections back into CurrentConfig before persisting it through
 * Config.SaveSettings. Tender choices round-trip by their ToString text, and images are loaded
 * from Url but saved from RelativePath. Cancel only closes the window, so nothing is copied back
 * from the collections. Other commands edit the idle image list, open the live URL, manage or
 * deactivate the license, and enable POS data access with a sysadmin password.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using Ability.Licensing;
using DeployLX.Licensing.v5;
using FileDialog = Microsoft.Win32.FileDialog;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using MessageBox = System.Windows.MessageBox;


namespace Ability.CustomerDisplay.Common
{
    public class ConfigViewModel : ObservableObject
    {
        public ConfigViewModel()
        {
            // The license properties below read License.LastResult, which License sets only from
            // the manager's validation-changed event.
            License.Manager.Validate(false, null);
            _posData = new PosData();

            // A fixed list of seven tenders; each item's ToString text is the key stored in
            // SignatureTenders.
            TenderList = new ObservableCollection<ConfigTenderItem>()
            {
                new ConfigTenderItem(PosTenderType.Account),
                new ConfigTenderItem(PosTenderType.CreditCard),
                new ConfigTenderItem(PosTenderType.Check),
                new ConfigTenderItem(PosTenderType.Cash),
                new ConfigTenderItem(PosTenderType.DebitCard),
                new ConfigTenderItem(PosTenderType.GiftCertificate),
                new ConfigTenderItem(PosTenderType.GiftCard)
            };

            CurrentConfig = Config.Settings;

            // A tender is checked only if its exact ToString text appears in SignatureTenders.
            // Stored names that match no item here are never shown, and Save drops them because it
            // rebuilds the list from TenderList alone.
            foreach (ConfigTenderItem item in TenderList)
            {
                var itemName = item.ToString();
                if (CurrentConfig.SignatureTenders.Contains(itemName))
                {
                    item.IsSelected = true;
                }
            }

            // Each stored idle image is copied into a ConfigImage, so edits stay off the settings
            // object until Save.
            IdleImages = new ObservableCollection<ConfigImage>();
            foreach (IdleImage item in CurrentConfig.DisplaySettings.IdleImages)
            {
                var image = new ConfigImage(){ Caption = item.Caption, Url= item.Url };
                IdleImages.Add(image);
            }

            // The logo is wrapped in a ConfigImage too, so Save can read its RelativePath.
            LogoImage = new ConfigImage() {Url = CurrentConfig.DisplaySettings.TopLogoUrl};
        }

        private ConfigImage _logoImage;
        public ConfigImage LogoImage
        {
            get { return _logoImage; }
            set
            {
                _logoImage = value;
                RaisePropertyChanged("LogoImage");
            }
        }

        private ObservableCollection<ConfigTenderItem> _tenderList;
        public ObservableCollection<ConfigTenderItem> TenderList
        {
            get { return _tenderList; }
            set
            {
                _tenderList = value;
                RaisePropertyChanged("TenderList");
            }
        }

        public ConfigSettings CurrentConfig { get; set; }
        /// <summary>
        /// Both commands take the window as their parameter so they can close it; a null window
        /// just skips closing.
        /// </summary>
        public ICommand CancelCommand => new GalaSoft.MvvmLight.Command.RelayCommand<Window>(Cancel);
        public ICommand SaveCommand => new GalaSoft.MvvmLight.Command.RelayCommand<Window>(Save);

        public void Cancel(Window window)
        {
            window?.Close();
        }

        public void Save(Window window)
        {
            // Images are read from Url on load but written back from RelativePath, so what gets
            // stored is the path that ConfigImage derives.
            CurrentConfig.DisplaySettings.TopLogoUrl = LogoImage.RelativePath;

            // The whole idle image list is replaced in the current row order, so deleted rows
            // disappear from the settings.
            CurrentConfig.DisplaySettings.IdleImages = IdleImages
                .Select(x =>
                {
                    return new IdleImage()
                    {
                        Caption = x.Caption,
                        Url = x.RelativePath
                    };
                })
                .ToList();

            // Only checked tenders are kept, by their ToString text, which matches the lookup in
            // the constructor. For example, checking Check and Cash stores those two names in
            // TenderList order.
            CurrentConfig.SignatureTenders = TenderList
                .Where(i => i.IsSelected)
                .Select(x => x.ToString()).ToList();

            // Settings are assigned before SaveSettings so the edited object is the one persisted,
            // and the window closes only after saving returns.
            Config.Settings = CurrentConfig;
            Config.SaveSettings();
            window?.Close();

        }

        public string AboutVersion
        {
            get
            {
                // Reads the informational version attribute of the executing assembly; the result
                // is null when that attribute is absent.
                return (Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyInformationalVersionAttribute)) as AssemblyInformationalVersionAttribute)?.InformationalVersion;
            }
        }

        public string AboutLiveUrl
        {
            get
            {
                return Config.Settings.LiveUrl;
            }
        }

        public ICommand AboutLiveUrlCommand => new RelayCommand(AboutLiveUrlNavigate);

        private void AboutLiveUrlNavigate()
        {
            // Process.Start hands the URL to the shell to open; nothing happens when LiveUrl is
            // null.
            if (Config.Settings.LiveUrl != null) Process.Start(Config.Settings.LiveUrl);
        }

        //**************License Manager
        public bool LicenseIsTrial => License.LastResult.IsTrial;
        public string LicenseRegisteredUser => License.LastResult.Username;

        public string LicenseRegisteredOrganization => License.LastResult.Organization;

        public string LicenseSerialNumber => License.LastResult.SerialNumber;

        /// <summary>
        /// Trial licenses offer registration and others offer a change; deactivation is shown only
        /// for non-trial licenses.
        /// </summary>
        public string LicenseManageButtonText => LicenseIsTrial ? "Register License" : "Change License";

        public bool LicenseShowDeactivate => !LicenseIsTrial;

        public ICommand LicenseManageCommand => new RelayCommand(LicenseManage);

        private void LicenseManage()
        {
            // After the manager's dialog returns, the bound license properties are re-raised so
            // the window refreshes.
            License.Manager.Manage();
            LicenseChanged();
        }

        /// <summary>
        /// Notifies the five text and visibility properties that are derived from
        /// License.LastResult.
        /// </summary>
        private void LicenseChanged()
        {
            RaisePropertyChanged(nameof(LicenseRegisteredUser));
            RaisePropertyChanged(nameof(LicenseRegisteredOrganization));
            RaisePropertyChanged(nameof(LicenseSerialNumber));
            RaisePropertyChanged(nameof(LicenseManageButtonText));
            RaisePropertyChanged(nameof(LicenseShowDeactivate));
        }

        public ICommand LicenseDeactivateCommand => new RelayCommand(LicenseDeactivate);

        private void LicenseDeactivate()
        {
            License.Manager.Deactivate(null);
            LicenseChanged();
        }


        public ObservableCollection<ConfigImage> IdleImages
        {
            get { return _idleImages; }
            set
            {
                _idleImages = value;
                RaisePropertyChanged("IdleImages");
            }
        }

        public ConfigImage IdleImagesSelectedItem
        {
            get { return _idleImageSelectedItem; }
            set
            {
                _idleImageSelectedItem = value;
                RaisePropertyChanged("IdleImagesSelectedItem");
            }
        }

        public ICommand AddRowCommand => new RelayCommand(AddRow);
        public ICommand DeleteRowCommand => new RelayCommand(DeleteRow);
        public ICommand AddFolderCommand => new RelayCommand(AddFolder);
        public ICommand ClearAllCommand => new RelayCommand(ClearAll);

        /// <summary>
        /// The new empty row becomes the selected item, so DeleteRow would remove it next.
        /// </summary>
        public void AddRow()
        {
            var image = new ConfigImage();
            IdleImages.Add(image);
            IdleImagesSelectedItem = image;
        }

        /// <summary>
        /// Removes the selected row and then clears the selection. Any exception is swallowed, and
        /// removing a null selection simply finds nothing.
        /// </summary>
        public void DeleteRow()
        {
            try
            {
                IdleImages.Remove(IdleImagesSelectedItem);
                IdleImagesSelectedItem = null;
            }
            catch
            {
                //don't care
            }
        }

        /// <summary>
        /// Lets the user pick a folder and adds each .gif, .png, .jpg or .jpeg file directly inside
        /// it, ignoring subfolders. Extensions are matched without regard to case, and each file is
        /// passed to ConfigImage.CopyImage before being appended. For example, a folder holding
        /// logo.PNG and notes.txt adds one image.
        /// </summary>
        public void AddFolder()
        {
            var folderDlg = new FolderBrowserDialog();
            if (folderDlg.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;

            var dir = new DirectoryInfo(folderDlg.SelectedPath);
            var files = dir.GetFiles();

            foreach (var file in files)
            {
                switch (file.Extension.ToLower())
                {
                    case ".gif":
                    case ".png":
                    case ".jpg":
                    case ".jpeg":
                        var image = new ConfigImage();
                        image.CopyImage(file.FullName);
                        IdleImages.Add(image);
                        break;
                }
            }
        }

        /// <summary>
        /// After this, Save stores an empty idle image list, which DisplaySettings.Defaults would
        /// refill with its two default entries if it runs later.
        /// </summary>
        public void ClearAll()
        {
            IdleImages.Clear();
            IdleImagesSelectedItem = null;
        }

        //**********POS DATA ACCESS COMMANDs    
        private readonly PosData _posData;
        private ObservableCollection<ConfigImage> _idleImages;
        private ConfigImage _idleImageSelectedItem;
        /// <summary>
        /// PosData readiness drives both the status text and whether the enable control is shown.
        /// </summary>
        public bool PosDataReady => _posData.Ready;
        public bool PosDataShowEnable => !PosDataReady;
        public string PosDataReadyString => PosDataReady ? "Enabled" : "Not Enabled";
        public string PosDataSysadminPassword { get; set; }
        public ICommand PosDataEnableCommand => new RelayCommand(PosDataEnable);
        /// <summary>
        /// Passes the typed sysadmin password to PosData.Init and refreshes the two status
        /// properties. The outcome is then shown for 10 seconds through the shared DialogView.
        /// </summary>
        private void PosDataEnable()
        {
            var success = _posData.Init(PosDataSysadminPassword);
            RaisePropertyChanged(nameof(PosDataReadyString));
            RaisePropertyChanged(nameof(PosDataShowEnable));

            var message = success ?
                "Advanced Data Access is now enabled! POS Logins may be disabled if desired." :
                "Unable to enable Advanced Data Access. Please check the following:\r\n\r\n" +
                "1. Logins are enabled in POS\r\n   (Company Preferences -> Require Users To Log In)\r\n   A password is not required, " +
                "and logins can be disabled again after enabling data access.\r\n\r\n" +
                "2. POS is in Multi-User mode\r\n\r\n" +
                "3. The correct password for Sysadmin was entered";

            DialogView.ShowMessage(message, 10);
        }
    }
}
