using DrareNo.Base;

namespace DrareNo.Folder
{
    /// <summary>
    /// The browsing side of the test connector "Folder", which the wizard pages connect through.
    /// </summary>
    public class ConfigApi : ConfigBaseApi
    {
        public ConfigApi() : base(new Wrapper(new Config())) { }
    }
}
