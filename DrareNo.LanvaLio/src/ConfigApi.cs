/*
 * Exposes the configuration API to COM, handing its base class a new Config wrapped in a Wrapper.
 */
using System.Runtime.InteropServices;
using DrareNo.Base;

namespace DrareNo.LanvaLio
{
    [ClassInterface(ClassInterfaceType.None)]
    public class ConfigApi : ConfigBaseApi
    {
        public ConfigApi() : base(new Wrapper(new Config()))
        {
        }
    }
}
