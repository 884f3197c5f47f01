/*
 * Parameters given before or after Initialize are kept and passed on to the connections. Fields
 * collect until a document is filed. Each AddObject or AddSignal sets the evaluator's variables,
 * then walks every connection in configuration order. A connection whose rule set matches is
 * connected if needed and handed the document or signal. A failure in one connection is logged and
 * does not stop the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DrareNo.Base
{
    /// <summary>
    /// The output side of a connector, as the host drives it: Initialize loads the configuration,
    /// SetField gives the document's fields, AddObject files each document through the first rule
    /// set of each connection whose type and condition match, Finalize closes the connections.
    /// Failures are logged to the configuration and reported as false.
    /// </summary>
    public class OutputBaseApi
    {
        private readonly string _guid;
        /// <summary>
        /// Keys ignore case, so "Server" and "server" are one entry and the later value wins.
        /// </summary>
        private readonly Dictionary<string, string> _parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Cleared only by Initialize, so a field not set again for the next document keeps its
        /// previous value.
        /// </summary>
        private readonly Dictionary<string, string> _fields = new Dictionary<string, string>();
        private Evaluator _evaluator;
        private bool _initialized;

        public OutputBaseApi(ConfigBase config, string guid)
        {
            Config = config;
            _guid = guid;
        }

        public ConfigBase Config { get; }

        public bool IsInitialized()
        {
            return _initialized;
        }

        /// <summary>
        /// Passed on to every connection's wrapper, now and after Initialize.
        /// </summary>
        public bool SetParameter(string label, string value)
        {
            _parameters[label] = value;
            foreach (ConnectionBase connection in Config.Connections)
                connection.Target?.SetParameter(label, value);
            return true;
        }

        public bool Initialize(string configFile, string logFile)
        {
            try
            {
                Config.LogFile = string.IsNullOrEmpty(logFile) ? null : logFile;
                Config.Load(configFile);
                // Replays every stored parameter onto the connections the loaded configuration now
                // holds, which SetParameter calls made before loading could not reach.
                foreach (var parameter in _parameters)
                    foreach (ConnectionBase connection in Config.Connections)
                        connection.Target?.SetParameter(parameter.Key, parameter.Value);
                // "signal" is absent until the first AddSignal; "type" and "name" start empty and
                // are overwritten by each call.
                _evaluator = new Evaluator(new Dictionary<string, object> { { "type", "" }, { "name", "" } });
                _fields.Clear();
                Config.Debug($"{Config.ProductName} {{{_guid}}} initialized with {configFile}");
                return _initialized = true;
            }
            catch (Exception e)
            {
                Fail(e);
                return _initialized = false;
            }
        }

        /// <summary>
        /// Announces a field of a batch or document type (a null label announces the type alone).
        /// </summary>
        public void AddField(string type, string label)
        {
            // Types are matched by exact, case-sensitive name; a label already listed for the type
            // is not added twice.
            Type known = Config.Types.FirstOrDefault(t => t.Name == type);
            if (known == null)
                Config.Types.Add(known = new Type { Name = type });
            if (label != null && known.Fields.All(f => f.Label != label))
                known.Fields.Add(new Field { Label = label });
        }

        public void SetField(string label, string value)
        {
            _fields[label] = value;
        }

        public bool AddObject(string type, string name, IEnumerable<string> files)
        {
            if (!Ready())
                return false;
            _evaluator.Variables["type"] = type;
            _evaluator.Variables["name"] = name;
            // Run is called with the real type, so rule sets are filtered by type as well as by
            // condition.
            return Run(type, (target, ruleSet) => target.AddObject(ruleSet, _evaluator, _fields, files));
        }

        /// <summary>
        /// A batch, document or page starts or ends; the rule sets are chosen by condition only.
        /// </summary>
        public virtual bool AddSignal(string type, string name)
        {
            if (!Ready())
                return false;
            _evaluator.Variables["signal"] = type;
            _evaluator.Variables["name"] = name;
            // A null type makes Matches skip the type test.
            return Run(null, (target, ruleSet) => target.AddSignal(ruleSet, _evaluator, _fields));
        }

        public bool Finalize()
        {
            foreach (ConnectionBase connection in Config.Connections)
                connection.Target?.Disconnect();
            _initialized = false;
            return true;
        }

        public virtual bool Setup()
        {
            Config.Warn(ErrorCode.NotSupported, "Not supported", Config.ProductName + " has no setup");
            return false;
        }

        private bool Ready()
        {
            if (!_initialized)
                Config.Err(ErrorCode.SVRCTRL_EX_INVALID_SEQUENCE, "Invalid sequence", "Initialize first");
            return _initialized;
        }

        private bool Run(string type, Func<Wrapper, RuleSetBase, bool> action)
        {
            // One failing connection turns the result false but the loop goes on to the others.
            bool result = true, matched = false;
            foreach (ConnectionBase connection in Config.Connections)
            {
                try
                {
                    // Only the first matching rule set of a connection is used, so their order in
                    // the configuration decides.
                    RuleSetBase ruleSet = connection.RuleSets.FirstOrDefault(r => Matches(r, type));
                    if (ruleSet == null)
                        continue;
                    matched = true;
                    // IsReady connects on demand; a refused connection is logged through Fail like
                    // any other exception.
                    if (!connection.Target.IsReady())
                        throw new ICException(ErrorCode.WrapperConnectError, "Invalid connection", "Not connected to " + Config.ProductName);
                    result &= action(connection.Target, ruleSet);
                }
                catch (Exception e)
                {
                    Fail(e);
                    result = false;
                }
            }
            // Warns only when no connection matched and nothing failed. For example,
            // AddObject("Invoice") with no rule set typed "Invoice" or left untyped gives this
            // warning yet returns true.
            if (!matched && result)
                Config.Warn(ErrorCode.Config, "No rule set", $"No rule set takes '{type ?? _evaluator.Variables["signal"]}'");
            return result;
        }

        private bool Matches(RuleSetBase ruleSet, string type)
        {
            // For example, a rule set typed "invoice" takes type "Invoice", and an untyped one
            // takes any type. The condition is then checked against the current fields.
            return (type == null || string.IsNullOrEmpty(ruleSet.Type) || string.Equals(ruleSet.Type, type, StringComparison.OrdinalIgnoreCase))
                && (string.IsNullOrWhiteSpace(ruleSet.Condition) || _evaluator.ValidateBool(ruleSet.Condition, _fields));
        }

        private void Fail(Exception e)
        {
            // An ICException keeps its own code and title; any other exception is logged as
            // Unknown.
            if (e is ICException ic)
                Config.Err(ic.Code, ic.Title, ic.Message, ic.InnerException);
            else
                Config.Err(ErrorCode.Unknown, "Unexpected error", e.Message, e);
        }
    }
}
