// Stand-in for the DeployLX.Licensing.v5 library and the licence server behind it.
// It holds no licence and grants no trial: every validation is refused, every deactivation
// is refused, and no key, setting or date changes that.
using System;

namespace DeployLX.Licensing.v5
{
    public static class SecureLicenseManager
    {
        public static event LicenseEventHandler DelayedValidationComplete;
        public static event LicenseEventHandler DelayedValidationFailed;

        public static SecureLicense Validate(object instance, Type type, LicenseValidationRequestInfo info)
        {
            throw new NoLicenseException($"No valid license was found for {type ?? instance?.GetType()}: the license server refused the request.");
        }

        public static bool Deactivate(SecureLicense license, object instance, Type type, LicenseValidationRequestInfo info)
        {
            return false;
        }
    }

    public class SecureLicense
    {
        internal SecureLicense()
        {
        }

        /// <summary>
        /// These have no setter and the constructor sets none, so in this stub they are always
        /// false or null. In DeployLX, a validated licence carries its trial flag, user,
        /// organisation, serial number and id in them.
        /// </summary>
        public bool IsTrial { get; }
        public string Username { get; }
        public string Organization { get; }
        public string SerialNumber { get; }
        public string LicenseId { get; }

        public bool ShowRegistrationForm(object instance, Type type, LicenseValidationRequestInfo info)
        {
            return false;
        }
    }

    public class LicenseValidationRequestInfo
    {
        public bool ShouldGetNewSerialNumber { get; set; }
        public bool DontShowForms { get; set; }
        public bool DisableCache { get; set; }
        public bool DisableTrials { get; set; }
        public bool NoDelayed { get; set; }
        public ShouldValidateLicenseFilter LicenseFilter { get; set; }
    }

    public class SecureLicenseContext
    {
    }

    public delegate bool ShouldValidateLicenseFilter(SecureLicense license, SecureLicenseContext context);

    public delegate void LicenseEventHandler(object sender, LicenseEventArgs e);

    public class LicenseEventArgs : EventArgs
    {
    }

    public class NoLicenseException : Exception
    {
        public NoLicenseException(string message) : base(message)
        {
        }
    }
}
