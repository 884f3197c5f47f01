// Stand-in for the Laserfiche repository server: one repository is the XML file
// <server>/<database>.xml on this machine (the server name is a directory), read at login and
// written after every change:
//   <repository name="Docs" nextId="10">
//     <user name="admin" password="secret" />
//     <field id="1" name="Number" type="String" required="false" multi="false" default=""><item>A</item></field>
//     <template id="1" name="Invoice"><field id="1" required="true" /></template>
//     <tag id="1" name="Confidential" />
//     <folder id="1" name="">                        (the root folder)
//       <folder id="2" name="Invoices" template="Invoice"><value field="Number">7</value></folder>
//       <document id="3" name="Scan" version="0" lock="normal|persistent" checkedOut="true">
//         <tag id="1" comment="" /><page name="a.tif">base64</page><edoc mime="application/pdf">base64</edoc>
//       </document>
//     </folder>
//   </repository>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Laserfiche.RepositoryAccess
{
    internal class Repository
    {
        private readonly string _file;

        private Repository(string file)
        {
            _file = file;
            Root = XDocument.Load(file).Root;
        }

        public XElement Root { get; }
        public string Name => (string)Root.Attribute("name");

        public static Repository Open(string server, string database)
        {
            string file = System.IO.Path.Combine(server ?? "", (database ?? "") + ".xml");
            if (!File.Exists(file))
                throw new ObjectNotFoundException($"Repository {database} not found on {server}");
            return new Repository(file);
        }

        /// <summary>
        /// A user without a password attribute is a Windows account, which logs in without one.
        /// </summary>
        public void CheckUser(string user, string password, bool windows)
        {
            XElement element = Root.Elements("user").FirstOrDefault(u => string.Equals((string)u.Attribute("name"), user, StringComparison.OrdinalIgnoreCase));
            if (element == null || (windows ? element.Attribute("password") != null : (string)element.Attribute("password") != password))
                throw new UnauthorizedAccessException("Invalid user name or password");
        }

        public void Save()
        {
            Root.Document.Save(_file);
        }

        public XElement Entry(int id)
        {
            return Root.Descendants().FirstOrDefault(e => (e.Name == "folder" || e.Name == "document") && (int)e.Attribute("id") == id)
                ?? throw new ObjectNotFoundException($"Entry {id} not found");
        }

        public XElement Child(XElement folder, string kind, string name)
        {
            return folder.Elements(kind).FirstOrDefault(e => string.Equals((string)e.Attribute("name"), name, StringComparison.OrdinalIgnoreCase))
                ?? throw new ObjectNotFoundException($"{name} not found in {Path(folder)}");
        }

        public XElement Find(string kind, int id)
        {
            return Root.Elements(kind).FirstOrDefault(e => (int)e.Attribute("id") == id)
                ?? throw new ObjectNotFoundException($"{kind} {id} not found");
        }

        public int Create(XElement folder, string kind, string name, EntryNameOption option)
        {
            bool Taken(string n) => folder.Elements().Any(e => (e.Name == "folder" || e.Name == "document") && string.Equals((string)e.Attribute("name"), n, StringComparison.OrdinalIgnoreCase));
            if (Taken(name))
            {
                if (option == EntryNameOption.FixNameIfNecessary)
                {
                    string fixedName = name;
                    for (int i = 2; Taken(fixedName); i++)
                        fixedName = $"{name} ({i})";
                    name = fixedName;
                }
                else if (option == EntryNameOption.ReplaceConflictingEntry)
                    folder.Elements().Where(e => (e.Name == "folder" || e.Name == "document") && string.Equals((string)e.Attribute("name"), name, StringComparison.OrdinalIgnoreCase)).Remove();
            }
            int id = (int)Root.Attribute("nextId");
            Root.SetAttributeValue("nextId", id + 1);
            folder.Add(new XElement(kind, new XAttribute("id", id), new XAttribute("name", name)));
            Save();
            return id;
        }

        public static string Path(XElement entry)
        {
            var names = entry.AncestorsAndSelf().Where(e => e.Name == "folder" || e.Name == "document").Reverse().Skip(1).Select(e => (string)e.Attribute("name"));
            return "\\" + string.Join("\\", names);
        }

        public static IEnumerable<XElement> Entries(XElement folder)
        {
            return folder.Elements().Where(e => e.Name == "folder" || e.Name == "document");
        }
    }
}
