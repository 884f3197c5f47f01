using DrareNo.Base;
using DrareNo.SharePoint365.Dlg;
using System.Windows.Forms;

namespace DrareNo.SharePoint365
{
    /// <summary>
    /// When a GUID is add, the key name can be omitted
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class OutputApi : OutputBaseApi
    {
        /// <summary>
        /// Output constructor, call base class with guid. also init and plugable object
        /// </summary>
        public OutputApi() : base(new Config(), "a225f255-ab34-4482-bff2-6a6a4107757d") { }

        /// <summary>
        /// Allow the user Setup window. 
        /// </summary>
        /// <returns>True when the dialog was confirmed</returns>
        public override bool Setup()
        {
            // Force the EnableVisualStyles(), otherwise dialog font will look awful.
            Application.EnableVisualStyles();
            // Verify init first
            if (!IsInitialized())
                return false;

            // The dialog is built only after initialisation succeeds, so it never receives an
            // uninitialised config.
            DlgSetup dialog = new DlgSetup();
            // Config is cast to the concrete Config type the dialog edits, the same type passed to
            // the base constructor.
            dialog.Init((Config)Config);
            return dialog.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Add the tag and value to the current object
        /// </summary>
        /// <param name="currentType">Current signal type</param>
        /// <param name="currentName">Current signal name</param>
        public override bool AddSignal(string currentType, string currentName)
        {
            // Signals are not handled here; the call is reported as not implemented but still
            // returns true, so callers see success.
            Config.Warn(ErrorCode.ApiNotImplemented, "Not supported", "Graph.OutputApi.AddSignal:: AddSignal is not supported");
            return true;
        }
    }
}
