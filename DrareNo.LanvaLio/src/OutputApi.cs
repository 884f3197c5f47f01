/*
 * Exposes an output component to COM whose base is built from a new Config and a fixed identifier
 * string, and whose Setup shows the setup dialog for that configuration.
 */
using System.Runtime.InteropServices;
using DrareNo.Base;

namespace DrareNo.LanvaLio
{
    [ClassInterface(ClassInterfaceType.None)]
    public class OutputApi : OutputBaseApi
    {
        #region Member Variables

        private const string SHA = "b6a32e04-1984-4f07-b9b8-c1933f79c063";

        #endregion

        #region Constructors and Destructors

        public OutputApi()
            : base(new Config(), SHA)
        {
        }

        #endregion

        #region IOutput Implementation

        public override bool Setup()
        {
            System.Windows.Forms.Application.EnableVisualStyles();

            // Returns false without showing any dialog when the base reports it is not
            // initialized; otherwise the result is true only if the dialog closes with OK.
            if (!IsInitialized())
            {
                return false;
            }

            DlgSetup dlgSetup = new DlgSetup();
            dlgSetup.Init((Config) Config);
            return dlgSetup.ShowDialog() == System.Windows.Forms.DialogResult.OK;
        }

        #endregion

    }
}
