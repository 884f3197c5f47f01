/*
 * Wraps an output connector for the host: Load creates it through Connectors, and the remaining
 * calls forward to it. Until a Load succeeds, SetParameter only records the base directory,
 * Initialize returns false, and GetLastError returns the load error.
 */
using System;
using System.Collections.Generic;
using DrareNo.Base;

namespace DrareNo.Api
{
    /// <summary>
    /// The host's handle on an output connector: Load finds the connector's OutputApi by target
    /// name (SetParameter("baseDirectory", ...) before Load says where to look); the other calls
    /// go to it.
    /// </summary>
    public class Output
    {
        private OutputBaseApi _output;
        private string _baseDirectory;
        private ErrorMessage _loadError = new ErrorMessage();

        public bool SetParameter(string label, string value)
        {
            if (string.Equals(label, "baseDirectory", StringComparison.OrdinalIgnoreCase))
                _baseDirectory = value;
            // Before Load there is no connector, so only baseDirectory is kept and true is
            // returned. After Load, the connector's own answer is returned.
            return _output == null || _output.SetParameter(label, value);
        }

        public bool Load(string target)
        {
            try
            {
                _output = Connectors.Create<OutputBaseApi>(target, "OutputApi", _baseDirectory);
                // Passes the directory on to the connector, since a SetParameter call made before
                // Load could not reach it.
                if (_baseDirectory != null)
                    _output.SetParameter("baseDirectory", _baseDirectory);
                return true;
            }
            catch (Exception e)
            {
                // A failed Load leaves _output as it was, so GetLastError reads this message only
                // while no connector has been loaded.
                _loadError = Connectors.Failed(e);
                return false;
            }
        }

        /// <summary>
        /// A section, when given, replaces the connector's own options element.
        /// </summary>
        public bool Initialize(string configFile, string logFile, string section)
        {
            if (_output == null)
                return false;
            if (!string.IsNullOrEmpty(section))
                _output.Config.Section = section;
            return _output.Initialize(configFile, logFile);
        }

        public void AddField(string type, string label) => _output.AddField(type, label);
        public void SetField(string label, string value) => _output.SetField(label, value);
        public bool AddObject(string type, string name, IEnumerable<string> files) => _output.AddObject(type, name, files);
        public bool AddSignal(string type, string name) => _output.AddSignal(type, name);
        public bool Finalize() => _output.Finalize();
        public bool Setup() => _output.Setup();
        public ErrorMessage GetLastError() => _output?.Config.LastError ?? _loadError;
    }
}
