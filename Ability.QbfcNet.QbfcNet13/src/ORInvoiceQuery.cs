/*
 * Holds the selection part of an invoice query and turns it to and from XML. The selection is a
 * list of transaction IDs, reference numbers or case-sensitive reference numbers, or a filter
 * object. ToXml writes every string in each non-null list as a repeated sibling element directly
 * under the given parent. FromXml reads repeated child elements of the given node by name and
 * creates a list only when at least one match exists. It sets ortype to the last list kind found,
 * and falls back to the filter kind when no list was read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    // ORInvoiceQuery
    // *******************************************************************

    public class ORInvoiceQuery : IORInvoiceQuery, IQBBase

    {
        /// <summary>
        /// The three lists are null after FromXml when their element is absent; both ToXml and the
        /// ortype fallback depend on that.
        /// </summary>
        private BSTRList _txnIDList;

        private BSTRList _refNumberList;

        private BSTRList _refNumberCaseSensitiveList;

        private InvoiceFilter _invoiceFilter;

        /// <summary>
        /// Set only in FromXml; when several lists are present the later assignment wins, in the
        /// order TxnID, RefNumber, RefNumberCaseSensitive.
        /// </summary>
        private ENORInvoiceQuery _orType;

        private ObjectType _type = new ObjectType(typeof (ORInvoiceQuery));

        internal ORInvoiceQuery(bool init)

        {
            // With init true every alternative starts as an empty list or a fresh filter, so ToXml
            // emits whatever the caller adds to any of them.
            if (!init) return;
            _txnIDList = new BSTRList(true);
            _refNumberList = new BSTRList(true);
            _refNumberCaseSensitiveList = new BSTRList(true);
            _invoiceFilter = new InvoiceFilter(true);
        }


        public IObjectType Type
        {
            get { return _type; }
        }

        [XmlElement("TxnID")]
        public IBSTRList TxnIDList
        {
            get { return _txnIDList; }
        }

        [XmlElement("RefNumber")]
        public IBSTRList RefNumberList
        {
            get { return _refNumberList; }
        }

        [XmlElement("RefNumberCaseSensitive")]
        public IBSTRList RefNumberCaseSensitiveList
        {
            get { return _refNumberCaseSensitiveList; }
        }

        [XmlElement("InvoiceFilter")]
        public IInvoiceFilter InvoiceFilter
        {
            get { return _invoiceFilter; }
        }

        public virtual ENORInvoiceQuery ortype
        {
            get { return _orType; }
        }

        internal void ToXml(XmlNode parent)
        {
            BSTRList v = _txnIDList;
            if (v != null)
            {
                // Each item becomes its own element; a list holding "a" and "b" gives the parent
                // two TxnID siblings in that order.
                foreach (string item in v)
                {
                    XmlElement Valuev = parent.OwnerDocument.CreateElement("TxnID");
                    parent.AppendChild(Valuev);
                    Valuev.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
            BSTRList w = _refNumberList;
            if (w != null)
            {
                foreach (string item2 in w)
                {
                    XmlElement Valuew = parent.OwnerDocument.CreateElement("RefNumber");
                    parent.AppendChild(Valuew);
                    Valuew.AppendChild(parent.OwnerDocument.CreateTextNode(item2.ToString()));
                }
            }
            BSTRList x = _refNumberCaseSensitiveList;
            if (x != null)
            {
                foreach (string item3 in x)
                {
                    XmlElement Valuex = parent.OwnerDocument.CreateElement("RefNumberCaseSensitive");
                    parent.AppendChild(Valuex);
                    Valuex.AppendChild(parent.OwnerDocument.CreateTextNode(item3.ToString()));
                }
            }
            InvoiceFilter y = _invoiceFilter;
            if (y != null)
            {
                // Unlike the lists, no InvoiceFilter element is created here; the filter's own
                // ToXml decides what it adds, placing it beside the list elements in the same
                // parent.
                y.ToXml(parent);
            }
        }

        internal static ORInvoiceQuery FromXml(XmlNode node)
        {
            ORInvoiceQuery obj = new ORInvoiceQuery(false);
            XmlNodeList valueString = node.SelectNodes("TxnID");
            XmlNodeList selectedNodes = valueString;
            // SelectNodes with a bare name matches only direct children, and with no matches the
            // list stays null rather than empty.
            if ((valueString != null) && (selectedNodes.Count > 0))
            {
                obj._txnIDList = new BSTRList(false);
                foreach (XmlNode item in selectedNodes)
                {
                    obj._txnIDList.Add(item.InnerText);
                }
                obj._orType = ENORInvoiceQuery.oriqTxnIDList;
            }
            XmlNodeList valueString2 = node.SelectNodes("RefNumber");
            XmlNodeList xmlNodeList = valueString2;
            if ((valueString2 != null) && (xmlNodeList.Count > 0))
            {
                obj._refNumberList = new BSTRList(false);
                foreach (XmlNode item2 in xmlNodeList)
                {
                    obj._refNumberList.Add(item2.InnerText);
                }
                obj._orType = ENORInvoiceQuery.oriqRefNumberList;
            }
            XmlNodeList valueString3 = node.SelectNodes("RefNumberCaseSensitive");
            XmlNodeList nodes = valueString3;
            if ((valueString3 != null) && (nodes.Count > 0))
            {
                obj._refNumberCaseSensitiveList = new BSTRList(false);
                foreach (XmlNode item3 in nodes)
                {
                    obj._refNumberCaseSensitiveList.Add(item3.InnerText);
                }
                obj._orType = ENORInvoiceQuery.oriqRefNumberCaseSensitiveList;
            }
            // Runs unconditionally; ortype becomes oriqInvoiceFilter only when no list was read
            // above.
            obj._invoiceFilter = Ability.QbfcNet.QbfcNet13.InvoiceFilter.FromXml(node);
            // Example: a node with two RefNumber children and no TxnID gives a two-item RefNumber
            // list and tag oriqRefNumberList, and the filter parsed alongside it does not override
            // that tag.
            if (obj._txnIDList == null && obj._refNumberList == null && obj._refNumberCaseSensitiveList == null)
                obj._orType = ENORInvoiceQuery.oriqInvoiceFilter;
            return obj;
        }
    }
}
