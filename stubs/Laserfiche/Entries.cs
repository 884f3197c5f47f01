// Stand-in for the Laserfiche RepositoryAccess entry types (Entry, Folder, Document, their info
// classes, folder listings, name and lock options): entries are the folder and document elements
// of the repository file (see Repository.cs). A document is written (index card saved, pages or
// electronic document imported) only while it is locked.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Laserfiche.RepositoryAccess
{
    public enum EntryType { Folder, Document }

    public enum EntryNameOption { FixNameIfNecessary, ReplaceConflictingEntry, AllowDuplicateName }

    public enum LockType { NormalLock }

    public class EntryListingSettings
    {
    }

    public class EntryInfo
    {
        internal readonly Session Session;
        internal readonly XElement Element;
        private string _templateName;
        private FieldValueCollection _fieldValues;

        internal EntryInfo(Session session, XElement element)
        {
            Session = session;
            Element = element;
        }

        internal static EntryInfo Create(Session session, XElement element)
        {
            return element.Name == "folder" ? new FolderInfo(session, element) : (EntryInfo)new DocumentInfo(session, element);
        }

        public int Id => (int)Element.Attribute("id");
        public string Name => (string)Element.Attribute("name");
        public string Path => Repository.Path(Element);
        public EntryType EntryType => Element.Name == "folder" ? EntryType.Folder : EntryType.Document;
        public string TemplateName => (string)Element.Attribute("template") ?? "";

        public void SetTemplate(string templateName, FieldValueCollection fieldValues)
        {
            _templateName = templateName;
            _fieldValues = fieldValues;
        }

        /// <summary>
        /// Writes the template and field values set since the last save; each value must belong
        /// to a field of the template.
        /// </summary>
        public void Save()
        {
            CheckWritable();
            if (_templateName == null)
                return;
            XElement template = Session.Store.Root.Elements("template").FirstOrDefault(t => (string)t.Attribute("name") == _templateName)
                ?? throw new ObjectNotFoundException($"Template {_templateName} not found");
            var names = template.Elements("field").Select(f => (string)Session.Store.Find("field", (int)f.Attribute("id")).Attribute("name")).ToList();
            Element.Elements("value").Remove();
            foreach (var value in _fieldValues.Values)
            {
                if (!names.Contains(value.Key))
                    throw new ArgumentException($"Field {value.Key} is not in template {_templateName}");
                Element.Add(new XElement("value", new XAttribute("field", value.Key),
                    value.Value is DateTime date ? date.ToString("s") : Convert.ToString(value.Value, CultureInfo.InvariantCulture)));
            }
            Element.SetAttributeValue("template", _templateName);
            _templateName = null;
            Session.Store.Save();
        }

        public void AssignTag(TagInfo tag, string comment)
        {
            Element.Add(new XElement("tag", new XAttribute("id", tag.Id), new XAttribute("comment", comment ?? "")));
            Session.Store.Save();
        }

        internal virtual void CheckWritable()
        {
        }
    }

    public class FolderInfo : EntryInfo
    {
        internal FolderInfo(Session session, XElement element) : base(session, element)
        {
        }

        /// <summary>
        /// This stub ignores the settings and lists every entry of the folder, whereas Laserfiche
        /// builds the listing from the columns and sorting the settings name.
        /// </summary>
        public FolderListing OpenFolderListing(EntryListingSettings settings)
        {
            return new FolderListing(Repository.Entries(Element).Select(e => Create(Session, e)).ToList());
        }
    }

    public class FolderListing
    {
        private readonly List<EntryInfo> _entries;

        internal FolderListing(List<EntryInfo> entries)
        {
            _entries = entries;
        }

        public int RowCount => _entries.Count;

        /// <summary>
        /// Rows are numbered from 1.
        /// </summary>
        public EntryInfo GetEntryInfo(int row)
        {
            return _entries[row - 1];
        }
    }

    public class DocumentInfo : EntryInfo
    {
        internal DocumentInfo(Session session, XElement element) : base(session, element)
        {
        }

        public bool IsUnderVersionControl => Element.Attribute("version") != null;
        public bool IsCheckedOut => (bool?)Element.Attribute("checkedOut") == true;
        public bool IsPersistentlyLocked => (string)Element.Attribute("lock") == "persistent";

        public void PutUnderVersionControl()
        {
            Element.SetAttributeValue("version", 1);
            Session.Store.Save();
        }

        public void LockPersistently(string comment)
        {
            Element.SetAttributeValue("lock", "persistent");
            Session.Store.Save();
        }

        public void Lock(LockType lockType)
        {
            if (Element.Attribute("lock") != null)
                throw new InvalidOperationException($"{Name} is already locked");
            Element.SetAttributeValue("lock", "normal");
        }

        public void Unlock()
        {
            Element.SetAttributeValue("lock", null);
            Session.Store.Save();
        }

        public void CheckOut()
        {
            if (!IsUnderVersionControl)
                throw new InvalidOperationException($"{Name} is not under version control");
            Element.SetAttributeValue("checkedOut", true);
        }

        /// <summary>
        /// Checking in makes what was written since the check-out the next version.
        /// </summary>
        public void CheckIn()
        {
            if (!IsCheckedOut)
                throw new InvalidOperationException($"{Name} is not checked out");
            Element.SetAttributeValue("checkedOut", null);
            Element.SetAttributeValue("version", (int)Element.Attribute("version") + 1);
            Session.Store.Save();
        }

        /// <summary>
        /// The electronic document is stored when the stream is closed; it replaces an earlier one.
        /// </summary>
        public Stream WriteEdoc(string mimeType, long length)
        {
            CheckWritable();
            return new EdocStream(this, mimeType, length);
        }

        internal void AddPage(string file)
        {
            CheckWritable();
            Element.Add(new XElement("page", new XAttribute("name", System.IO.Path.GetFileName(file)), Convert.ToBase64String(File.ReadAllBytes(file))));
            Session.Store.Save();
        }

        internal override void CheckWritable()
        {
            if (Element.Attribute("lock") == null)
                throw new InvalidOperationException($"{Name} must be locked to be written");
        }

        private class EdocStream : MemoryStream
        {
            private readonly DocumentInfo _document;
            private readonly string _mimeType;
            private readonly long _length;

            public EdocStream(DocumentInfo document, string mimeType, long length)
            {
                _document = document;
                _mimeType = mimeType;
                _length = length;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && Length != _length)
                    throw new IOException($"{Length} bytes written, {_length} announced");
                if (disposing)
                {
                    _document.Element.Elements("edoc").Remove();
                    _document.Element.Add(new XElement("edoc", new XAttribute("mime", _mimeType), Convert.ToBase64String(ToArray())));
                    _document.Session.Store.Save();
                }
                base.Dispose(disposing);
            }
        }
    }

    public static class Entry
    {
        public static EntryInfo GetEntryInfo(int id, Session session)
        {
            return EntryInfo.Create(session, session.Store.Entry(id));
        }
    }

    public static class Folder
    {
        public static FolderInfo GetRootFolder(Session session)
        {
            return new FolderInfo(session, session.Store.Root.Element("folder"));
        }

        public static FolderInfo GetFolderInfo(int id, Session session)
        {
            XElement element = session.Store.Entry(id);
            if (element.Name != "folder")
                throw new ObjectNotFoundException($"Entry {id} is not a folder");
            return new FolderInfo(session, element);
        }

        public static FolderInfo GetFolderInfo(FolderInfo parent, string name, Session session)
        {
            return new FolderInfo(session, session.Store.Child(parent.Element, "folder", name));
        }

        public static int Create(FolderInfo parent, string name, EntryNameOption option, Session session)
        {
            return session.Store.Create(parent.Element, "folder", name, option);
        }
    }

    public static class Document
    {
        public static DocumentInfo GetDocumentInfo(int id, Session session)
        {
            XElement element = session.Store.Entry(id);
            if (element.Name != "document")
                throw new ObjectNotFoundException($"Entry {id} is not a document");
            return new DocumentInfo(session, element);
        }

        public static DocumentInfo GetDocumentInfo(FolderInfo folder, string name, Session session)
        {
            return new DocumentInfo(session, session.Store.Child(folder.Element, "document", name));
        }

        public static int Create(FolderInfo parent, string name, EntryNameOption option, Session session)
        {
            return session.Store.Create(parent.Element, "document", name, option);
        }
    }
}
