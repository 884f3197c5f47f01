/*
 * Represents a report filter on entities, given by entity type, by lists of list IDs or full
 * names, or by a single ID or name taken with its children. ToXml turns the fields that hold
 * values into child elements of a caller-supplied parent. FromXml parses those elements back into
 * a new instance. Both directions share the fields. ortype reports which alternative FromXml found
 * last, and the constructor flag decides whether the fields start allocated or null.
 */
namespace Zenlenix.QbfcNet.QbfcNet13 {
    using System.Xml;
    using System.Xml.Serialization;


    public class ORReportEntityFilter : IORReportEntityFilter {
        #region Private fields

        private QBENEntityTypeFilterType _entityTypeFilter;
        /// <summary>
        /// Stays null after parsing when the XML had no ListID children. Otherwise each string in
        /// it is one ListID element.
        /// </summary>
        private BSTRList _listIDList;
        private BSTRList _fullNameList;
        private QBIDType _listIDWithChildren;
        private QBStringType _fullNameWithChildren;

        /// <summary>
        /// Assigned only in FromXml. An instance built with init true keeps the enum's default
        /// value here.
        /// </summary>
        private ENORReportEntityFilter _orType;
        private ObjectType	_type = new ObjectType(typeof(ORReportEntityFilter));

        #endregion

        #region Constructor

        /// <summary>
        /// init true allocates every alternative so callers can fill whichever they need. init
        /// false is how FromXml starts, so only elements found in the XML get objects and the rest
        /// stay null.
        /// </summary>
        internal ORReportEntityFilter(bool init) {
            if (init == false)
                return;


            _entityTypeFilter = new QBENEntityTypeFilterType(true);
            _listIDList = new BSTRList(true);
            _fullNameList = new BSTRList(true);
            _listIDWithChildren = new QBIDType(true);
            _fullNameWithChildren = new QBStringType(true);
        }

        #endregion

        #region Methods

        public IObjectType Type {
            get { return _type; }
        }

        [XmlElement("EntityTypeFilter")]
        public IQBENEntityTypeFilterType EntityTypeFilter {
            get { return _entityTypeFilter; }
        }

        /// <summary>
        /// Maps to repeated ListID elements, one per entry, rather than to a wrapper element.
        /// </summary>
        [XmlElement("ListID")]
        public IBSTRList ListIDList {
            get { return _listIDList; }
        }

        [XmlElement("FullName")]
        public IBSTRList FullNameList {
            get { return _fullNameList; }
        }

        [XmlElement("ListIDWithChildren")]
        public IQBIDType ListIDWithChildren {
            get { return _listIDWithChildren; }
        }

        [XmlElement("FullNameWithChildren")]
        public IQBStringType FullNameWithChildren {
            get { return _fullNameWithChildren; }
        }


        internal void ToXml(XmlNode parent) {
            // A scalar alternative is emitted only when it is non-null and IsSet() is true. A null
            // ToXmlString still leaves an empty element behind.
            if (_entityTypeFilter != null && _entityTypeFilter.IsSet()) {
                XmlElement el = parent.OwnerDocument.CreateElement("EntityTypeFilter");

                string val1 = _entityTypeFilter.ToXmlString();
                if (val1 != null)
                    el.InnerText = val1;

                parent.AppendChild(el);
            }

            // List entries are written without an IsSet check, one ListID element each. Three IDs
            // give three sibling ListID elements, and an empty list gives none.
            BSTRList listIDListAggrOut = _listIDList;
            if (listIDListAggrOut != null) {
                foreach (string listIDListAggrValue in listIDListAggrOut) {
                    XmlElement el = parent.OwnerDocument.CreateElement("ListID");
                    parent.AppendChild(el);
                    el.AppendChild(parent.OwnerDocument.CreateTextNode(listIDListAggrValue.ToString()));
                }
            }

            BSTRList fullNameListAggrOut = _fullNameList;
            if (fullNameListAggrOut != null) {
                foreach (string fullNameListAggrValue in fullNameListAggrOut) {
                    XmlElement el = parent.OwnerDocument.CreateElement("FullName");
                    parent.AppendChild(el);
                    el.AppendChild(parent.OwnerDocument.CreateTextNode(fullNameListAggrValue.ToString()));
                }
            }

            if (_listIDWithChildren != null && _listIDWithChildren.IsSet()) {
                XmlElement el = parent.OwnerDocument.CreateElement("ListIDWithChildren");

                string val1 = _listIDWithChildren.ToXmlString();
                if (val1 != null)
                    el.InnerText = val1;

                parent.AppendChild(el);
            }

            if (_fullNameWithChildren != null && _fullNameWithChildren.IsSet()) {
                XmlElement el = parent.OwnerDocument.CreateElement("FullNameWithChildren");

                string val1 = _fullNameWithChildren.ToXmlString();
                if (val1 != null)
                    el.InnerText = val1;

                parent.AppendChild(el);
            }
        }

        /// <summary>
        /// The alternatives are checked in field order and each match overwrites _orType. An
        /// EntityTypeFilter plus a ListIDWithChildren child therefore yields
        /// orrefListIDWithChildren. With no recognized child, all fields stay null and _orType
        /// keeps its default.
        /// </summary>
        internal static ORReportEntityFilter FromXml(XmlNode node) {
            ORReportEntityFilter or = new ORReportEntityFilter(false);

            XmlElement entityTypeFilterEl = node["EntityTypeFilter"];
            XmlNode entityTypeFilter = entityTypeFilterEl;
            if (entityTypeFilterEl != null) {
                or._entityTypeFilter = new QBENEntityTypeFilterType(false);
                or._entityTypeFilter.SetAsString(entityTypeFilter.InnerText);
                or._orType = ENORReportEntityFilter.orrefEntityTypeFilter;
            }

            // Only direct ListID children are selected. The Count test leaves _listIDList null
            // when there are none, so ToXml writes no ListID elements for it.
            XmlNodeList listIDListAggregate = node.SelectNodes("ListID");
            XmlNodeList listIDListAggregateColl = listIDListAggregate;
            if (listIDListAggregate != null && listIDListAggregateColl.Count > 0) {
                or._listIDList = new BSTRList(false);
                foreach (XmlNode listIDListElem in listIDListAggregateColl) {
                    or._listIDList.Add(listIDListElem.InnerText);
                }
                or._orType = ENORReportEntityFilter.orrefListIDList;
            }

            XmlNodeList fullNameListAggregate = node.SelectNodes("FullName");
            XmlNodeList fullNameListAggregateColl = fullNameListAggregate;
            if (fullNameListAggregate != null && fullNameListAggregateColl.Count > 0) {
                or._fullNameList = new BSTRList(false);
                foreach (XmlNode fullNameListElem in fullNameListAggregateColl) {
                    or._fullNameList.Add(fullNameListElem.InnerText);
                }
                or._orType = ENORReportEntityFilter.orrefFullNameList;
            }

            // The indexer picks the first ListIDWithChildren child, and later duplicates are
            // ignored.
            XmlElement listIDWithChildrenEl = node["ListIDWithChildren"];
            XmlNode listIDWithChildren = listIDWithChildrenEl;
            if (listIDWithChildrenEl != null) {
                or._listIDWithChildren = new QBIDType(false);
                or._listIDWithChildren.SetAsString(listIDWithChildren.InnerText);
                or._orType = ENORReportEntityFilter.orrefListIDWithChildren;
            }

            XmlElement fullNameWithChildrenEl = node["FullNameWithChildren"];
            XmlNode fullNameWithChildren = fullNameWithChildrenEl;
            if (fullNameWithChildrenEl != null) {
                or._fullNameWithChildren = new QBStringType(false);
                or._fullNameWithChildren.SetAsString(fullNameWithChildren.InnerText);
                or._orType = ENORReportEntityFilter.orrefFullNameWithChildren;
            }

            return or;
        }

        public virtual ENORReportEntityFilter ortype {
            get { return _orType; }	
        }

        #endregion        
    }
}
