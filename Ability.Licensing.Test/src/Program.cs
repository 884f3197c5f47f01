/*
 * Validates a license for this assembly, records the outcome text in a log file, and returns
 * whether validation succeeded.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ability.Licensing.Test
{
    public class Program
    {
        static void Main(string[] args)
        {
            // Any command-line argument enables debug mode; null or empty args leave it off.
            Test(args?.Any() == true);
        }

        public static bool Test (bool debug)
        {
            string result;
            bool success = false;
            try
            {
                var lr = new LicensingManager(typeof(Program)).Validate();
                result = $"Success! {lr.LicenseId}";
                success = true;
            }
            catch (Exception ex)
            {
                result = ex.ToString();
            }

            if (debug)
                MessageBox.Show(result, "Ability.Licensing.Test");
            // The log is written every time, replacing any earlier one beside the executable.
            System.IO.File.WriteAllText(Application.ExecutablePath + ".log", result);
            return success;
        }
    }
}
