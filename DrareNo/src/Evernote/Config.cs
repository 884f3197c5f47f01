/*
 * Configuration for the Evernote variant of DrareNo. It loads connections and field types from
 * either an INI file or an XML file, builds the log-file path, and checks a software key against a
 * value derived from the hardware key. Each Connection holds a Wrapper target, and every attribute
 * set on the connection is passed on to that target, with the OAuth values decrypted first. Rule
 * and RuleSet extend the base rule classes only through factory and copy overrides and attribute
 * get/set pairs, so the base classes drive reading, writing and copying.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DrareNo.Base;

namespace DrareNo.Evernote
{
    internal class Config : DrareNo.Config
    {
        private const string IniSection = "DrareNo.Evernote";

        /// <summary>
        /// Starts with no error flag and an empty type list. Any log left in the temp folder from
        /// an earlier run is deleted, so each Config begins with a fresh log. Any exception here is
        /// traced rather than thrown, so construction never fails.
        /// </summary>
        public Config()
        {
            try
            {
                OnError = false;
                Types = new List<Base.Type>();

                LogFile = Path.GetTempPath() + @"\DrareNo.Evernote.log";
                File.Delete(LogFile);
            }
            catch (Exception ex)
            {
                Logger.TraceException(ex);
            }
        }

        /// <summary>
        /// Shows the error dialog for this configuration and reports true only if the user closes
        /// it with OK.
        /// </summary>
        public override bool DisplayLog()
        {
            DlgError dlg = new DlgError();
            dlg.Init(this);
            return dlg.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// The file extension picks the format: ".ini" in any letter case is read as INI sections,
        /// and anything else is parsed as XML. Types are filled from the INI file only when fromIps
        /// is true.
        /// </summary>
        public override void Init(string iniFile, bool fromIps)
        {
            FromIps = fromIps;
            if (String.Compare(Path.GetExtension(iniFile), ".ini", StringComparison.OrdinalIgnoreCase) == 0)
            {
                // The count is stored one higher so the loop can run from 1 to Count inclusive.
                // For example, a Count of 3 gives iSize 4, so sections connections_01,
                // connections_02 and connections_03 are read.
                int iSize = Ini.GetIntValue(iniFile, IniSection, "connections.Count") + 1;
                for (int i = 1; i < iSize; i++)
                {
                    Connection connection = new Connection(this);
                    // The index is zero-padded to two digits, so the tenth section is
                    // "DrareNo.Evernote.connections_10".
                    connection.Read(iniFile, "DrareNo.Evernote." + $"connections_{i:00}");
                    Connections.Add(connection);
                }

                if (fromIps)
                {
                    // A "batch" entry comes first, then one entry per FieldsType1..Number from the
                    // batch section, all tagged "batch". The same pattern follows for "document",
                    // so list order is batch header, batch fields, document header, document
                    // fields.
                    Types.Add(new Base.Type("batch", "batch"));
                    iSize = Ini.GetIntValue(iniFile, BtcSection, "Number") + 1;
                    for (int i = 1; i < iSize; i++)
                    {
                        string sType = Ini.GetStringValue(iniFile, BtcSection, $"FieldsType{i}");
                        Types.Add(new Base.Type(sType, "batch"));
                    }

                    Types.Add(new Base.Type("document", "document"));
                    iSize = Ini.GetIntValue(iniFile, DocSection, "Number") + 1;
                    for (int i = 1; i < iSize; i++)
                    {
                        string sType = Ini.GetStringValue(iniFile, DocSection, $"FieldsType{i}");
                        Types.Add(new Base.Type(sType, "document"));
                    }
                }
            }
            else
            {
                // The reader is closed after parsing. If Init throws, the Close call is skipped.
                XmlReader xmlReader = XmlReader.Create(iniFile, XmlReaderSettingsInit());
                Init(xmlReader);
                xmlReader.Close();
            }
        }

        /// <summary>
        /// Walks the whole XML stream and collects every "connection" and "type" element, matching
        /// names in any letter case. All other nodes are skipped one Read at a time.
        /// </summary>
        protected override void Init(XmlReader xmlReader)
        {
            while (!xmlReader.EOF)
            {
                // On a matching element the loop moves forward only through that object's own
                // Read, so Connection.Read and Type.Read must advance the reader past the element
                // or this loop never ends.
                if (xmlReader.NodeType == XmlNodeType.Element &&
                    String.Compare(xmlReader.Name, "connection", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    Connection connection = new Connection(this);
                    connection.Read(xmlReader);
                    Connections.Add(connection);
                }
                else if (xmlReader.NodeType == XmlNodeType.Element &&
                         String.Compare(xmlReader.Name, "type", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    Base.Type type = new Base.Type();
                    type.Read(xmlReader);
                    Types.Add(type);
                }
                else 
                    xmlReader.Read();
            }
        }

        /// <summary>
        /// Saves the configuration under the "DrareNo.Evernote" section, the same section name Init
        /// reads connection entries from.
        /// </summary>
        public void WriteConfig()
        {
            WriteConfig(IniSection);
        }

        public override string GetProductName()
        {
            return "DrareNo for Evernote";
        }

        /// <summary>
        /// Rebuilds the expected key from the hardware key and compares it with the given key,
        /// ignoring case.
        /// </summary>
        public override bool CheckSoftwareKey(string key)
        {
            // The parity of code decides both branches. An odd code gets 10 added before Lrotl by
            // 2, and is passed to Lrotr by 4 unchanged. An even code goes to Lrotl unchanged and
            // has 5 subtracted before Lrotr. Both Lrotr results are bitwise inverted.
            var code = (uint)GetHardwareKey() + 11 + 69703;
            var x = (code % 2 != 0) ? Lrotl(code + 10, 2) : Lrotl(code, 2);
            var y = (code % 2 != 0) ? ~Lrotr(code, 4) : ~Lrotr(code - 5, 4);
            // Each half is written as eight lowercase hex digits, so a valid key is always 16 hex
            // characters.
            var softwareKey = string.Format("{0:x8}{1:x8}", x, y);
            return string.Compare(softwareKey, key, true) == 0;
        }

        /// <summary>
        /// One rule with a name, a path, an object type and an overwrite mode. The defaults are
        /// "name", an empty path, "Document" and Ignore.
        /// </summary>
        public class Rule : RuleBase
        {
            public string name;
            public string path;
            public string objectType;
            public OverWrite overwrite;
            public int counter;

            public Rule()
            {
                name = "name";
                path = "";
                objectType = "Document";
                counter = 1;
                overwrite = OverWrite.Ignore;
            }

            /// <summary>
            /// Copies the name, path, type and overwrite mode, plus whatever the base copy
            /// constructor takes.
            /// </summary>
            public Rule(Rule rule) : base(rule)
            {
                name = rule.name;
                path = rule.path;
                objectType = rule.objectType;
                overwrite = rule.overwrite;
            }

            public Rule(Dictionary<string, string> configAttributes) : this()
            {
                Init(configAttributes);
            }

            protected override string[] GetAttributes()
            {
                return new[] {"name", "path", "type", "overwrite"};
            }

            /// <summary>
            /// Returns null when name or type still holds its default. SetAttribute turns null or
            /// empty back into those defaults, so a round trip keeps the same values. Overwrite is
            /// written as its integer value.
            /// </summary>
            protected override string GetAttribute(string label)
            {
                if (label.Equals("name", StringComparison.InvariantCultureIgnoreCase))
                    return name == "name" ? null : name;
                if (label.Equals("path", StringComparison.InvariantCultureIgnoreCase))
                    return path;
                if (label.Equals("type", StringComparison.InvariantCultureIgnoreCase))
                    return objectType == "Document" ? null : objectType;
                if (label.Equals("overwrite", StringComparison.InvariantCultureIgnoreCase))
                    return ((int) overwrite).ToString();
                return null;
            }

            protected override void SetAttribute(string label, string value)
            {
                if (label.Equals("name", StringComparison.InvariantCultureIgnoreCase))
                    name = String.IsNullOrEmpty(value) ? "name" : value;
                else if (label.Equals("path", StringComparison.InvariantCultureIgnoreCase))
                    path = value;
                else if (label.Equals("type", StringComparison.InvariantCultureIgnoreCase))
                    objectType = String.IsNullOrEmpty(value) ? "Document" : value;
                else if (label.Equals("overwrite", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Only the strings "0" to "3" change the mode: Never, Ignore, Rename and
                    // Update in that order. Any other string leaves the current mode as it is.
                    if (value.Equals("0"))
                        overwrite = OverWrite.Never;
                    else if (value.Equals("1"))
                        overwrite = OverWrite.Ignore;
                    else if (value.Equals("2"))
                        overwrite = OverWrite.Rename;
                    else if (value.Equals("3"))
                        overwrite = OverWrite.Update;
                }
            }
        }

        /// <summary>
        /// Rule set whose context is a fresh Wrapper.Context when built with the default
        /// constructor.
        /// </summary>
        public class RuleSet : RuleSetBase
        {
            public Wrapper.Context context;

            public RuleSet()
            {
                context = new Wrapper.Context();
            }

            public RuleSet(RuleSet ruleSet) : base(ruleSet)
            {
            }

            /// <summary>
            /// Builds a set holding a single rule, initialised from the same attribute dictionary.
            /// </summary>
            public RuleSet(Dictionary<string, string> configAttributes) : this()
            {
                Rules.Add(new Rule(configAttributes));
            }

            /// <summary>
            /// The base class calls these factories, so sets it creates or copies contain this Rule
            /// type.
            /// </summary>
            protected override RuleBase CreateRule()
            {
                return new Rule();
            }

            protected override RuleBase CopyRule(RuleBase rule)
            {
                return new Rule((Rule)rule);
            }
        }

        /// <summary>
        /// A connection with proxy and OAuth settings. Each instance owns a Wrapper target built
        /// for the given Config, and Close disconnects it.
        /// </summary>
        public class Connection : ConnectionBase, IConnection
        {
            private string _proxyHost;
            private string _proxyPort;
            private string _oauthPath;
            private string _oauthString;
            private string _oauthAppKey;
            private string _oauthAppSecret;
            public Wrapper target;

            public Connection(Config config)
            {
                _proxyHost = "";
                _proxyPort = "";
                _oauthPath = "";
                _oauthString = "";
                _oauthAppKey = "";
                _oauthAppSecret = "";
                target = new Wrapper(config);
            }

            /// <summary>
            /// Copies the stored settings but builds a new Wrapper rather than sharing the source's
            /// target.
            /// </summary>
            public Connection(Config config, Connection connection) : base(connection)
            {
                _proxyHost = connection._proxyHost;
                _proxyPort = connection._proxyPort;
                _oauthPath = connection._oauthPath;
                _oauthString = connection._oauthString;
                _oauthAppKey = connection._oauthAppKey;
                _oauthAppSecret = connection._oauthAppSecret;
                target = new Wrapper(config);
            }

            /// <summary>
            /// Builds its own new Config for the wrapper, so the constructor's log-file deletion
            /// runs here too. It then reads its attributes and adds one rule set built from the
            /// same dictionary.
            /// </summary>
            public Connection(Dictionary<string, string> configAttributes) : this(new Config())
            {
                Init(configAttributes);
                RuleSets.Add(new RuleSet(configAttributes));
            }

            protected override RuleSetBase CreateRuleSet()
            {
                return new RuleSet();
            }

            protected override RuleSetBase CopyRuleSet(RuleSetBase ruleSet)
            {
                return new RuleSet((RuleSet) ruleSet);
            }

            public bool Close()
            {
                if (target != null)
                    target.Disconnect();
                return true;
            }

            protected override string[] GetAttributes()
            {
                return new[]
                {
                    "proxyHost", "proxyPort",
                    "oauthPath", "oauthString", "oauthAppKey", "oauthAppSecret"
                };
            }

            protected override string GetAttribute(string label)
            {
                if (label.Equals("proxyHost", StringComparison.InvariantCultureIgnoreCase))
                    return _proxyHost;
                if (label.Equals("proxyPort", StringComparison.InvariantCultureIgnoreCase))
                    return _proxyPort;
                if (label.Equals("oauthPath", StringComparison.InvariantCultureIgnoreCase))
                    return _oauthPath;
                // The three OAuth values are returned encrypted, while proxy and path values are
                // returned as stored.
                if (label.Equals("oauthString", StringComparison.InvariantCultureIgnoreCase))
                    return IPS.Crypto.Encrypt(_oauthString);
                if (label.Equals("oauthAppKey", StringComparison.InvariantCultureIgnoreCase))
                    return IPS.Crypto.Encrypt(_oauthAppKey);
                if (label.Equals("oauthAppSecret", StringComparison.InvariantCultureIgnoreCase))
                    return IPS.Crypto.Encrypt(_oauthAppSecret);
                return null;
            }

            /// <summary>
            /// Stores known labels in their fields, then forwards every label, including unknown
            /// ones, to the target.
            /// </summary>
            protected override void SetAttribute(string label, string value)
            {
                if (label.Equals("proxyHost", StringComparison.InvariantCultureIgnoreCase))
                    _proxyHost = value;
                else if (label.Equals("proxyPort", StringComparison.InvariantCultureIgnoreCase))
                    _proxyPort = value;
                else if (label.Equals("oauthPath", StringComparison.InvariantCultureIgnoreCase))
                    _oauthPath = value;
                else if (label.Equals("oauthString", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Encrypted OAuth input is decrypted and written back into value, so the
                    // target gets the plain text. A null value leaves the field unchanged but is
                    // still forwarded as null.
                    if (value != null)
                        _oauthString = value = IPS.Crypto.Decrypt(value);
                }
                else if (label.Equals("oauthAppKey", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (value != null)
                        _oauthAppKey = value = IPS.Crypto.Decrypt(value);
                }
                else if (label.Equals("oauthAppSecret", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (value != null)
                        _oauthAppSecret = value = IPS.Crypto.Decrypt(value);
                }
                target.SetParameter(label, value);
            }
        }
    }
}
