/*
 * Implements the "Folder" output target. Config declares one connection attribute and two rule
 * attributes, Connection stores the folder and passes it on to its Wrapper, and RuleSet creates
 * the folder rules. Per document, the Wrapper walks every rule: it builds the rule's subfolder,
 * evaluates the name expression against the document fields, and copies each file under that name,
 * numbering repeats through the rule's Counter. OutputApi ties this Config to a fixed identifier.
 */
using System.Collections.Generic;
using System.IO;
using DrareNo.Base;

namespace DrareNo.Folder
{
    /// <summary>
    /// Target "Folder": each rule copies the document's files into folder/path, named by the
    /// rule's name expression plus the file's extension (and the counter from the second file on).
    /// </summary>
    public class Config : ConfigBase
    {
        public Config() : base("Folder", "Folder", new List<string> { "folder" }, new List<string> { "name", "path" })
        {
        }

        protected override ConnectionBase CreateConnection(ConfigBase config)
        {
            return new Connection(config);
        }

        public class Rule : RuleBase
        {
            public Rule(ConfigBase config) : base(config) { }
            public string Name { get; set; }
            public string Path { get; set; }

            /// <summary>
            /// Every label other than "name" reads or writes Path, so an unknown label maps to
            /// Path.
            /// </summary>
            protected override string GetAttribute(string label) => label == "name" ? Name : Path;

            public override void SetAttribute(string label, string value)
            {
                if (label == "name") Name = value;
                else Path = value;
            }
        }

        public class RuleSet : RuleSetBase
        {
            public RuleSet(ConfigBase config) : base(config) { }
            public override RuleBase CreateRule() => new Rule(Config);
        }

        public class Connection : ConnectionBase
        {
            public Connection(ConfigBase config) : base(config)
            {
                Target = new Wrapper(config);
            }

            public string Folder { get; set; }

            public override RuleSetBase CreateRuleSet() => new RuleSet(Config);
            /// <summary>
            /// The connection has a single attribute, so the label is ignored.
            /// </summary>
            protected override string GetAttribute(string label) => Folder;

            public override void SetAttribute(string label, string value)
            {
                Folder = value;
                Target.SetParameter(label, value);
            }
        }
    }

    public class Wrapper : Base.Wrapper
    {
        private string _folder;

        public Wrapper(ConfigBase config) : base(config) { }

        public override bool SetParameter(string label, string value)
        {
            // The base wrapper gets the first chance at each parameter; only an unclaimed "folder"
            // label is stored here.
            if (base.SetParameter(label, value)) return true;
            if (label != "folder") return false;
            _folder = value;
            return true;
        }

        public override bool AddObject<T>(T ruleSet, Evaluator evaluator, Dictionary<string, string> fields, IEnumerable<string> files)
        {
            foreach (Config.Rule rule in ruleSet.Rules)
            {
                // A null path puts the files directly in the connection folder, and a null name
                // falls back to the expression "name".
                string folder = System.IO.Path.Combine(_folder, rule.Path ?? "");
                Directory.CreateDirectory(folder);
                string name = evaluator.Evaluate(rule.Name ?? "name", fields);
                foreach (string file in files)
                {
                    // Example: name "inv" with files a.pdf and b.pdf, Counter starting at 1, gives
                    // inv.pdf and then inv_2.pdf.
                    string target = System.IO.Path.Combine(folder, name + (rule.Counter > 1 ? "_" + rule.Counter : "") + GetFileExtension(file));
                    // An existing target stops the copy with FileAlreadyExists; files already
                    // copied in this loop remain.
                    if (File.Exists(target))
                        throw new ICException(ErrorCode.FileAlreadyExists, "File already exists", target);
                    File.Copy(file, target);
                    rule.Counter++;
                }
                // Counter is reset, so the next document's files again start without a suffix.
                rule.Counter = 1;
            }
            return true;
        }
    }

    public class OutputApi : OutputBaseApi
    {
        public OutputApi() : base(new Config(), "0f0a1de2-7e57-4c0e-9f01-d0c5f01de200") { }
    }
}
