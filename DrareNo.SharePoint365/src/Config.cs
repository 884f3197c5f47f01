/*
 * Holds the SharePoint365 connector's settings: the connection and rule labels given to
 * ConfigBase, plus nested Rule, RuleSet and Connection classes. Rules keep unset values as empty
 * strings, and GetAttribute returns null for them. The overwrite mode moves between the enum and
 * lowercase names through two lists paired by index, and an unknown name throws ICException. A
 * Connection keeps four fields and passes every setting to its Wrapper.
 */
using DrareNo.Base;
using System;
using System.Collections.Generic;

namespace DrareNo.SharePoint365
{
    class Config : ConfigBase
    {
        public Config() : base("SharePoint365", "SharePoint365", ConnectionAttrs, RuleAttrs)
        { }

        protected override ConnectionBase CreateConnection(ConfigBase config)
        {
            return new Connection((Config)config);
        }

        /// <summary>
        /// These labels must match the cases in Connection.GetAttribute and SetAttribute.
        /// </summary>
        static private readonly List<string> ConnectionAttrs = new List<string>() { "server", "database", "tenant", "user" };

        /// <summary>
        /// Each label has a case in Rule.GetAttribute and SetAttribute.
        /// </summary>
        static private readonly List<string> RuleAttrs = new List<string>() { "name", "type", "path", "overwrite" };

        /// <summary>
        /// The overwrite names written to the file; Always is the default and is not written.
        /// </summary>
        static private readonly List<OverWrite> OverwriteModes = new List<OverWrite>() { OverWrite.Always, OverWrite.Never, OverWrite.Increment, OverWrite.Rename };
        /// <summary>
        /// Paired with OverwriteModes by index: "never" at index 1 stands for OverWrite.Never.
        /// </summary>
        static private readonly List<string> OverwriteNames = new List<string>() { "always", "never", "increment", "rename" };

        public class Rule : RuleBase
        {
            /// <summary>
            /// An expression; empty gives "name" for folders and "filename" for documents.
            /// </summary>
            internal string Name { get; set; }
            /// <summary>
            /// The content type id; a Folder content type makes the rule create a folder.
            /// </summary>
            internal string ObjectType { get; set; }
            /// <summary>
            /// The drive item id (or "/" for the library root) the rule starts from; empty
            /// continues from the previous rule.
            /// </summary>
            internal string Path { get; set; }
            /// <summary>
            /// Must be one of OverwriteModes, because GetAttribute finds its name by that list's
            /// index. The constructor and SetAttribute only ever set listed modes.
            /// </summary>
            internal OverWrite Overwrite { get; set; }

            public Rule(ConfigBase config) : base(config)
            {
                Name = "";
                ObjectType = "";
                Path = "";
                // Always is the default, and GetAttribute returns null for it.
                Overwrite = OverWrite.Always;
            }

            public Rule(Config.Rule rule) : base(rule)
            {
                Name = rule.Name;
                ObjectType = rule.ObjectType;
                Path = rule.Path;
                Overwrite = rule.Overwrite;
            }

            protected override string GetAttribute(string label)
            {
                // Empty values give null. For example, Increment is at index 2 of OverwriteModes,
                // so GetAttribute returns OverwriteNames[2], "increment".
                if (label.Equals("name", StringComparison.InvariantCultureIgnoreCase)) return !string.IsNullOrEmpty(Name) ? Name : null;
                else if (label.Equals("type", StringComparison.InvariantCultureIgnoreCase)) return !string.IsNullOrEmpty(ObjectType) ? ObjectType : null;
                else if (label.Equals("path", StringComparison.InvariantCultureIgnoreCase)) return !string.IsNullOrEmpty(Path) ? Path : null;
                else if (label.Equals("overwrite", StringComparison.InvariantCultureIgnoreCase)) return Overwrite != OverWrite.Always ? OverwriteNames[OverwriteModes.IndexOf(Overwrite)] : null;
                // Unknown labels give null.
                return null;
            }

            public override void SetAttribute(string label, string value)
            {
                // Null values become "", so name, type and path are never null through this
                // setter.
                if (label.Equals("name", StringComparison.InvariantCultureIgnoreCase)) Name = value ?? "";
                else if (label.Equals("type", StringComparison.InvariantCultureIgnoreCase)) ObjectType = value ?? "";
                else if (label.Equals("path", StringComparison.InvariantCultureIgnoreCase)) Path = value ?? "";
                else if (label.Equals("overwrite", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Lowercasing makes the match ignore case: "Rename" becomes "rename", which is
                    // index 3, OverWrite.Rename. A null or empty value, or a number such as "1",
                    // gives -1.
                    int index = OverwriteNames.IndexOf((value ?? "").ToLowerInvariant());
                    if (index < 0)
                        throw new ICException(ErrorCode.Config, "Invalid configuration", "Unknown overwrite mode '" + value + "'");
                    Overwrite = OverwriteModes[index];
                }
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
                // A copied rule set gets a new Context rather than sharing its source's context.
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
            internal string Server { get; set; }
            internal string Database { get; set; }
            internal string Tenant { get; set; }
            internal string User { get; set; }

            public Connection(Config config) : base(config)
            {
                Server = "";
                Database = "";
                Tenant = "";
                User = "";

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
                else if (label.Equals("tenant", StringComparison.InvariantCultureIgnoreCase)) return Tenant;
                else if (label.Equals("user", StringComparison.InvariantCultureIgnoreCase)) return User;
                // Unknown labels give null.
                return null;
            }

            public override void SetAttribute(string label, string value)
            {
                // Only the four labels set a field, but SetParameter below receives every label.
                if (label.Equals("server", StringComparison.InvariantCultureIgnoreCase)) Server = value;
                else if (label.Equals("database", StringComparison.InvariantCultureIgnoreCase)) Database = value;
                else if (label.Equals("tenant", StringComparison.InvariantCultureIgnoreCase)) Tenant = value;
                else if (label.Equals("user", StringComparison.InvariantCultureIgnoreCase)) User = value;

                Target.SetParameter(label, value);
            }
        }
    }
}
