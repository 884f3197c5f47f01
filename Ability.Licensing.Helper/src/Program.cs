/*
 * Runs one DeployLX license validation for the Program type and prints either the validated
 * license ID or the full exception text. Validate turns off forms, caching, trials and delayed
 * validation, then passes each candidate license through LicenseFilter, which logs its ID and
 * accepts it.
 */
using DeployLX.Licensing.v5;
using System;

namespace Ability.Licensing.Helper
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The Boolean result is discarded, so the process exit code doesn't show whether
            // validation succeeded.
            Validate();
        }

        public static bool Validate()
        {
            Console.WriteLine("Attempting validation...");

            try
            {
                LicenseValidationRequestInfo vreq = new LicenseValidationRequestInfo();
                vreq.DontShowForms = true;
                vreq.DisableCache = true;
                vreq.DisableTrials = true;
                vreq.NoDelayed = true;
                vreq.LicenseFilter = new ShouldValidateLicenseFilter(LicenseFilter);
                var v = SecureLicenseManager.Validate((object) null, typeof(Program), vreq);

                Console.WriteLine($"Result: {v.LicenseId}");

                return true;
            }
            catch (Exception e)
            {
                Console.Write(e.ToString());

                return false;
            }
        }

        private static bool LicenseFilter(SecureLicense license, SecureLicenseContext context)
        {
            Console.WriteLine($"LicenseFilter: {license.LicenseId}");

            return true;
        }
    }
}
