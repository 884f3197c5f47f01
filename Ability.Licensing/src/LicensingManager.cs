using System;
using DeployLX.Licensing.v5;

namespace Ability.Licensing
{
    /// <summary>
    /// Validates, manages and deactivates the license of one application type. Every validation
    /// reports its result through LicenseValidationChanged; a refused one also throws a
    /// LicensingException that keeps the library's error as InnerException.
    /// </summary>
    public class LicensingManager
    {
        private readonly Type _type;
        private SecureLicense _license;

        public LicensingManager(Type type)
        {
            _type = type ?? throw new ArgumentNullException(nameof(type));
        }

        public event EventHandler<LicensingResult> LicenseValidationChanged;

        /// <summary>
        /// A license already validated is kept unless <paramref name="force"/> is set. When no
        /// license is found, a silent second attempt accepts only a trial.
        /// </summary>
        public LicensingResult Validate(bool force = false, object instance = null)
        {
            if (_license != null && !force)
                return new LicensingResult(_license);

            try
            {
                try
                {
                    _license = SecureLicenseManager.Validate(instance, _type, new LicenseValidationRequestInfo());
                }
                catch (NoLicenseException)
                {
                    var license = SecureLicenseManager.Validate(instance, _type, new LicenseValidationRequestInfo { DontShowForms = true });
                    if (!license.IsTrial)
                        throw;
                    _license = license;
                }
            }
            catch (Exception ex)
            {
                _license = null;
                OnLicenseValidationChanged(new LicensingResult(null, ex));
                throw new LicensingException($"License validation failed: {ex.Message}", ex);
            }

            var result = new LicensingResult(_license);
            OnLicenseValidationChanged(result);
            return result;
        }

        /// <summary>
        /// Shows the registration form for a held license, then validates again; the outcome is
        /// reported through LicenseValidationChanged.
        /// </summary>
        public void Manage(object instance = null)
        {
            _license?.ShowRegistrationForm(instance, _type, new LicenseValidationRequestInfo { ShouldGetNewSerialNumber = true });
            try
            {
                Validate(true, instance);
            }
            catch (LicensingException)
            {
            }
        }

        /// <summary>
        /// The license is dropped only when the library confirms the deactivation.
        /// </summary>
        public void Deactivate(object instance = null)
        {
            if (_license == null)
                return;

            if (SecureLicenseManager.Deactivate(_license, instance, _type, new LicenseValidationRequestInfo()))
            {
                _license = null;
                OnLicenseValidationChanged(new LicensingResult(null));
            }
        }

        private void OnLicenseValidationChanged(LicensingResult result)
        {
            LicenseValidationChanged?.Invoke(this, result);
        }
    }
}
