/*
 * Wraps a single, lazily created LicensingManager and keeps the latest validation result it
 * reports. LastResult is set, and logged, only by the manager's LicenseValidationChanged event, so
 * it stays null until the first result arrives.
 */
using System.ComponentModel.Design;
using Ability.Licensing;

namespace Ability.CustomerDisplay.Common
{
    public static class License
    {
        private static LicensingManager _licenseManager;

        internal static LicensingManager Manager
        {
            get
            {
                // The handler is attached once, when the manager is first created.
                if (_licenseManager == null)
                {
                    _licenseManager = new LicensingManager(typeof(License));
                    _licenseManager.LicenseValidationChanged += LicenseManagerOnLicenseValidationChanged;
                }
                return _licenseManager;
            }
        }

        private static void LicenseManagerOnLicenseValidationChanged(object sender, LicensingResult e)
        {
            LastResult = e;
            CdsLogger.Write($"License Validation Result: {e}", CdsLogger.PosLoggerSeverity.Info);
        }

        internal static LicensingResult LastResult { get; private set; }

        public static void Validate()
        {
            Manager.Validate(false, null);
        }

        /// <summary>
        /// Reports false while no result has been received.
        /// </summary>
        public static bool IsValid => LastResult?.IsValid ?? false;

    }
}
