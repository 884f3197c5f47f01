/*
 * Holds one of two ways to select deposits, a list of transaction IDs or a deposit filter, and
 * moves that choice to and from XML. The internal constructor either builds both parts empty (init
 * true) or leaves them null for FromXml to fill. ToXml writes one TxnID element per stored ID and
 * then whatever the filter writes, straight into the caller's element. FromXml reads the same
 * shape back and records in ortype which form it found.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    using System;

    public class ORDepositQuery : IORDepositQuery { 
        private BSTRList _txnIDList;
        private DepositFilter _depositFilter;
        /// <summary>
        /// Only FromXml assigns this, so an object built through the constructor reports the enum's
        /// default value.
        /// </summary>
        private ENORDepositQuery _orType;
        ObjectType _type = new ObjectType(typeof(ORDepositQuery));
        internal ORDepositQuery(bool init) {
            if (!init) return;
            _txnIDList = new BSTRList(true);
            _depositFilter = new DepositFilter(true);
        }
        public IObjectType Type { get { return _type; } }
        [XmlElement("TxnID")]
        public IBSTRList TxnIDList {
            get { return _txnIDList; }
        }
        [XmlElement("DepositFilter")]
        public IDepositFilter DepositFilter {
            get { return _depositFilter; }
        }
        public virtual ENORDepositQuery ortype {
            get { return _orType; }
        }
        #region Serialize/Deserialize
        /// <summary>
        /// Each ID becomes its own TxnID child of parent, in list order, and an empty list writes
        /// nothing. The filter is given parent itself, so any wrapper element is up to
        /// DepositFilter.ToXml.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (_txnIDList != null) {
                foreach (var s in _txnIDList) {
                    XmlElement el = parent.OwnerDocument.CreateElement("TxnID");
                    parent.AppendChild(el);
                    el.AppendChild(parent.OwnerDocument.CreateTextNode(s.ToString()));
                }
            }
            if (_depositFilter != null) {
                _depositFilter.ToXml(parent);
            }
        }
        /// <summary>
        /// The filter is always parsed, but ortype ends as ordqDepositFilter only when no TxnID
        /// elements were found.
        /// </summary>
        internal static ORDepositQuery FromXml(XmlNode node) {
            ORDepositQuery val = new ORDepositQuery(false);
            // A bare name matches direct TxnID children only. With none, the list stays null, and
            // that null is what the check after the filter uses to pick ortype.
            XmlNodeList nodes1 = node.SelectNodes("TxnID");
            if (nodes1 != null && nodes1.Count > 0) {
                val._txnIDList = new BSTRList(false);
                foreach (XmlNode n in nodes1) {
                    val._txnIDList.Add(n.InnerText);
                }
                val._orType = ENORDepositQuery.ordqTxnIDList;
            }
            val._depositFilter = Ability.QbfcNet.QbfcNet13.DepositFilter.FromXml(node);
            if (val._txnIDList == null)
                val._orType = ENORDepositQuery.ordqDepositFilter;
            return val;
        }
        #endregion
    }
}
