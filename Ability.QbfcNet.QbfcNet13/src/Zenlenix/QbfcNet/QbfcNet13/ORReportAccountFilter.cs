/*
 * Represents a report filter on accounts, given by account type, by lists of list IDs or full
 * names, or by a single ID or name taken with its children. ToXml appends a child element under a
 * caller-supplied parent for each value that is present. FromXml reads the same element names back
 * into a new instance. Both directions share the fields. ortype tells which alternative FromXml
 * saw last, and the constructor flag decides whether the fields start allocated or null.
 */
namespace Zenlenix.QbfcNet.QbfcNet13 {
    using System.Xml;
    using System.Xml.Serialization;


    public class ORReportAccountFilter : IORReportAccountFilter {
        #region Private fields

        private QBENAccountTypeFilterType _accountTypeFilter;
        /// <summary>
        /// Null here means no ListID children were present in the parsed XML. Otherwise each string
        /// in the list stands for one repeated ListID element.
        /// </summary>
        private BSTRList _listIDList;
        private BSTRList _fullNameList;
        private QBIDType _listIDWithChildren;
        private QBStringType _fullNameWithChildren;

        /// <summary>
        /// Only FromXml assigns this field. An instance created with init true keeps the enum's
        /// default value.
        /// </summary>
        private ENORReportAccountFilter _orType;
        private ObjectType	_type = new ObjectType(typeof(ORReportAccountFilter));

        #endregion

        #region Constructor

        /// <summary>
        /// init true allocates every alternative for callers to fill. init false is used by FromXml
        /// so that only elements present in the XML get objects.
        /// </summary>
        internal ORReportAccountFilter(bool init) {
            if (init == false)
                return;


            _accountTypeFilter = new QBENAccountTypeFilterType(true);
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

        [XmlElement("AccountTypeFilter")]
        public IQBENAccountTypeFilterType AccountTypeFilter {
            get { return _accountTypeFilter; }
        }

        /// <summary>
        /// The list maps to repeated ListID elements, not to one element named ListIDList.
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
            // Scalar alternatives are written only when non-null and IsSet() is true. If
            // ToXmlString returns null, an empty element is still appended.
            if (_accountTypeFilter != null && _accountTypeFilter.IsSet()) {
                XmlElement el = parent.OwnerDocument.CreateElement("AccountTypeFilter");

                string val1 = _accountTypeFilter.ToXmlString();
                if (val1 != null)
                    el.InnerText = val1;

                parent.AppendChild(el);
            }

            // Lists get no IsSet check. Every entry becomes its own ListID element, so a list of
            // two IDs yields two sibling ListID elements and an empty list yields none.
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
        /// Each alternative is checked in order and overwrites _orType, so the last one found wins.
        /// For example, ListID and FullName children together give orrafFullNameList. With no known
        /// child, every field stays null and _orType keeps its default.
        /// </summary>
        internal static ORReportAccountFilter FromXml(XmlNode node) {
            ORReportAccountFilter or = new ORReportAccountFilter(false);

            XmlElement accountTypeFilterEl = node["AccountTypeFilter"];
            XmlNode accountTypeFilter = accountTypeFilterEl;
            if (accountTypeFilterEl != null) {
                or._accountTypeFilter = new QBENAccountTypeFilterType(false);
                or._accountTypeFilter.SetAsString(accountTypeFilter.InnerText);
                or._orType = ENORReportAccountFilter.orrafAccountTypeFilter;
            }

            // SelectNodes("ListID") matches only direct children named ListID. The Count check
            // keeps _listIDList null when there are none, so ToXml later writes none.
            XmlNodeList listIDListAggregate = node.SelectNodes("ListID");
            XmlNodeList listIDListAggregateColl = listIDListAggregate;
            if (listIDListAggregate != null && listIDListAggregateColl.Count > 0) {
                or._listIDList = new BSTRList(false);
                foreach (XmlNode listIDListElem in listIDListAggregateColl) {
                    or._listIDList.Add(listIDListElem.InnerText);
                }
                or._orType = ENORReportAccountFilter.orrafListIDList;
            }

            XmlNodeList fullNameListAggregate = node.SelectNodes("FullName");
            XmlNodeList fullNameListAggregateColl = fullNameListAggregate;
            if (fullNameListAggregate != null && fullNameListAggregateColl.Count > 0) {
                or._fullNameList = new BSTRList(false);
                foreach (XmlNode fullNameListElem in fullNameListAggregateColl) {
                    or._fullNameList.Add(fullNameListElem.InnerText);
                }
                or._orType = ENORReportAccountFilter.orrafFullNameList;
            }

            // The indexer returns only the first child element with this name, and any further
            // ones are ignored.
            XmlElement listIDWithChildrenEl = node["ListIDWithChildren"];
            XmlNode listIDWithChildren = listIDWithChildrenEl;
            if (listIDWithChildrenEl != null) {
                or._listIDWithChildren = new QBIDType(false);
                or._listIDWithChildren.SetAsString(listIDWithChildren.InnerText);
                or._orType = ENORReportAccountFilter.orrafListIDWithChildren;
            }

            XmlElement fullNameWithChildrenEl = node["FullNameWithChildren"];
            XmlNode fullNameWithChildren = fullNameWithChildrenEl;
            if (fullNameWithChildrenEl != null) {
                or._fullNameWithChildren = new QBStringType(false);
                or._fullNameWithChildren.SetAsString(fullNameWithChildren.InnerText);
                or._orType = ENORReportAccountFilter.orrafFullNameWithChildren;
            }

            return or;
        }

        public virtual ENORReportAccountFilter ortype {
            get { return _orType; }	
        }

        #endregion        
    }
}
