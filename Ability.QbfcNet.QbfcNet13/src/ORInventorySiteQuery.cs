/*
 * Picks inventory sites by list IDs, by full names, or by an inventory-site filter, and converts
 * that choice to and from XML. ToXml writes one ListID element per ID and one FullName element per
 * name, then lets the filter write into the same parent. FromXml gathers repeated ListID and
 * FullName children into lists, runs the filter parser on the whole node, and uses ortype to
 * record the form it found. A name list found after an ID list overrides ortype to
 * orisqFullNameList.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    using System;

    public class ORInventorySiteQuery : IORInventorySiteQuery { 
        private BSTRList _listIDList;
        private BSTRList _fullNameList;
        private InventorySiteFilter _inventorySiteFilter;
        private ENORInventorySiteQuery _orType;
        ObjectType _type = new ObjectType(typeof(ORInventorySiteQuery));
        internal ORInventorySiteQuery(bool init) {
            if (!init) return;
            _listIDList = new BSTRList(true);
            _fullNameList = new BSTRList(true);
            _inventorySiteFilter = new InventorySiteFilter(true);
        }
        public IObjectType Type { get { return _type; } }
        [XmlElement("ListID")]
        public IBSTRList ListIDList {
            get { return _listIDList; }
        }
        [XmlElement("FullName")]
        public IBSTRList FullNameList {
            get { return _fullNameList; }
        }
        [XmlElement("InventorySiteFilter")]
        public IInventorySiteFilter InventorySiteFilter {
            get { return _inventorySiteFilter; }
        }
        public virtual ENORInventorySiteQuery ortype {
            get { return _orType; }
        }
        #region Serialize/Deserialize
        /// <summary>
        /// An object from the init constructor has all three parts, so IDs, names and filter output
        /// can all be written together. Empty lists add no elements.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (_listIDList != null) {
                foreach (var s in _listIDList) {
                    XmlElement el = parent.OwnerDocument.CreateElement("ListID");
                    parent.AppendChild(el);
                    el.AppendChild(parent.OwnerDocument.CreateTextNode(s.ToString()));
                }
            }
            if (_fullNameList != null) {
                foreach (var s in _fullNameList) {
                    XmlElement el = parent.OwnerDocument.CreateElement("FullName");
                    parent.AppendChild(el);
                    el.AppendChild(parent.OwnerDocument.CreateTextNode(s.ToString()));
                }
            }
            if (_inventorySiteFilter != null) {
                _inventorySiteFilter.ToXml(parent);
            }
        }
        internal static ORInventorySiteQuery FromXml(XmlNode node) {
            ORInventorySiteQuery val = new ORInventorySiteQuery(false);
            // Each list is created only when matching children exist, so null means the criterion
            // was absent, and the check after the filter depends on this. Example: one ListID and
            // no FullName children gives a one-entry ID list, a null name list and ortype
            // orisqListIDList.
            XmlNodeList nodes1 = node.SelectNodes("ListID");
            if (nodes1 != null && nodes1.Count > 0) {
                val._listIDList = new BSTRList(false);
                foreach (XmlNode n in nodes1) {
                    val._listIDList.Add(n.InnerText);
                }
                val._orType = ENORInventorySiteQuery.orisqListIDList;
            }
            XmlNodeList nodes2 = node.SelectNodes("FullName");
            if (nodes2 != null && nodes2.Count > 0) {
                val._fullNameList = new BSTRList(false);
                foreach (XmlNode n in nodes2) {
                    val._fullNameList.Add(n.InnerText);
                }
                val._orType = ENORInventorySiteQuery.orisqFullNameList;
            }
            // The filter is always parsed; ortype names it only when no IDs or names were found.
            val._inventorySiteFilter = Ability.QbfcNet.QbfcNet13.InventorySiteFilter.FromXml(node);
            if (val._listIDList == null && val._fullNameList == null)
                val._orType = ENORInventorySiteQuery.orisqInventorySiteFilter;
            return val;
        }
        #endregion
    }
}
