/*
 * A home-screen side button that starts the customer display service when the host composes it and
 * opens configuration when pressed. The constructor logs the version, validates the license, runs
 * the service, stores its instance in Shared.Cds, and sends a "Started" message. Execute relies on
 * Shared.Cds being set by that startup. Dispose stops the service, logging any error.
 */
using System;
using System.ComponentModel.Composition;
using Intuit.RSG.AddonContracts;
using Intuit.RSG.AddonContracts.Host;
using Ability.CustomerDisplay.Common;
using Ability.CustomerDisplay.Service;


namespace Ability.CustomerDisplay.QbposAddon
{
    [AccessPointMetadata(AccessPoint = POSAccessPoint.SideButton, Area = POSArea.Home)]
    [Export(typeof(IAccessPoint))]
    public sealed class HomeAccessPoint : IAccessPoint
    {
        static HomeAccessPoint()
        {
        }

        [ImportingConstructor]
        public HomeAccessPoint(IPOSService service)
        {
            try
            {
                CdsLogger.Write(VersionInfo.Name() + " " + VersionInfo.Get() + " Starting", CdsLogger.PosLoggerSeverity.Info);

                // Runs before the service starts, so an exception here skips every later step and
                // leaves Shared.Cds unset.
                License.Validate();

                CustomerDisplayService.Run();

                // Execute reaches the running service through this shared reference.
                Shared.Cds = CustomerDisplayService.Instance;

                Shared.Cds.SendMessage("Started");
            }
            catch (Exception e)
            {
                CdsLogger.Exception(e);
                DialogView.ShowMessage(e.Message, 10);
            }
        }

        string IAccessPoint.Caption
        {
            get
            {
                return "Ability Customer Display";
            }
        }

        public void Dispose()
        {
            try
            {
                // Errors are only logged, with no dialog, so shutdown is not interrupted.
                CustomerDisplayService.Stop();
            }
            catch (Exception ee)
            {
                CdsLogger.Exception(ee);
            }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            try
            {
                Config.ShowConfig();
                // Settings are read after ShowConfig returns, so changes made in the configuration
                // reach the display. If startup failed and Shared.Cds is null, the resulting
                // exception is caught and shown below.
                Shared.Cds.SetConfig(Config.Settings.DisplaySettings);
                Shared.Cds.ResetReloadState();
            }
            catch (Exception ex)
            {
                CdsLogger.Exception(ex);
                DialogView.ShowMessage(ex.Message, 10);
            }
        }
    }
}
