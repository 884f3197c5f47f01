/*
 * Hosts an OWIN web app with a SignalR hub on a background task and pushes customer display state
 * to every connected hub client. Run keeps the web app alive at the configured binding, calls
 * Locator.Update once a second until cancelled, and after a failure waits five seconds and starts
 * it again; Stop cancels that loop. Each setter caches its value in a field and broadcasts it on a
 * thread-pool task, so RefreshAll can resend everything. The _isFinalState flag links
 * SetFinalState's delayed return to idle with SetState, SetReceipt and ResetState. Internal On*
 * methods pass hub input on to the host through public events and callbacks.
 */
using System;
using System.Threading;
using Ability.CustomerDisplay.Common;
using static Ability.CustomerDisplay.Common.Config;
using Ability.CustomerDisplay.Common.Events;
using Ability.CustomerDisplay.Common.Models;
using Ability.CustomerDisplay.Models;
using Ability.CustomerDisplay.Service.Models;
using Microsoft.AspNet.SignalR.Hubs;
using Microsoft.Owin.Hosting;
using Owin;

namespace Ability.CustomerDisplay.Service
{
    using System.Threading.Tasks;
    using Common.Models;

    public class CustomerDisplayService
    {
        /// <summary>
        /// Builds the single instance on first access to Instance; its constructor immediately
        /// broadcasts the configured display settings.
        /// </summary>
        private static readonly Lazy<CustomerDisplayService> _instance = new Lazy<CustomerDisplayService>(() => new CustomerDisplayService());

        /// <summary>
        /// Set true only once the web app has started and reset when it stops or throws; Run
        /// returns early while it is true.
        /// </summary>
        private static bool _running;

        /// <summary>
        /// Created by Run and cancelled by Stop, which ends both the polling loop and the restart
        /// loop.
        /// </summary>
        private static CancellationTokenSource _tokenSource;
        private CustomerModel _customer;
        /// <summary>
        /// True from SetFinalState until the next SetState, a non-empty SetReceipt or ResetState;
        /// while true, SetReceipt ignores empty receipts.
        /// </summary>
        private bool _isFinalState;
        private Receipt _receipt;
        private DisplaySettings _settings;
        private ReceiptTender _tender;

        public Func<string, Task<bool>> CustomerSearch;
        /// <summary>
        /// Invoked by OnSignatureComplete with the signature image it has just attached to the
        /// tender.
        /// </summary>
        public Action<SignatureImage> SignatureReceived;

        private CustomerDisplayService()
        {
            SetConfig(Settings.DisplaySettings);
        }

        public static CustomerDisplayService Instance => _instance.Value;

        private DisplayState CurrentState { get; set; }

        /// <summary>
        /// Resolved from GlobalHost on every access, so each broadcast goes through the current
        /// CustomerDisplayHub context.
        /// </summary>
        private IHubConnectionContext<ICustomerDisplayHubClient> Clients => Microsoft.AspNet.SignalR.GlobalHost.ConnectionManager.GetHubContext<CustomerDisplayHub, ICustomerDisplayHubClient>().Clients;

        public static void Run()
        {
            if (_running)
            {
                return;
            }

            var baseUrl = Settings.Binding;

            _tokenSource = new CancellationTokenSource();
            var token = _tokenSource.Token;

            // The outer loop restarts hosting after an exception; the token passed to StartNew
            // only stops the task from starting if it is already cancelled.
            Task.Factory.StartNew(() =>
            {
                while (!token.IsCancellationRequested)
                {
                    try
                    {
                        CdsLogger.Log("Run(): Web Service Starting on " + baseUrl);

                        // Disposing the returned handle when the inner loop exits shuts the web
                        // server down.
                        using (WebApp.Start<Startup>(baseUrl))
                        {
                            _running = true;

                            CdsLogger.Log("Run(): Web Service Running on " + baseUrl);

                            while (!token.IsCancellationRequested)
                            {
                                Locator.Update();

                                Thread.Sleep(1000);
                            }

                            CdsLogger.Log("Run(): Web Service Stopping");

                            Locator.Shutdown();

                            _running = false;
                        }

                        CdsLogger.Log("Run(): Web Service Stopped");
                    }
                    catch (Exception e)
                    {
                        _running = false;
                        CdsLogger.Exception(e);
                        // Pauses before the outer loop retries, so a binding that keeps failing is
                        // retried every five seconds rather than continuously.
                        Thread.Sleep(5000);
                    }

                    _running = false;
                }

                _running = false;
            }, token);
        }

        public static void Stop()
        {
            Locator.Shutdown();

            // Cancelling lets the inner loop exit, after which Run also calls Locator.Shutdown
            // before disposing the web app.
            _tokenSource.Cancel();
        }

        public event UpdateCustomerEventHandler UpdateCustomer;

        /// <summary>
        /// Resends the cached config, state, customer, receipt and tender so clients see the
        /// current screen again. Because SetState clears _isFinalState, a refresh during the
        /// finalized delay also stops that delay from switching to idle.
        /// </summary>
        public void RefreshAll()
        {
            SetConfig(_settings);
            SetState(CurrentState);
            SetCustomer(_customer);
            SetReceipt(_receipt);
            SetSignatureTender(_tender);

            SendMessage("Refresh complete");
        }

        public void ResetReloadState()
        {
            // Clients are sent reload and then idle, and the customer and receipt are cleared
            // afterwards.
            SetState(DisplayState.Reload);
            SetState(DisplayState.Idle);
            SetCustomer(null);
            SetReceipt(new Receipt());
        }

        public void ResetState()
        {
            SetState(DisplayState.Idle);
            SetCustomer(null);
            SetReceipt(new Receipt());
            SetSignatureTender(null);

            // SetState has already cleared the flag, so the empty receipt above is broadcast
            // rather than ignored.
            _isFinalState = false;
        }

        public void SendMessage(string message)
        {
            Task.Run(() => { Clients.All.SendMessage(message); });
        }

        public void SetConfig(DisplaySettings config)
        {
            _settings = config;
            Task.Run(() => { Clients.All.SetConfig(config); });
        }

        public void SetFinalState()
        {
            // SetState clears the flag, so it is set to true only after these calls; this keeps
            // the finalized receipt on screen while the delay runs.
            SetState(DisplayState.Finalized2);
            SetCustomer(null);
            SetSignatureTender(null);

            _isFinalState = true;

            // Add a delay to ensure clients have chance to receive the finalized state before going to idle
            Task.Factory.StartNew(() =>
            {
                // After ten seconds, returns to idle only if nothing cleared the flag. For
                // example, a receipt with items sent four seconds in resets the flag, and this
                // branch then does nothing.
                Thread.Sleep(10000);

                if (_isFinalState)
                {
                    SetState(DisplayState.Idle);
                    _isFinalState = false;
                    SetReceipt(new Receipt()); // calling SetReceipt after _isFinalState is set to false will ensure receipt is cleared
                }
            });
        }

        public void SetReceipt(Receipt receipt)
        {
            // An empty receipt that arrives while finalized is dropped without updating _receipt,
            // so the finished sale stays visible.
            if (_isFinalState && receipt.Items.Count == 0)
            {
                return;
            }

            _isFinalState = false;
            _receipt = receipt;
            // The receipt is converted with ReceiptDto.Create before it is sent, so clients
            // receive the DTO shape and not the model.
            Task.Run(() => { Clients.All.SetReceipt(ReceiptDto.Create(receipt)); });
        }

        public void SetSignatureTender(ReceiptTender tender)
        {
            _tender = tender;
            Task.Run(() => { Clients.All.SetTender(tender); });
        }

        public void SetState(DisplayState state)
        {
            _isFinalState = false;
            CurrentState = state;

            // Clients receive the lowercase enum name, e.g. Finalized2 becomes "finalized2".
            var name = state.ToString().ToLower();

            Task.Run(() => { Clients.All.SetState(name); });
        }

        public void TotalCustomerMessage(TotalCustomerMessage message)
        {
            CdsLogger.Log($"TotalCustomerMessage: NewCustomerAddMembership={message.NewCustomerAddMembership} SkipProcessing={message.SkipProcessing}");

            Task.Run(() => { Clients.All.TotalCustomer(message); });
        }

        public void SetCustomer(CustomerModel customer)
        {
            _customer = customer;
            Task.Run(() => { Clients.All.SetCustomer(customer); });
        }

        internal void OnUpdateCustomer(UpdateCustomerEventArgs e)
        {
            UpdateCustomer?.Invoke(this, e);
        }

        internal void OnSignatureComplete(string signatureImageBase64, string typedName)
        {
            // A signature is only recorded when both a receipt and a tender are cached; otherwise
            // it is discarded.
            if (_receipt == null || _tender == null)
            {
                return;
            }

            try
            {
                // SAVE THE SIGNATURE TO THE SERVER
                var sig = new SignatureImage
                {
                    ReceiptListId = _receipt.ListId,
                    ReceiptIdentifier = _receipt.ReceiptIdentifier,
                    CustomerListId = _customer?.ListID ?? 0,
                    ReceiptAmount = _tender.TenderAmount,
                    ReceiptTxnDate = _receipt.TxnDate,
                    TimeCreated = DateTimeOffset.Now,
                    TypedNameEnabled = Settings.DisplaySettings.RequireTypedNameWithSignature,
                    TypedName = typedName,
                    SignatureData = signatureImageBase64
                };

                // Marks the cached tender signed before the receipt is uploaded, so the upload
                // carries the signature.
                _tender.Signature = sig;
                _tender.SignatureCompleted = true;

                // RE-UPLOAD THE RECEIPT WITH THE SIGNATURE ATTACHED IN CASE SIGNATURE READ FAILED EARLIER
                UploadManager.Upload(_receipt);

                SignatureReceived.Invoke(sig);
            }
            catch (Exception e)
            {
                // Any exception from building the image, the upload or the callback is logged and
                // not rethrown to the hub caller.
                CdsLogger.Exception(e);
            }
        }

        /// <summary>
        /// This Signature save logic is a bit more complicated b/c the signature will often come back and we don't have a customer yet
        /// We have to wait for the customer to be selected before we save the signature, otherwise we have a signature image with no customer attached
        /// </summary>
        /// <param name="dataUrl"></param>
        public void SignatureCompleteCustomerRewards(string dataUrl)
        {
            Task.Factory.StartNew(() =>
            {
                var retries = 0;

                // Waits for a customer to be selected. retries is incremented before each
                // one-second sleep and checked after it, so the signature is abandoned after the
                // eleventh sleep, about eleven seconds in.
                while (_customer == null)
                {
                    retries++;

                    Thread.Sleep(1000);

                    if (retries > 10)
                    {
                        return;
                    }
                }

                // Uses the first customer seen after the wait; the receipt fields stay unset
                // because this signature belongs to the rewards sign-up, not a sale.
                var img = new SignatureImage
                {
                    CustomerListId = _customer.ListID,
                    Memo = "Customer Rewards Sign Up. Terms: " + Settings.DisplaySettings.RewardsProgramTerms,
                    ReceiptTxnDate = DateTime.Today, // to ensure old signatures aren't sent up forever constantly
                    SignatureData = dataUrl
                };

                SignatureManager.UploadSignature(img);
            });
        }

        public event ImageRequestEventHandler ImageRequest;

        internal void OnImageRequest(ImageRequestEventArgs e)
        {
            ImageRequest?.Invoke(this, e);
        }

        public event SetPaymentEventHandler SetPayment;

        /// <summary>
        /// Wraps the raw payment method string in PaymentEventArgs; nothing happens if no handler
        /// is subscribed.
        /// </summary>
        internal void OnSetPayment(string paymentMethod)
        {
            SetPayment?.Invoke(this, new PaymentEventArgs(paymentMethod));
        }

        public event SetReceiptSelectionEventHandler SetReceiptSelection;

        internal void OnSetReceiptSelection(string mode)
        {
            SetReceiptSelection?.Invoke(this, new SetReceiptEventArgs(mode));
        }

        /// <summary>
        /// Standard sender and args handler signatures for the four public events above.
        /// </summary>
        public delegate void UpdateCustomerEventHandler(object sender, UpdateCustomerEventArgs e);

        public delegate void ImageRequestEventHandler(object sender, ImageRequestEventArgs e);

        public delegate void SetPaymentEventHandler(object sender, PaymentEventArgs e);

        public delegate void SetReceiptSelectionEventHandler(object sender, SetReceiptEventArgs e);
    }
}
