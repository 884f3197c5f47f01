using System.Runtime.InteropServices;
using DrareNo.Base;

namespace DrareNo.Laserfiche
{
    /// <summary>
    /// The browsing side for the host: databases, templates, fields and folders of the repository.
    /// COM clients reach it only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class ConfigApi : ConfigBaseApi
    {
        public ConfigApi() : base(new Wrapper(new Config()))
        {
        }
    }
}
