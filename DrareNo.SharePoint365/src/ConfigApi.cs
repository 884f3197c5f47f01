using DrareNo.Base;
using DrareNo.SharePoint365;

namespace DrareNo.SharePoint365
{
    /// <summary>
    /// No class interface is generated for COM clients, so they reach this type only through the
    /// interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConfigApi : ConfigBaseApi
    {
        /// <summary>
        /// Calling Base constructor with an plugable object
        /// </summary>
        public ConfigApi() : base(new Wrapper(new Config()))
        {

        }
    }
}
