using DrareNo.Base;

namespace DrareNo.QuickBooks
{
    /// <summary>
    /// The browsing side as the host loads it (DrareNo.Api.Config.Load("QuickBooks")): object
    /// types, index fields and lists such as the company file's terms.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConfigApi : ConfigBaseApi
    {
        public ConfigApi() : base(new Wrapper(new Config())) { }
    }
}
