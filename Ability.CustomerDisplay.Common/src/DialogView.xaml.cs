/*
 * Shows status messages in one shared window that hides itself after a countdown. Closing the
 * window only hides it, so later ShowMessage and HideAny calls reuse the same instance. A new
 * message cancels the previous countdown.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Ability.CustomerDisplay.Common
{
    /// <summary>
    /// Interaction logic for DialogView.xaml
    /// </summary>
    public partial class DialogView : Window
    {
        private static DialogView _sharedView;
        private static CancellationTokenSource _cts = null;

        public DialogView()
        {
            InitializeComponent();
            Closing += OnClosing;
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }

        public static DialogView ShowMessage(string message, int delay = 10)
        {
            DialogView view = null;
            try
            {
                // Invoke is synchronous, so view is assigned on the UI thread before the countdown
                // task captures it.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    view = _sharedView ?? (_sharedView = new DialogView());
                    view.Message.Text = message;
                    view.Button.Content = "OK";
                    view.Show();
                    view.Focus();
                });

                //If timer is running, cancel it
                _cts?.Cancel();

                //Create new timer
                _cts = new CancellationTokenSource();
                // Cancelling the previous source makes its pending Task.Delay throw, which ends
                // that countdown without hiding the window. Only the newest message's timer hides
                // it.
                var token = _cts.Token;
                Task.Run(async () =>
                {
                    // With a delay of 10, the button reads OK (10) down to OK (1), one second
                    // apart, and then the window hides. A delay of 0 or less hides it at once.
                    for (var count = delay; count > 0; count--)
                    {
                        // The count is copied so each dispatched update shows this iteration's
                        // value.
                        var secondsLeft = count;
                        Application.Current.Dispatcher.Invoke(() => view.Button.Content = $"OK ({secondsLeft})");
                        await Task.Delay(1000, token);
                    }
                    Application.Current.Dispatcher.Invoke(() => { view.Hide(); });

                }, token);
                return view;
            }
            catch (Exception e)
            {
                // Failures are logged, and null is returned instead of the view.
                CdsLogger.Exception(e);
            }
            return null;

            
        }

        private void Button_OnClick(object sender, RoutedEventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Does nothing if no message has been shown yet.
        /// </summary>
        public static void HideAny()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                _sharedView?.Hide();
            });
        }
    }
}
