using DrareNo.Base;

namespace DrareNo.QuickBooks
{
    /// <summary>
    /// The connector as the host loads it (DrareNo.Api.Output.Load("QuickBooks")).
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class OutputApi : OutputBaseApi
    {
        public OutputApi() : base(new Config(), "5d3c8f0e-6b1a-4f2e-9c47-0b8e2a61d916") { }
    }
}
