using System;
using DeployLX.Licensing.v5;

namespace Ability.Licensing
{
    /// <summary>
    /// The outcome of one validation. Username, Organization and SerialNumber read "TRIAL" for a
    /// trial license and are null when no license is held.
    /// </summary>
    public class LicensingResult
    {
        private readonly Exception _error;

        internal LicensingResult(SecureLicense license, Exception error = null)
        {
            _error = error;
            IsValid = license != null;
            IsTrial = license?.IsTrial == true;
            Username = IsTrial ? "TRIAL" : license?.Username;
            Organization = IsTrial ? "TRIAL" : license?.Organization;
            SerialNumber = IsTrial ? "TRIAL" : license?.SerialNumber;
            LicenseId = license?.LicenseId;
        }

        public bool IsValid { get; }
        public bool IsTrial { get; }
        public string Username { get; }
        public string Organization { get; }
        public string SerialNumber { get; }
        public string LicenseId { get; }

        public override string ToString()
        {
            if (!IsValid)
                return $"Invalid: {_error?.Message ?? "no license"}";
            return IsTrial ? $"Trial {LicenseId}" : $"Valid {LicenseId} {SerialNumber} ({Username}, {Organization})";
        }
    }
}
