/*
 * Describes the LanvaLio configuration. It registers the connection and rule attribute labels with
 * the base class and builds the objects that hold them. A Config creates Connection objects, a
 * Connection creates and copies RuleSet objects, and a RuleSet creates and copies Rule objects,
 * each passing the owning configuration down. Attributes are read and written by case-insensitive
 * label. A Connection also forwards each value it is given to its Wrapper target.
 */
using DrareNo.Base;
using System;
using System.Collections.Generic;

namespace DrareNo.LanvaLio
{
    class Config : ConfigBase
    {
        /// <summary>
        /// The static attribute lists are declared below, but they are initialised before any
        /// instance constructor runs, so they are ready when passed to the base.
        /// </summary>
        public Config() : base("LanvaLio", "LanvaLio", ConnectionAttrs, RuleAttrs)
        { }

        protected override ConnectionBase CreateConnection(ConfigBase config)
        {
            // The cast throws InvalidCastException if given a ConfigBase that is not a Config.
            return new Connection((Config)config);
        }

        public override bool CheckSoftwareKey(string key)
        {
            return true;
        }

        /// <summary>
        /// These are the labels matched by Connection's GetAttribute and SetAttribute, and
        /// RuleAttrs matches those of Rule.
        /// </summary>
        static private readonly List<string> ConnectionAttrs = new List<string>() { "server", "database", "username", "language" };

        static private readonly List<string> RuleAttrs = new List<string>() { "name", "type" };

        public class Rule : RuleBase
        {
            internal string Name { get; set; }
            internal string ObjectType { get; set; }

            public Rule(ConfigBase config) : base(config)
            {
                ObjectType = "";
                // The literal "name" acts as the unset value, which GetAttribute reports as null.
                Name = "name";
            }

            public Rule(Config.Rule rule) : base(rule)
            {
                ObjectType = rule.ObjectType;
                Name = rule.Name;
            }

            protected override string GetAttribute(string label)
            {
                // A value equal to its default is reported as null. For example,
                // SetAttribute("type", "") stores "Document", and a later GetAttribute("type")
                // returns null. Unknown labels also give null.
                if (label.Equals("name", StringComparison.InvariantCultureIgnoreCase)) return Name != "name" ? Name : null;
                else if (label.Equals("type", StringComparison.InvariantCultureIgnoreCase)) return ObjectType != "Document" ? ObjectType : null;
                return null;
            }

            public override void SetAttribute(string label, string value)
            {
                // Null or empty input restores the default, and an unrecognised label is ignored.
                if (label.Equals("name", StringComparison.InvariantCultureIgnoreCase)) Name = string.IsNullOrEmpty(value) ? "name" : value;
                else if (label.Equals("type", StringComparison.InvariantCultureIgnoreCase)) ObjectType = string.IsNullOrEmpty(value) ? "Document" : value;
            }
        }

        public class RuleSet : RuleSetBase
        {
            internal Wrapper.Context Context;

            public RuleSet(ConfigBase config) : base(config)
            {
                Context = new Wrapper.Context();
            }

            public RuleSet(Config.RuleSet ruleSet) : base(ruleSet)
            {
                // The copy gets a fresh Context rather than sharing the source's.
                Context = new Wrapper.Context();
            }

            public override RuleBase CreateRule()
            {
                return new Rule(Config);
            }

            protected override RuleBase CopyRule(RuleBase rule)
            {
                // Throws InvalidCastException if the rule is not a Config.Rule.
                return new Rule((Rule)rule);
            }
        }

        public class Connection : ConnectionBase
        {
            internal string Server { get; set; }
            internal string Database { get; set; }
            internal string Username { get; set; }
            internal string Language { get; set; }

            public Connection(Config config) : base(config)
            {
                Server = "";
                Database = "";
                Username = "";
                Language = "EN";

                // Each connection, including a copy, gets its own Wrapper built from the
                // configuration.
                Target = new Wrapper(config);
            }

            public Connection(Config config, Config.Connection connection) : base(connection)
            {
                Server = connection.Server;
                Database = connection.Database;
                Username = connection.Username;
                Language = connection.Language;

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
                if (label.Equals("server", StringComparison.InvariantCultureIgnoreCase)) return Server;
                else if (label.Equals("database", StringComparison.InvariantCultureIgnoreCase)) return Database;
                else if (label.Equals("username", StringComparison.InvariantCultureIgnoreCase)) return Username;
                else if (label.Equals("language", StringComparison.InvariantCultureIgnoreCase)) return Language;
                return null;
            }

            public override void SetAttribute(string label, string value)
            {
                if (label.Equals("server", StringComparison.InvariantCultureIgnoreCase)) Server = value;
                else if (label.Equals("database", StringComparison.InvariantCultureIgnoreCase)) Database = value;
                else if (label.Equals("username", StringComparison.InvariantCultureIgnoreCase)) Username = value;
                else if (label.Equals("language", StringComparison.InvariantCultureIgnoreCase)) Language = value;

                // This runs for every label, including ones not matched above, so the Wrapper
                // receives the value even when no field stores it.
                Target.SetParameter(label, value);
            }
        }
    }
}
