/*
 * Holds the Laserfiche connector's settings: the connection and rule labels given to ConfigBase,
 * plus nested Rule, RuleSet and Connection classes. ConfigBase gets connections through
 * CreateConnection, a connection creates its rule sets, and a rule set creates its rules. Copy
 * constructors reached through CopyRuleSet and CopyRule duplicate them. Each class turns its
 * values into text and back through GetAttribute and SetAttribute, keyed by the labels in these
 * lists. Every connection setting is also passed to the connection's Wrapper.
 */
using DrareNo.Base;
using System;
using System.Collections.Generic;

namespace DrareNo.Laserfiche
{
    class Config : ConfigBase
    {
        /// <summary>
        /// The static label lists are initialized before any instance is constructed, so they are
        /// already set when passed to the base constructor even though they are declared below.
        /// </summary>
        public Config() : base("Laserfiche", "Laserfiche", ConnectionAttrs, RuleAttrs)
        { }

        protected override ConnectionBase CreateConnection(ConfigBase config)
        {
            // The cast requires the given config to be this Config.
            return new Connection((Config)config);
        }

        /// <summary>
        /// These labels must match the cases in Connection.GetAttribute and SetAttribute.
        /// </summary>
        static private readonly List<string> ConnectionAttrs = new List<string>() { "server", "database", "username", "password", "tenant" };

        /// <summary>
        /// These labels must match the cases in Rule.GetAttribute and SetAttribute. "path" is the id
        /// of the folder the rule starts from, "class" the id of the template.
        /// </summary>
        static private readonly List<string> RuleAttrs = new List<string>() { "name", "path", "type", "class", "overwrite" };

        public class Rule : RuleBase
        {
            internal string Name { get; set; }
            internal string Path { get; set; }
            internal string ObjectType { get; set; }
            internal string ObjectClass { get; set; }
            internal OverWrite Overwrite { get; set; }

            public Rule(ConfigBase config) : base(config)
            {
                // "name" and "Document" are defaults. GetAttribute returns null for them, and
                // SetAttribute turns null or empty back into them, so a default value and a
                // missing value end up the same.
                Name = "name";
                Path = "";
                ObjectType = "Document";
                ObjectClass = "";
                // GetAttribute always returns the mode as a number, even the default. Max gives
                // "0".
                Overwrite = OverWrite.Max;
            }

            /// <summary>
            /// Used by CopyRule. It copies all five values.
            /// </summary>
            public Rule(Config.Rule rule) : base(rule)
            {
                Name = rule.Name;
                Path = rule.Path;
                ObjectType = rule.ObjectType;
                ObjectClass = rule.ObjectClass;
                Overwrite = rule.Overwrite;
            }

            protected override string GetAttribute(string label)
            {
                // Labels match regardless of case. Path and class are returned as they are, empty
                // included.
                if (label.Equals("name", StringComparison.InvariantCultureIgnoreCase)) return Name != "name" ? Name : null;
                else if (label.Equals("path", StringComparison.InvariantCultureIgnoreCase)) return Path;
                else if (label.Equals("type", StringComparison.InvariantCultureIgnoreCase)) return ObjectType != "Document" ? ObjectType : null;
                else if (label.Equals("class", StringComparison.InvariantCultureIgnoreCase)) return ObjectClass;
                else if (label.Equals("overwrite", StringComparison.InvariantCultureIgnoreCase)) return ((int)Overwrite).ToString();
                // A label outside RuleAttrs gives null.
                return null;
            }

            public override void SetAttribute(string label, string value)
            {
                // Unknown labels are ignored. Path and class take the value as given, null
                // included.
                if (label.Equals("name", StringComparison.InvariantCultureIgnoreCase)) Name = string.IsNullOrEmpty(value) ? "name" : value;
                else if (label.Equals("path", StringComparison.InvariantCultureIgnoreCase)) Path = value;
                else if (label.Equals("type", StringComparison.InvariantCultureIgnoreCase)) ObjectType = string.IsNullOrEmpty(value) ? "Document" : value;
                else if (label.Equals("class", StringComparison.InvariantCultureIgnoreCase)) ObjectClass = value;
                // The mode is given by its number (0 Max to 4 Delete) or its name; anything else
                // leaves it unchanged.
                else if (label.Equals("overwrite", StringComparison.InvariantCultureIgnoreCase) && Enum.TryParse(value, true, out OverWrite overwrite)) Overwrite = overwrite;
            }
        }

        public class RuleSet : RuleSetBase
        {
            /// <summary>
            /// Both constructors create a new Context, so a copied rule set does not share its
            /// source's context.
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
                // The cast throws InvalidCastException for a rule that is not a Laserfiche Rule.
                return new Rule((Rule)rule);
            }
        }

        public class Connection : ConnectionBase
        {
            internal string Server { get; set; }
            internal string Database { get; set; }
            internal string Username { get; set; }
            internal string Password { get; set; }
            internal string Tenant { get; set; }

            public Connection(Config config) : base(config)
            {
                Server = "";
                Database = "";
                Username = "";
                Password = "";
                Tenant = "";

                // Each connection gets its own Wrapper built on the same Config.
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
                else if (label.Equals("password", StringComparison.InvariantCultureIgnoreCase)) return Password;
                else if (label.Equals("tenant", StringComparison.InvariantCultureIgnoreCase)) return Tenant;
                // Unknown labels give null.
                return null;
            }

            public override void SetAttribute(string label, string value)
            {
                // Only the five labels set a property, but SetParameter below runs for every
                // label, including unknown ones.
                if (label.Equals("server", StringComparison.InvariantCultureIgnoreCase)) Server = value;
                else if (label.Equals("database", StringComparison.InvariantCultureIgnoreCase)) Database = value;
                else if (label.Equals("username", StringComparison.InvariantCultureIgnoreCase)) Username = value;
                else if (label.Equals("password", StringComparison.InvariantCultureIgnoreCase)) Password = value;
                else if (label.Equals("tenant", StringComparison.InvariantCultureIgnoreCase)) Tenant = value;

                // The wrapper keeps its own copy of each setting for the login.
                Target.SetParameter(label, value);
            }
        }
    }
}
