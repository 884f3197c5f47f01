/*
 * Exposes the Laserfiche output through a COM-facing class built on the shared output base. Setup
 * shows a settings dialog bound to the configuration, and AddSignal only records a not-supported
 * warning.
 */
using System.Runtime.InteropServices;
using DrareNo;
using DrareNo.Base;

namespace DrareNo.Laserfiche
{
    /// <inheritdoc />
    [ClassInterface(ClassInterfaceType.None)]
    public class OutputApi : OutputBaseApi
    {
        /// <inheritdoc />
        public OutputApi() : base( new Config(), "49F02F5E-9D65-4EAD-8157-AB296DAB90FA")
        {
        }

        /// <inheritdoc />
        public override bool Setup()
        {
            System.Windows.Forms.Application.EnableVisualStyles();

            // Returns false without showing any dialog when the base reports it is not
            // initialized.
            if (!IsInitialized())
                return false;

            var dlg = new DlgSetup();
            dlg.Init((Config)Config);
            return dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK;
        }

        /// <inheritdoc />
        public override bool AddSignal(string currentType, string currentName)
        {
            Config.Warn(ErrorCode.NotSupported, "Not supported", $"Laserfiche.{nameof(OutputApi)}.{nameof(AddSignal)}:: AddSignal is not supported", null);

            return true;
        }
    }
}
