using System;
using DrareNo.Base;

namespace DrareNo.Api
{
    /// <summary>
    /// The host's handle on a connector's browsing side: Load finds the connector's ConfigApi by
    /// target name and takes over its wrapper, so every browsing call of ConfigBaseApi serves here.
    /// </summary>
    public class Config : ConfigBaseApi
    {
        private ErrorMessage _loadError = new ErrorMessage();

        public Config() : base(null)
        {
        }

        public bool Load(string target, string baseDirectory = null)
        {
            try
            {
                Wrapper = Connectors.Create<ConfigBaseApi>(target, "ConfigApi", baseDirectory).Wrapper;
                return true;
            }
            catch (Exception e)
            {
                _loadError = Connectors.Failed(e);
                return false;
            }
        }

        public new ErrorMessage GetLastError() => Wrapper != null ? base.GetLastError() : _loadError;
    }
}
