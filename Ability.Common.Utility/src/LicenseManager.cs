using System;
using DeployLX.Licensing.v5;
using System.Windows;

namespace Ability.Common.Utility {
    /// <summary>
    /// Wraps the licensing library for one application, identified by either an instance or a type;
    /// exactly one of _instance and _type is set, and the other is passed to the library as null.
    /// </summary>
    public class LicenseManager {
        private SecureLicense _license;
        private bool _licenseValid;
        private readonly object _instance;
        private readonly Type _type;

        /// <summary>
        /// Not supported. Use overloaded constructor.
        /// </summary>
        /// <exception cref="NotSupportedException">
        /// This constructor is not supported.  Use the overloaded constructor, providing a suitable <see cref="instance" /> or <see cref="type" />.
        /// </exception>
        [Obsolete("Use overloaded constructor", true)]
        public LicenseManager() {
            throw new NotSupportedException("Use overloaded constructor");
        }

        /// <summary>
        /// Initializes a new instance of the LicenseManager class with the specified application instance.
        /// </summary>
        /// <param name="instance">An instance of the running application.</param>
        /// <exception cref="ArgumentNullException"><see cref="instance"/> is <c>null</c>.</exception>
        /// <overloads>
        /// Creates that state for management and verification of the application license.
        /// </overloads>
        public LicenseManager(object instance) {
            if (instance == null) {
                throw new ArgumentNullException("instance");
            }
            _instance = instance;
        }

        /// <summary>
        /// Initializes a new instance of the LicenseManager class with the specified type of the running application.
        /// </summary>
        /// <param name="type">A <see cref="Type"/> for the running application, if there is no instance currently available.</param>
        /// <exception cref="ArgumentNullException"><see cref="type"/> is <c>null</c>.</exception>
        public LicenseManager(Type type) {
            if (type == null) {
                throw new ArgumentNullException("type");
            }
            _type = type;
        }

        public SecureLicense License {
            get {
                return _license;
            }
        }

        public bool LicenseValid {
            get {
                return _licenseValid;
            }
        }

        public string Username {
            get {
                // Username, Organization and SerialNumber return null before any validation and
                // the literal "TRIAL" while in trial mode.
                if (_license == null)
                    return null;

                return (!_license.IsTrial) ? _license.Username : "TRIAL";
            }
        }

        public string Organization {
            get {
                if (_license == null)
                    return null;

                return (!_license.IsTrial) ? _license.Organization : "TRIAL";
            }
        }

        public string SerialNumber {
            get {
                if (_license == null)
                    return null;

                return (!_license.IsTrial) ? _license.SerialNumber : "TRIAL";
            }
        }

        public bool IsTrial {
            get {
                return _license != null && _license.IsTrial;
            }
        }

        /// <summary>
        /// Initiate license registration user interface, or show currently-activated license.
        /// </summary>
        /// <overloads>
        /// Validates and manages application license.
        /// </overloads>
        /// <remarks>
        /// <para>
        /// If a license has already been validated, the registration form is shown for it;
        /// otherwise, the license is validated, which may display the license activation form.
        /// </para><para>
        /// Regardless of whether license management is completed successfully, the license or
        /// trial period is validated upon closing of the manage dialog.
        /// </para>
        /// </remarks>
        public void Manage() {
            if (_license != null) {
                // Asks the form to obtain a new serial number rather than just display the current
                // licence.
                var info = new LicenseValidationRequestInfo() { ShouldGetNewSerialNumber = true };
                _license.ShowRegistrationForm(_instance, _type, info);

                //Revalidate the license and bind delayed limits.
                Validate(true);
                return;
            }

            Validate(true);
        }

        /// <summary>
        /// Performs deactivation of the current application license, if any.
        /// </summary>
        /// <overloads>
        /// Deactivates application license.
        /// </overloads>
        /// <remarks>
        /// <para>This method can be called to programmatically revert to trial mode.
        /// The trial period will be checked again the next call to <see cref="Validate" />.
        /// </para></remarks>
        public void Deactivate() {
            if (_license == null) {
                return;
            }

            var info = new LicenseValidationRequestInfo();
            // Local state is cleared only when the library confirms deactivation; otherwise the
            // existing licence and validity are kept.
            bool confirm = SecureLicenseManager.Deactivate(_license, _instance, _type, info);
            if (confirm) {
                _license = null;
                _licenseValid = false;
            }
        }

        /// <summary>
        /// Validates the license activation status or trial validation and shows license activation forms, if required.
        /// </summary>
        /// <param name="force">Forces revalidation even if the license was already validated.</param>
        /// <returns>
        /// <c>true</c> if license is valid; otherwise <c>false</c>.
        /// </returns>
        /// <overloads>
        /// Validations the license activation status or trial validation and shows license activation forms, if required.
        /// </overloads>
        /// <remarks>
        /// The license is validated again if none has been validated yet, or
        /// if <paramref name="force" /> is specified as <c>true</c>.
        /// </remarks>
        public bool Validate(bool force = false) {
            // A cached success short-circuits only when force is false; a cached failure (false)
            // always revalidates, so a failed check is retried on every call.
            if (_licenseValid && !force) {
                return _licenseValid;
            }

            LicenseValidationRequestInfo info;

            try {
                // Past the guard, either force is true or the last result was invalid. If _license
                // is set and force is false, this block is skipped and the method reports false
                // without calling the licensing library again.
                if (_license == null || force) {
                    // Handlers are attached before validation so delayed results raised during or
                    // after it update _licenseValid. Each forced or first validation attaches them
                    // again, so a later delayed event runs the handlers once per attachment.
                    BindDelayedLimits();

                    info = new LicenseValidationRequestInfo();
                    _license = SecureLicenseManager.Validate(_instance, _type, info);
                    _licenseValid = true;
                    return _licenseValid;
                }
            }
            catch (NoLicenseException) {
                // The first attempt found no licence. A second attempt with forms suppressed
                // accepts only a trial; a non-trial result falls through and is reported as
                // invalid.
                try {
                    info = new LicenseValidationRequestInfo() { DontShowForms = true };
                    _license = SecureLicenseManager.Validate(_instance, _type, info);

                    if (_license.IsTrial) {
                        _licenseValid = true;
                        return true;
                    }

                }
                catch (Exception e) {
                    // Errors from the fallback attempt and from the first attempt are shown to the
                    // user, never rethrown; the caller sees only a false result.
                    MessageBox.Show(e.Message);
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }

            // Reached on any failure, and also when a licence is already held but has not been
            // marked valid.
            _licenseValid = false;
            return false;
        }

        private void BindDelayedLimits() {
            SecureLicenseManager.DelayedValidationComplete += new LicenseEventHandler(DelayedValidationComplete);
            SecureLicenseManager.DelayedValidationFailed += new LicenseEventHandler(DelayedValidationFailed);
        }

        /// <summary>
        /// Delayed results can overturn a validity already reported by Validate.
        /// </summary>
        private void DelayedValidationFailed(object sender, LicenseEventArgs e) {
            _licenseValid = false;
        }

        private void DelayedValidationComplete(object sender, LicenseEventArgs e) {
            _licenseValid = true;
        }
    }
}
