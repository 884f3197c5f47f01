/*
 * Holds the QuickBooks connector's settings. Unlike connectors with fixed fields, a Connection
 * stores whatever labels it is given in a case-insensitive dictionary and passes each one to its
 * Wrapper. A Rule has only an object type, and a RuleSet carries a Context. ConfigBase gets
 * connections through CreateConnection, a connection creates its rule sets, and a rule set creates
 * its rules.
 */
using DrareNo.Base;
using System;
using System.Collections.Generic;

namespace DrareNo.QuickBooks
{
    class Config : ConfigBase
    {
        public Config() : base("QuickBooks", "QuickBooks", ConnectionAttrs, RuleAttrs)
        { }

        protected override ConnectionBase CreateConnection(ConfigBase config)
        {
            return new Connection((Config)config);
        }

        /// <summary>
        /// The labels Wrapper.SetParameter takes; each one read from the file is passed on to it.
        /// </summary>
        static private readonly List<string> ConnectionAttrs = new List<string>() { "server", "username", "password", "localhost" };

        /// <summary>
        /// "type" is the rule's object type: an Id of Wrapper.GetObjectTypes ("Items", "CC Expenses", ...).
        /// </summary>
        static private readonly List<string> RuleAttrs = new List<string>() { "type" };

        public class Rule : RuleBase
        {
            /// <summary>
            /// Empty until a type is set.
            /// </summary>
            internal string ObjectType { get; set; }

            public Rule(ConfigBase config) : base(config)
            {
                ObjectType = "";
            }

            public Rule(Config.Rule rule) : base(rule)
            {
                ObjectType = rule.ObjectType;
            }

            protected override string GetAttribute(string label)
            {
                // Returns the type as stored, so an empty type gives "" rather than null.
                if (label.Equals("type", StringComparison.InvariantCultureIgnoreCase)) return ObjectType;
                return null;
            }

            public override void SetAttribute(string label, string value)
            {
                // A null value becomes "", so this setter never leaves the type null.
                if (label.Equals("type", StringComparison.InvariantCultureIgnoreCase)) ObjectType = value ?? "";
            }
        }

        public class RuleSet : RuleSetBase
        {
            /// <summary>
            /// Both constructors create a new Context, so a copy does not share its source's
            /// context.
            /// </summary>
            internal Wrapper.Context Context;

            public RuleSet(ConfigBase config) : base(config)
            {
                Context = new Wrapper.Context();
            }

            public RuleSet(Config.RuleSet ruleSet) : base(ruleSet)
            {
                Context = new Wrapper.Context();
            }

            public override RuleBase CreateRule()
            {
                return new Rule(Config);
            }

            protected override RuleBase CopyRule(RuleBase rule)
            {
                return new Rule((Rule)rule);
            }
        }

        public class Connection : ConnectionBase
        {
            /// <summary>
            /// Keys ignore case, so "Server" and "server" share one entry. Any label is kept, not
            /// only those in ConnectionAttrs.
            /// </summary>
            private readonly Dictionary<string, string> _attributes = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

            public Connection(Config config) : base(config)
            {
                Target = new Wrapper(config);
            }

            public override RuleSetBase CreateRuleSet()
            {
                return new RuleSet(Config);
            }

            protected override RuleSetBase CopyRuleSet(RuleSetBase ruleSet)
            {
                return new Config.RuleSet((RuleSet)ruleSet);
            }

            protected override string GetAttribute(string label)
            {
                // A label that was never set gives null.
                return _attributes.TryGetValue(label, out var value) ? value : null;
            }

            public override void SetAttribute(string label, string value)
            {
                // Setting a label again replaces its value, and the wrapper receives the new value
                // too.
                _attributes[label] = value;
                Target.SetParameter(label, value);
            }
        }
    }
}
