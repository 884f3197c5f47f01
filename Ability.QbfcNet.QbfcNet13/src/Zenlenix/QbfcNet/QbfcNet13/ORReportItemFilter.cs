/*
 * Represents a report filter on items, given by item type, by lists of list IDs or full names, or
 * by a single ID or name taken with its children. ToXml appends a child element for each field
 * that holds a value under a parent supplied by the caller. FromXml reads the same element names
 * back into a new instance. Both directions work on the same fields. ortype reports the
 * alternative FromXml saw last, and the constructor flag decides whether the fields start
 * allocated or null.
 */
namespace Zenlenix.QbfcNet.QbfcNet13 {
    using System.Xml;
    using System.Xml.Serialization;


    public class ORReportItemFilter : IORReportItemFilter {
        #region Private fields

        private QBENItemTypeFilterType _itemTypeFilter;
        /// <summary>
        /// Null after parsing means no ListID children were present. Otherwise each entry becomes
        /// one ListID element on output.
        /// </summary>
        private BSTRList _listIDList;
        private BSTRList _fullNameList;
        private QBIDType _listIDWithChildren;
        private QBStringType _fullNameWithChildren;

        /// <summary>
        /// Only FromXml sets this field. An instance made with init true keeps the enum's default
        /// value.
        /// </summary>
        private ENORReportItemFilter _orType;
        private ObjectType	_type = new ObjectType(typeof(ORReportItemFilter));

        #endregion

        #region Constructor

        /// <summary>
        /// init true allocates all five alternatives for callers to fill. init false leaves them
        /// null so FromXml creates only those present and ToXml skips the others.
        /// </summary>
        internal ORReportItemFilter(bool init) {
            if (init == false)
                return;


            _itemTypeFilter = new QBENItemTypeFilterType(true);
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

        [XmlElement("ItemTypeFilter")]
        public IQBENItemTypeFilterType ItemTypeFilter {
            get { return _itemTypeFilter; }
        }

        /// <summary>
        /// Corresponds to repeated ListID elements, one per entry, not to a single element.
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
            // A scalar alternative is written only when non-null and IsSet() is true. If
            // ToXmlString returns null, an empty element is appended anyway.
            if (_itemTypeFilter != null && _itemTypeFilter.IsSet()) {
                XmlElement el = parent.OwnerDocument.CreateElement("ItemTypeFilter");

                string val1 = _itemTypeFilter.ToXmlString();
                if (val1 != null)
                    el.InnerText = val1;

                parent.AppendChild(el);
            }

            // Lists skip the IsSet check, and each entry becomes its own ListID element. Two IDs
            // give two sibling elements, and an empty list gives none.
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
        /// The checks run in field order and each hit overwrites _orType, so the last alternative
        /// found decides ortype. ItemTypeFilter and FullName children together give
        /// orrifFullNameList. With no known child, every field stays null and _orType keeps its
        /// default.
        /// </summary>
        internal static ORReportItemFilter FromXml(XmlNode node) {
            ORReportItemFilter or = new ORReportItemFilter(false);

            XmlElement itemTypeFilterEl = node["ItemTypeFilter"];
            XmlNode itemTypeFilter = itemTypeFilterEl;
            if (itemTypeFilterEl != null) {
                or._itemTypeFilter = new QBENItemTypeFilterType(false);
                or._itemTypeFilter.SetAsString(itemTypeFilter.InnerText);
                or._orType = ENORReportItemFilter.orrifItemTypeFilter;
            }

            // Only direct ListID children match. The Count check keeps _listIDList null when there
            // are none, so nothing is written for it on output.
            XmlNodeList listIDListAggregate = node.SelectNodes("ListID");
            XmlNodeList listIDListAggregateColl = listIDListAggregate;
            if (listIDListAggregate != null && listIDListAggregateColl.Count > 0) {
                or._listIDList = new BSTRList(false);
                foreach (XmlNode listIDListElem in listIDListAggregateColl) {
                    or._listIDList.Add(listIDListElem.InnerText);
                }
                or._orType = ENORReportItemFilter.orrifListIDList;
            }

            XmlNodeList fullNameListAggregate = node.SelectNodes("FullName");
            XmlNodeList fullNameListAggregateColl = fullNameListAggregate;
            if (fullNameListAggregate != null && fullNameListAggregateColl.Count > 0) {
                or._fullNameList = new BSTRList(false);
                foreach (XmlNode fullNameListElem in fullNameListAggregateColl) {
                    or._fullNameList.Add(fullNameListElem.InnerText);
                }
                or._orType = ENORReportItemFilter.orrifFullNameList;
            }

            // The indexer returns only the first ListIDWithChildren child element.
            XmlElement listIDWithChildrenEl = node["ListIDWithChildren"];
            XmlNode listIDWithChildren = listIDWithChildrenEl;
            if (listIDWithChildrenEl != null) {
                or._listIDWithChildren = new QBIDType(false);
                or._listIDWithChildren.SetAsString(listIDWithChildren.InnerText);
                or._orType = ENORReportItemFilter.orrifListIDWithChildren;
            }

            XmlElement fullNameWithChildrenEl = node["FullNameWithChildren"];
            XmlNode fullNameWithChildren = fullNameWithChildrenEl;
            if (fullNameWithChildrenEl != null) {
                or._fullNameWithChildren = new QBStringType(false);
                or._fullNameWithChildren.SetAsString(fullNameWithChildren.InnerText);
                or._orType = ENORReportItemFilter.orrifFullNameWithChildren;
            }

            return or;
        }

        public virtual ENORReportItemFilter ortype {
            get { return _orType; }	
        }

        #endregion        
    }
}
