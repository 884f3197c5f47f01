/*
 * Represents a report filter on classes, given by lists of list IDs or full names, or by a single
 * ID or name taken with its children. ToXml appends child elements under a caller-supplied parent
 * for the parts that hold values. FromXml reads the same element names back into a new instance.
 * Both directions use the same fields, and ortype reports which alternative FromXml matched last.
 */
namespace Zenlenix.QbfcNet.QbfcNet13 {
    using System.Xml;
    using System.Xml.Serialization;


    public class ORReportClassFilter : IORReportClassFilter {
        #region Private fields

        private BSTRList _listIDList;
        private BSTRList _fullNameList;
        private QBIDType _listIDWithChildren;
        private QBStringType _fullNameWithChildren;

        /// <summary>
        /// Only FromXml assigns this field. An instance made with init true keeps the enum's
        /// default value.
        /// </summary>
        private ENORReportClassFilter _orType;
        private ObjectType	_type = new ObjectType(typeof(ORReportClassFilter));

        #endregion

        #region Constructor

        /// <summary>
        /// init true allocates all four alternatives for callers to fill. init false leaves them
        /// null so that FromXml creates only those present in the XML.
        /// </summary>
        internal ORReportClassFilter(bool init) {
            if (init == false)
                return;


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

        /// <summary>
        /// The list maps to one ListID element per entry, not to a single wrapper element.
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
            // Each list entry becomes a separate ListID element appended straight to parent. No
            // IsSet check applies, and an empty list adds nothing.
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

            // The with-children values are written only when non-null and IsSet() is true. If
            // ToXmlString returns null, an empty element is still appended.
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
        /// The checks run in field order and each match overwrites _orType. With both FullName and
        /// ListIDWithChildren children, the result is orrcfListIDWithChildren. If no known child
        /// exists, all fields stay null and _orType keeps its default.
        /// </summary>
        internal static ORReportClassFilter FromXml(XmlNode node) {
            ORReportClassFilter or = new ORReportClassFilter(false);

            // The Count check keeps _listIDList null when there are no ListID children, which also
            // stops ToXml from writing any.
            XmlNodeList listIDListAggregate = node.SelectNodes("ListID");
            XmlNodeList listIDListAggregateColl = listIDListAggregate;
            if (listIDListAggregate != null && listIDListAggregateColl.Count > 0) {
                or._listIDList = new BSTRList(false);
                foreach (XmlNode listIDListElem in listIDListAggregateColl) {
                    or._listIDList.Add(listIDListElem.InnerText);
                }
                or._orType = ENORReportClassFilter.orrcfListIDList;
            }

            XmlNodeList fullNameListAggregate = node.SelectNodes("FullName");
            XmlNodeList fullNameListAggregateColl = fullNameListAggregate;
            if (fullNameListAggregate != null && fullNameListAggregateColl.Count > 0) {
                or._fullNameList = new BSTRList(false);
                foreach (XmlNode fullNameListElem in fullNameListAggregateColl) {
                    or._fullNameList.Add(fullNameListElem.InnerText);
                }
                or._orType = ENORReportClassFilter.orrcfFullNameList;
            }

            // The indexer gives only the first matching child element.
            XmlElement listIDWithChildrenEl = node["ListIDWithChildren"];
            XmlNode listIDWithChildren = listIDWithChildrenEl;
            if (listIDWithChildrenEl != null) {
                or._listIDWithChildren = new QBIDType(false);
                or._listIDWithChildren.SetAsString(listIDWithChildren.InnerText);
                or._orType = ENORReportClassFilter.orrcfListIDWithChildren;
            }

            XmlElement fullNameWithChildrenEl = node["FullNameWithChildren"];
            XmlNode fullNameWithChildren = fullNameWithChildrenEl;
            if (fullNameWithChildrenEl != null) {
                or._fullNameWithChildren = new QBStringType(false);
                or._fullNameWithChildren.SetAsString(fullNameWithChildren.InnerText);
                or._orType = ENORReportClassFilter.orrcfFullNameWithChildren;
            }

            return or;
        }

        public virtual ENORReportClassFilter ortype {
            get { return _orType; }	
        }

        #endregion        
    }
}
