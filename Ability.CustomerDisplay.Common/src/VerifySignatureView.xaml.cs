/*
 * Shows a signature image, with an optional typed name, for staff to accept or reject, and reports
 * the choice through a callback. Each ShowVerify call builds a new window on the UI thread after
 * hiding the shared message dialog.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Ability.CustomerDisplay.Common
{
    public partial class VerifySignatureView : Window
    {
        public VerifySignatureView()
        {
            InitializeComponent();
            Closing += OnClosing;
        }

        /// <summary>
        /// The window is hidden and allowed to close, so each closed prompt is released.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            Hide();
        }

        /// <summary>
        /// The signature may be a data URL, so its PNG prefix is removed before base64 decoding. A
        /// null name hides the label. Any failure, such as bad base64, is logged and the callback
        /// is not called.
        /// </summary>
        public static void ShowVerify(string signatureBase64, string name, Action<bool> callback)
        {
            try
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // Hides any shown message dialog before the prompt appears.
                    DialogView.HideAny();
                    var v = new VerifySignatureView();
                    v.Callback = callback;

                    if (name != null)
                    {
                        v.TypedName.Text = "Typed Name: " + name;
                        v.TypedName.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        v.TypedName.Visibility = Visibility.Hidden;
                    }


                    var stream = new MemoryStream(Convert.FromBase64String(signatureBase64.Replace("data:image/png;base64,", "")));
                    var image = new BitmapImage();
                    image.BeginInit();
                    image.StreamSource = stream;
                    image.EndInit();
                    v.Signature.Source = image;

                    v.Show();
                    v.Focus();
                });
            }
            catch (Exception e)
            {
                CdsLogger.Exception(e);
            }
        }

        /// <summary>
        /// Receives true on Accept and false on Reject.
        /// </summary>
        private Action<bool> Callback { get; set; }
        /// <summary>
        /// Callback fires before Close; closing releases the window.
        /// </summary>
        private void Accept_Click(object sender, RoutedEventArgs e)
        {
            Callback(true);
            Close();
        }

        private void Reject_Click(object sender, RoutedEventArgs e)
        {
            Callback(false);
            Close();
        }
    }
}
