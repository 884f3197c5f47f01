/*
 * Reads and writes a connector's XML configuration into the option, type and connection
 * collections inherited from Config. Load clears these collections and rebuilds them, creating
 * connections, rule sets and rules through virtual factories so each connector can supply its own
 * subclasses. Those subclasses take and give their settings through SetAttribute and GetAttribute,
 * limited to the names in the two attribute lists. Save writes the same objects back in a fixed
 * order: the options element, then types, then connections with their rule sets and rules. The
 * copy constructors duplicate a connection, rule set or rule, making the nested copies through
 * virtual methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace DrareNo.Base
{
    /// <summary>
    /// A connector's configuration file:
    /// <code>
    /// &lt;config target="Name"&gt;
    ///   &lt;Section option="value" /&gt;
    ///   &lt;type name="Invoice"&gt;&lt;field label="Number" /&gt;&lt;/type&gt;
    ///   &lt;connection (connection attributes)&gt;
    ///     &lt;ruleset name="" type="Invoice" condition='Invoice.Number.StartsWith("7")'&gt;
    ///       &lt;rule (rule attributes)&gt;&lt;field label="Title" value="Invoice.Number" /&gt;&lt;/rule&gt;
    ///     &lt;/ruleset&gt;
    ///   &lt;/connection&gt;
    /// &lt;/config&gt;
    /// </code>
    /// The connector's attribute lists name the attributes read through SetAttribute and written
    /// through GetAttribute; a null value writes no attribute, and an absent one is not set.
    /// </summary>
    public class ConfigBase : Config
    {
        /// <summary>
        /// What to do when the object already exists. Names of two eras share values: Never is
        /// Max, Always is Overwrite, Increment is AddNumber.
        /// </summary>
        public enum OverWrite
        {
            /// <summary>
            /// The values run Max = Never = 0, Overwrite = Always = 1, AddNumber = Increment = 2,
            /// Rename = 3 and Delete = 4, so a number stored under one name reads back as its twin.
            /// </summary>
            Max, Never = Max,
            Overwrite, Always = Overwrite,
            AddNumber, Increment = AddNumber,
            Rename,
            Delete
        }

        /// <summary>
        /// Attribute names in the order Save writes them. Load sets only the names listed here, so
        /// an attribute missing from the list is dropped on the next save.
        /// </summary>
        private readonly List<string> _connectionAttrs;
        private readonly List<string> _ruleAttrs;

        public ConfigBase(string name, string section, List<string> connectionAttrs, List<string> ruleAttrs)
        {
            Name = name;
            Section = section;
            ProductName = "DrareNo for " + name;
            _connectionAttrs = connectionAttrs;
            _ruleAttrs = ruleAttrs;
        }

        /// <summary>
        /// The target name the host loads the connector by.
        /// </summary>
        public string Name { get; }
        /// <summary>
        /// The element whose attributes are the options.
        /// </summary>
        public string Section { get; set; }
        public string FileName { get; private set; }
        /// <summary>
        /// Filled by Load through CreateConnection; Save writes them in list order.
        /// </summary>
        public List<ConnectionBase> Connections { get; } = new List<ConnectionBase>();

        /// <summary>
        /// A connector overrides this to return its own ConnectionBase subclass, whose SetAttribute
        /// then receives the connection attributes.
        /// </summary>
        protected virtual ConnectionBase CreateConnection(ConfigBase config)
        {
            return new ConnectionBase(config);
        }

        /// <summary>
        /// No key is valid unless the connector says how it is made.
        /// </summary>
        public virtual bool CheckSoftwareKey(string key)
        {
            return false;
        }

        /// <summary>
        /// A file that does not exist yet starts an empty configuration, which Save then creates.
        /// </summary>
        public void Load(string file)
        {
            // Clearing first makes a second Load replace the previous content instead of adding to
            // it.
            FileName = file;
            Types.Clear();
            Options.Clear();
            Connections.Clear();
            if (!File.Exists(file))
            {
                Debug("New configuration " + file);
                return;
            }

            var doc = new XmlDocument();
            doc.Load(file);
            XmlElement root = doc.DocumentElement;
            // Element names are matched ignoring case, so a root named Config is also accepted.
            if (!Is(root, "config"))
                throw new ICException(ErrorCode.Config, "Invalid configuration", file + " holds no config element");

            foreach (XmlElement element in Children(root))
            {
                // Each child is tested as type, then Section, then connection, and any other
                // element is skipped. A null Section matches nothing, so no options are read. When
                // several elements carry the same option, the last one read wins.
                if (Is(element, "type"))
                    Types.Add(new Type { Name = element.GetAttribute("name"), Fields = ReadFields(element) });
                else if (Is(element, Section))
                    foreach (XmlAttribute attribute in element.Attributes)
                        Options[attribute.Name] = attribute.Value;
                else if (Is(element, "connection"))
                    Connections.Add(ReadConnection(element));
            }
        }

        public void Save(string file = null)
        {
            // A null file keeps the name Load recorded, so Save() rewrites the file that was
            // loaded.
            FileName = file ?? FileName;
            using (XmlWriter writer = XmlWriter.Create(FileName, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartElement("config");
                writer.WriteAttributeString("target", Name);
                // With no options, the section element is left out rather than written empty.
                if (Options.Count > 0)
                {
                    writer.WriteStartElement(Section);
                    foreach (var option in Options)
                        writer.WriteAttributeString(option.Key, option.Value);
                    writer.WriteEndElement();
                }
                foreach (Type type in Types)
                {
                    writer.WriteStartElement("type");
                    writer.WriteAttributeString("name", type.Name);
                    WriteFields(writer, type.Fields);
                    writer.WriteEndElement();
                }
                foreach (ConnectionBase connection in Connections)
                {
                    writer.WriteStartElement("connection");
                    WriteAttributes(writer, _connectionAttrs, connection.GetAttribute);
                    foreach (RuleSetBase ruleSet in connection.RuleSets)
                    {
                        writer.WriteStartElement("ruleset");
                        // Null attributes are skipped, so a ruleset read without a name, type or
                        // condition is written back without them too.
                        WriteAttributes(writer, new List<string> { "name", "type", "condition" }, label =>
                            label == "name" ? ruleSet.Name : label == "type" ? ruleSet.Type : ruleSet.Condition);
                        foreach (RuleBase rule in ruleSet.Rules)
                        {
                            writer.WriteStartElement("rule");
                            WriteAttributes(writer, _ruleAttrs, rule.GetAttribute);
                            WriteFields(writer, rule.Fields);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        private ConnectionBase ReadConnection(XmlElement element)
        {
            // CreateRuleSet and CreateRule are called on the new connection and rule set, so a
            // connector's overrides decide which rule set and rule classes are built.
            ConnectionBase connection = CreateConnection(this);
            ReadAttributes(element, _connectionAttrs, connection.SetAttribute);
            // Only ruleset children of a connection, and rule children of a ruleset, are read;
            // other elements are ignored.
            foreach (XmlElement ruleSetElement in Children(element).Where(e => Is(e, "ruleset")))
            {
                RuleSetBase ruleSet = connection.CreateRuleSet();
                ruleSet.Name = Attribute(ruleSetElement, "name");
                ruleSet.Type = Attribute(ruleSetElement, "type");
                ruleSet.Condition = Attribute(ruleSetElement, "condition");
                foreach (XmlElement ruleElement in Children(ruleSetElement).Where(e => Is(e, "rule")))
                {
                    RuleBase rule = ruleSet.CreateRule();
                    ReadAttributes(ruleElement, _ruleAttrs, rule.SetAttribute);
                    rule.Fields = ReadFields(ruleElement);
                    ruleSet.Rules.Add(rule);
                }
                connection.RuleSets.Add(ruleSet);
            }
            return connection;
        }

        private static List<Field> ReadFields(XmlElement element)
        {
            // A missing label reads as an empty string, while a missing value stays null, which
            // WriteFields then leaves out.
            return Children(element).Where(e => Is(e, "field"))
                .Select(e => new Field { Label = e.GetAttribute("label"), Value = Attribute(e, "value") }).ToList();
        }

        private static void WriteFields(XmlWriter writer, List<Field> fields)
        {
            foreach (Field field in fields)
            {
                writer.WriteStartElement("field");
                writer.WriteAttributeString("label", field.Label);
                if (field.Value != null)
                    writer.WriteAttributeString("value", field.Value);
                writer.WriteEndElement();
            }
        }

        private static void ReadAttributes(XmlElement element, List<string> labels, Action<string, string> set)
        {
            // HasAttribute compares attribute names exactly, unlike element names, so a listed
            // label must match the file's case.
            foreach (string label in labels.Where(element.HasAttribute))
                set(label, element.GetAttribute(label));
        }

        private static void WriteAttributes(XmlWriter writer, List<string> labels, Func<string, string> get)
        {
            foreach (string label in labels)
            {
                string value = get(label);
                if (value != null)
                    writer.WriteAttributeString(label, value);
            }
        }

        private static string Attribute(XmlElement element, string name)
        {
            return element.HasAttribute(name) ? element.GetAttribute(name) : null;
        }

        private static IEnumerable<XmlElement> Children(XmlElement element)
        {
            // OfType drops text, comment and whitespace nodes, keeping only element children.
            return element.ChildNodes.OfType<XmlElement>();
        }

        private static bool Is(XmlElement element, string name)
        {
            // Ignores case and returns false for a null element. A null name matches no element
            // name.
            return element != null && string.Equals(element.Name, name, StringComparison.OrdinalIgnoreCase);
        }
    }

    public class RuleBase
    {
        public RuleBase(ConfigBase config)
        {
            Config = config;
        }

        public RuleBase(RuleBase rule)
        {
            Config = rule.Config;
            Counter = rule.Counter;
            // Fields are copied into new Field objects, so editing the copy's fields leaves the
            // original's unchanged; Config is shared between the two.
            Fields = rule.Fields.Select(f => new Field { Label = f.Label, Value = f.Value }).ToList();
        }

        public ConfigBase Config { get; }
        /// <summary>
        /// Numbers the objects a rule files; the wrappers read it as the "counter" variable.
        /// </summary>
        public int Counter { get; set; } = 1;
        public List<Field> Fields { get; set; } = new List<Field>();

        /// <summary>
        /// The base rule has no attributes: it returns null for every label, so Save writes none,
        /// and SetAttribute ignores whatever Load passes.
        /// </summary>
        protected internal virtual string GetAttribute(string label)
        {
            return null;
        }

        public virtual void SetAttribute(string label, string value)
        {
        }
    }

    public class RuleSetBase
    {
        public RuleSetBase(ConfigBase config)
        {
            Config = config;
        }

        public RuleSetBase(RuleSetBase ruleSet)
        {
            Config = ruleSet.Config;
            Name = ruleSet.Name;
            Type = ruleSet.Type;
            Condition = ruleSet.Condition;
            // CopyRule is virtual and is called from this constructor, so a subclass override runs
            // before that subclass's own constructor body.
            foreach (RuleBase rule in ruleSet.Rules)
                Rules.Add(CopyRule(rule));
        }

        public ConfigBase Config { get; }
        public string Name { get; set; }
        /// <summary>
        /// The document type the set applies to; empty for any.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// An Evaluator condition the document must meet; empty for always.
        /// </summary>
        public string Condition { get; set; }
        public List<RuleBase> Rules { get; } = new List<RuleBase>();

        public virtual RuleBase CreateRule()
        {
            return new RuleBase(Config);
        }

        protected virtual RuleBase CopyRule(RuleBase rule)
        {
            return new RuleBase(rule);
        }
    }

    public class ConnectionBase
    {
        public ConnectionBase(ConfigBase config)
        {
            Config = config;
        }

        /// <summary>
        /// Only the rule sets are copied here; Target is not set.
        /// </summary>
        public ConnectionBase(ConnectionBase connection)
        {
            Config = connection.Config;
            foreach (RuleSetBase ruleSet in connection.RuleSets)
                RuleSets.Add(CopyRuleSet(ruleSet));
        }

        public ConfigBase Config { get; }
        public Wrapper Target { get; protected set; }
        public List<RuleSetBase> RuleSets { get; } = new List<RuleSetBase>();

        /// <summary>
        /// Load calls this once for each ruleset element, and a connector overrides it to return
        /// its own RuleSetBase subclass.
        /// </summary>
        public virtual RuleSetBase CreateRuleSet()
        {
            return new RuleSetBase(Config);
        }

        protected virtual RuleSetBase CopyRuleSet(RuleSetBase ruleSet)
        {
            return new RuleSetBase(ruleSet);
        }

        protected internal virtual string GetAttribute(string label)
        {
            return null;
        }

        public virtual void SetAttribute(string label, string value)
        {
        }
    }
}
