/*
 * Selects inventory adjustments by one of four criteria and maps that choice to and from XML:
 * transaction IDs, reference numbers, case-sensitive reference numbers, or a transaction filter
 * with item filter. Each list is written as repeated elements of one name, one per entry, while
 * the filter writes directly into the caller's element. FromXml collects each repeated element
 * name into its own list, runs the filter parser on the same node, and sets ortype from what it
 * found. Each list that is found overwrites ortype, so the last one in the order TxnID, RefNumber,
 * RefNumberCaseSensitive decides it.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    using System;

    public class ORInventoryAdjustmentQuery : IORInventoryAdjustmentQuery { 
        private BSTRList _txnIDList;
        private BSTRList _refNumberList;
        private BSTRList _refNumberCaseSensitiveList;
        private TxnFilterWithItemFilter _txnFilterWithItemFilter;
        private ENORInventoryAdjustmentQuery _orType;
        ObjectType _type = new ObjectType(typeof(ORInventoryAdjustmentQuery));
        internal ORInventoryAdjustmentQuery(bool init) {
            if (!init) return;
            _txnIDList = new BSTRList(true);
            _refNumberList = new BSTRList(true);
            _refNumberCaseSensitiveList = new BSTRList(true);
            _txnFilterWithItemFilter = new TxnFilterWithItemFilter(true);
        }
        public IObjectType Type { get { return _type; } }
        [XmlElement("TxnID")]
        public IBSTRList TxnIDList {
            get { return _txnIDList; }
        }
        [XmlElement("RefNumber")]
        public IBSTRList RefNumberList {
            get { return _refNumberList; }
        }
        [XmlElement("RefNumberCaseSensitive")]
        public IBSTRList RefNumberCaseSensitiveList {
            get { return _refNumberCaseSensitiveList; }
        }
        [XmlElement("TxnFilterWithItemFilter")]
        public ITxnFilterWithItemFilter TxnFilterWithItemFilter {
            get { return _txnFilterWithItemFilter; }
        }
        public virtual ENORInventoryAdjustmentQuery ortype {
            get { return _orType; }
        }
        #region Serialize/Deserialize
        /// <summary>
        /// Output order is TxnID, RefNumber, RefNumberCaseSensitive, then the filter. Every
        /// non-null list is written even when another branch is also populated, so an object from
        /// the init constructor emits whatever has been added to any of its lists.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (_txnIDList != null) {
                // Each element is attached to parent before its text node is added, and entries
                // are converted with ToString. An empty list adds nothing.
                foreach (var s in _txnIDList) {
                    XmlElement el = parent.OwnerDocument.CreateElement("TxnID");
                    parent.AppendChild(el);
                    el.AppendChild(parent.OwnerDocument.CreateTextNode(s.ToString()));
                }
            }

            if (_refNumberList != null) {
                foreach (var s in _refNumberList) {
                    XmlElement el = parent.OwnerDocument.CreateElement("RefNumber");
                    parent.AppendChild(el);
                    el.AppendChild(parent.OwnerDocument.CreateTextNode(s.ToString()));
                }
            }

            if (_refNumberCaseSensitiveList != null) {
                foreach (var s in _refNumberCaseSensitiveList) {
                    XmlElement el = parent.OwnerDocument.CreateElement("RefNumberCaseSensitive");
                    parent.AppendChild(el);
                    el.AppendChild(parent.OwnerDocument.CreateTextNode(s.ToString()));
                }
            }
            if (_txnFilterWithItemFilter != null) {
                _txnFilterWithItemFilter.ToXml(parent);
            }

        }
        internal static ORInventoryAdjustmentQuery FromXml(XmlNode node) {
            ORInventoryAdjustmentQuery val = new ORInventoryAdjustmentQuery(false);
            XmlNodeList nodes1 = node.SelectNodes("TxnID");
            // A list is created only when at least one matching child exists. Leaving it null
            // otherwise is what the check after the filter relies on.
            if (nodes1 != null && nodes1.Count > 0) {
                val._txnIDList = new BSTRList(false);
                foreach (XmlNode n in nodes1) {
                    val._txnIDList.Add(n.InnerText);
                }
                val._orType = ENORInventoryAdjustmentQuery.oriaqTxnIDList;
            }
            // Example: a node with two TxnID children and one RefNumber child gives a two-entry ID
            // list and a one-entry RefNumber list. ortype ends as oriaqRefNumberList because this
            // branch runs after the TxnID one.
            XmlNodeList nodes2 = node.SelectNodes("RefNumber");
            if (nodes2 != null && nodes2.Count > 0) {
                val._refNumberList = new BSTRList(false);
                foreach (XmlNode n in nodes2) {
                    val._refNumberList.Add(n.InnerText);
                }
                val._orType = ENORInventoryAdjustmentQuery.oriaqRefNumberList;
            }
            XmlNodeList nodes3 = node.SelectNodes("RefNumberCaseSensitive");
            if (nodes3 != null && nodes3.Count > 0) {
                val._refNumberCaseSensitiveList = new BSTRList(false);
                foreach (XmlNode n in nodes3) {
                    val._refNumberCaseSensitiveList.Add(n.InnerText);
                }
                val._orType = ENORInventoryAdjustmentQuery.oriaqRefNumberCaseSensitiveList;
            }
            // The filter is always parsed; ortype names it only when no list was found before it.
            val._txnFilterWithItemFilter = Ability.QbfcNet.QbfcNet13.TxnFilterWithItemFilter.FromXml(node);
            if (val._txnIDList == null && val._refNumberList == null && val._refNumberCaseSensitiveList == null)
                val._orType = ENORInventoryAdjustmentQuery.oriaqTxnFilterWithItemFilter;
            return val;
        }
        #endregion
    }
}
