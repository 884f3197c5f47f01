// Stand-in for the Laserfiche RepositoryAccess template, field and tag types (Template,
// TemplateInfo, Field, FieldInfo, FieldType, FieldValueCollection, Tag, TagInfo and their
// readers): read from the template, field and tag elements of the repository file (see
// Repository.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Laserfiche.RepositoryAccess
{
    public enum FieldType { BLOB, Date, DateTime, Time, Lookup, LargeInteger, Integer, Number, String }

    public class FieldValueCollection
    {
        internal List<KeyValuePair<string, object>> Values { get; } = new List<KeyValuePair<string, object>>();

        public void Add(string fieldName, object value)
        {
            Values.Add(new KeyValuePair<string, object>(fieldName, value));
        }

        public void AppendValues(string fieldName, object[] values)
        {
            foreach (object value in values)
                Add(fieldName, value);
        }
    }

    public class FieldInfo
    {
        private readonly XElement _element;

        internal FieldInfo(XElement element)
        {
            _element = element;
        }

        public int Id => (int)_element.Attribute("id");
        public string Name => (string)_element.Attribute("name");
        public FieldType FieldType => (FieldType)Enum.Parse(typeof(FieldType), (string)_element.Attribute("type") ?? "String");
        public bool IsRequired => (bool?)_element.Attribute("required") == true;
        public bool IsMultiValue => (bool?)_element.Attribute("multi") == true;
        public object DefaultValue => (string)_element.Attribute("default");

        public List<string> GetItemList()
        {
            return _element.Elements("item").Select(i => i.Value).ToList();
        }
    }

    public static class Field
    {
        public static FieldInfo GetInfo(int id, Session session)
        {
            return new FieldInfo(session.Store.Find("field", id));
        }
    }

    public class TemplateInfo
    {
        private readonly Session _session;
        private readonly XElement _element;

        internal TemplateInfo(Session session, XElement element)
        {
            _session = session;
            _element = element;
        }

        public int Id => (int)_element.Attribute("id");
        public string Name => (string)_element.Attribute("name");
        public IEnumerable<FieldInfo> Fields => _element.Elements("field").Select(f => Field.GetInfo((int)f.Attribute("id"), _session)).ToList();

        public bool IsFieldRequiredForTemplate(string fieldName)
        {
            return _element.Elements("field").Any(f => (bool?)f.Attribute("required") == true && Field.GetInfo((int)f.Attribute("id"), _session).Name == fieldName);
        }
    }

    public class TemplateInfoReader : IEnumerable<TemplateInfo>
    {
        private readonly Session _session;

        internal TemplateInfoReader(Session session)
        {
            _session = session;
        }

        public IEnumerator<TemplateInfo> GetEnumerator()
        {
            return _session.Store.Root.Elements("template").Select(t => new TemplateInfo(_session, t)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class Template
    {
        public static TemplateInfo GetInfo(int id, Session session)
        {
            return new TemplateInfo(session, session.Store.Find("template", id));
        }

        public static TemplateInfoReader EnumAll(Session session)
        {
            return new TemplateInfoReader(session);
        }
    }

    public class TagInfo
    {
        internal TagInfo(XElement element)
        {
            Id = (int)element.Attribute("id");
            Name = (string)element.Attribute("name");
        }

        public int Id { get; }
        public string Name { get; }
    }

    public class TagInfoReader : IEnumerable<TagInfo>
    {
        private readonly Session _session;

        internal TagInfoReader(Session session)
        {
            _session = session;
        }

        public IEnumerator<TagInfo> GetEnumerator()
        {
            return _session.Store.Root.Elements("tag").Select(t => new TagInfo(t)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class Tag
    {
        public static TagInfo GetInfo(int id, Session session)
        {
            return new TagInfo(session.Store.Find("tag", id));
        }
    }
}
