/*
 * Represents one configured image and its caption for binding in the settings UI. The image path
 * is kept absolute in memory and root-relative for storage. Setting Url turns a "/Content" path
 * into a full path under RootPath and raises change events for the two properties derived from it.
 * ChooseFile lets the user pick a file; files already under RootPath are used in place, and others
 * are copied into the Content folder.
 */
using System;
using System.IO;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Win32;

namespace Ability.CustomerDisplay.Common
{
    public class ConfigImage : ObservableObject
    {
        /// <summary>
        /// Evaluated on construction, so creating an instance loads Config.Settings if it has not
        /// been loaded yet.
        /// </summary>
        private readonly string _contentDir = Config.Settings.RootPath + "\\Content\\";
        private string _url;
        private string _caption;

        public string Url
        {
            get { return _url; }
            set
            {
                _url = value;
                // Paths like "/Content/a.png" are relative to RootPath and get prefixed with it. A
                // row saved without a file keeps a null value.
                if (_url != null && _url.StartsWith("/Content", StringComparison.CurrentCultureIgnoreCase))
                {
                    _url = Config.Settings.RootPath + _url;
                }
                // With RootPath C:\App\html, "/Content/a.png" becomes "C:\App\html/Content/a.png",
                // and GetFullPath normalises it to "C:\App\html\Content\a.png".
                _url = _url == null ? null : Path.GetFullPath(_url);
                RaisePropertyChanged("Url");
                RaisePropertyChanged("UrlFileName");
                RaisePropertyChanged("RelativePath");
            }
        }

        public string UrlFileName
        {
            get
            {
                try
                {
                    return Path.GetFileName(Url);
                }
                catch
                {
                    // GetFileName throws on a path with invalid characters; in that case the UI
                    // shows "Error" instead of the exception propagating.
                    return "Error";
                }
            }
        }

        public string RelativePath
        {
            // Inverse of the Url setter: the full path in the example above maps back to
            // "/Content/a.png".
            get { return Url == null ? null : Url.Replace(Config.Settings.RootPath, "").Replace("\\", "/"); }
        }

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                RaisePropertyChanged("Caption");
            }
        }
        public ICommand ChooseFileCommand
        {
            get
            {
                return new RelayCommand(ChooseFile);
            }
        }

        public void ChooseFile()
        {
            var fileDialog = new OpenFileDialog
            {
                CheckFileExists = true,
                InitialDirectory = _contentDir,
                Filter = "Image Files (*.gif, *.jpg, *.png)|*.gif;*.jpg;*.png|All Files (*.*)|*.*",
                FileName = Url
            };

            bool? result = fileDialog.ShowDialog();
            if (result != null && result == true)
            {
                if (fileDialog.FileName.StartsWith(Config.Settings.RootPath, StringComparison.CurrentCultureIgnoreCase))
                {
                    Url = fileDialog.FileName;
                    return;
                }

                CopyImage(fileDialog.FileName);
            }
        }

        public void CopyImage(string path)
        {
            string fileName = Path.GetFileName(path);
            string newFile = _contentDir + fileName;
            // A file with the same name already in Content is overwritten.
            File.Copy(path, newFile, overwrite: true);

            Url = newFile;
        }
    }
}
