/*
 * Checks that a license refusal surfaces in three ways. LicensingManager.Validate raises
 * LicenseValidationChanged with an invalid result and throws a LicensingException wrapping
 * NoLicenseException. The test program writes the exception to a log file named after the
 * executable. The helper program prints the exception to the console.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DeployLX.Licensing.v5;
using Xunit;

namespace Ability.Licensing.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void RefusedValidationIsReportedAndThrown()
        {
            var manager = new LicensingManager(typeof(LicensingTests));
            LicensingResult reported = null;
            // The handler keeps the reported result so it can still be inspected after Validate
            // throws.
            manager.LicenseValidationChanged += (sender, e) => reported = e;

            var ex = Assert.Throws<LicensingException>(() => manager.Validate(false, null));

            Assert.IsType<NoLicenseException>(ex.InnerException);
            Assert.False(reported.IsValid);
            Assert.Contains("refused", reported.ToString());
        }

        [Fact]
        public void TestProgramLogsTheRefusal()
        {
            Assert.False(Test.Program.Test(false));
            Assert.Contains("LicensingException", File.ReadAllText(Application.ExecutablePath + ".log"));
        }

        [Fact]
        public void HelperProgramPrintsTheRefusal()
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Console output goes to a buffer and is restored in finally, so a failing assertion
            // cannot leave the runner's console redirected.
            Console.SetOut(output);
            try
            {
                Assert.False(Helper.Program.Validate());
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("NoLicenseException", output.ToString());
        }
    }
}
