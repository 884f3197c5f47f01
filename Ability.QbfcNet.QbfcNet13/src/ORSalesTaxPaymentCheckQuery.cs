/*
 * Chooses how a sales tax payment check query selects records: by transaction IDs, by reference
 * numbers, by case-sensitive reference numbers, or by a transaction filter with item filter. ToXml
 * writes one element per string in each non-null list directly under the parent, in the fixed
 * order TxnID, RefNumber, RefNumberCaseSensitive. It then lets the filter write its own elements
 * into the same parent. FromXml reads repeated child elements into new lists, leaving a list null
 * when no such child exists, and always parses the filter from the same node.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    #region Object with members tracking:

    public class ORSalesTaxPaymentCheckQuery : IORSalesTaxPaymentCheckQuery, IQBBase
    {
        BSTRList _txnIDList;
        BSTRList _refNumberList;
        BSTRList _refNumberCaseSensitiveList;
        TxnFilterWithItemFilter _txnFilterWithItemFilter;

        ENORSalesTaxPaymentCheckQuery _orType;

        ObjectType _type = new ObjectType(typeof(ORSalesTaxPaymentCheckQuery));

        /// <summary>
        /// With init true all three lists and the filter exist at once, so ToXml can emit several
        /// alternatives together; limiting the query to one is up to whoever fills the object.
        /// </summary>
        internal ORSalesTaxPaymentCheckQuery(bool init)
        {
            if (!init)
                return;
            _txnIDList = new BSTRList(true);
            _refNumberList = new BSTRList(true);
            _refNumberCaseSensitiveList = new BSTRList(true);
            _txnFilterWithItemFilter = new TxnFilterWithItemFilter(true);

        }

        public IObjectType Type
        {
            get { return this._type; }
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

        [XmlElement("TxnFilterWithItemFilter")]
        public ITxnFilterWithItemFilter TxnFilterWithItemFilter
        {
            get { return _txnFilterWithItemFilter; }
        }

        // accessor for the current object type in the object relationship:
        public virtual ENORSalesTaxPaymentCheckQuery ortype
        {
            get { return _orType; }
        }


        internal void ToXml(XmlNode parent)
        {
            if (_txnIDList != null)
            {
                // Each item becomes its own element: a list holding "A" and "B" writes two TxnID
                // elements with those texts. An empty list writes nothing.
                foreach (string item in _txnIDList)
                {
                    XmlElement child = parent.OwnerDocument.CreateElement("TxnID");
                    parent.AppendChild(child);
                    child.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }

            if (_refNumberList != null)
            {
                foreach (string item in _refNumberList)
                {
                    XmlElement child = parent.OwnerDocument.CreateElement("RefNumber");
                    parent.AppendChild(child);
                    child.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }

            if (_refNumberCaseSensitiveList != null)
            {
                foreach (string item in _refNumberCaseSensitiveList)
                {
                    XmlElement child = parent.OwnerDocument.CreateElement("RefNumberCaseSensitive");
                    parent.AppendChild(child);
                    child.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }

            // The filter writes straight into parent rather than into a wrapper, so its elements
            // sit beside the ID and reference number elements.
            if (_txnFilterWithItemFilter != null)
                _txnFilterWithItemFilter.ToXml(parent);

        }

        internal static ORSalesTaxPaymentCheckQuery FromXml(XmlNode node)
        {
            ORSalesTaxPaymentCheckQuery or = new ORSalesTaxPaymentCheckQuery(false);
            // SelectNodes with a bare element name matches only direct children of node, in
            // document order, so list order follows the XML.
            XmlNodeList children = node.SelectNodes("TxnID");
            if (children != null && children.Count > 0)
            {
                // A list is allocated only when at least one matching child exists; its null or
                // non-null state is what the filter check below relies on.
                or._txnIDList = new BSTRList(false);

                foreach (XmlNode xn in children)
                {
                    or._txnIDList.Add(xn.InnerText);
                }
                or._orType = ENORSalesTaxPaymentCheckQuery.orstpcqTxnIDList;
            }

            // Later lists overwrite ortype. With both TxnID and RefNumber children present, both
            // lists are filled and ortype ends as the reference number list.
            children = node.SelectNodes("RefNumber");
            if (children != null && children.Count > 0)
            {
                or._refNumberList = new BSTRList(false);

                foreach (XmlNode xn in children)
                {
                    or._refNumberList.Add(xn.InnerText);
                }
                or._orType = ENORSalesTaxPaymentCheckQuery.orstpcqRefNumberList;
            }

            children = node.SelectNodes("RefNumberCaseSensitive");
            if (children != null && children.Count > 0)
            {
                or._refNumberCaseSensitiveList = new BSTRList(false);

                foreach (XmlNode xn in children)
                {
                    or._refNumberCaseSensitiveList.Add(xn.InnerText);
                }
                // Being the last list read, the case-sensitive reference numbers decide ortype
                // whenever they are present.
                or._orType = ENORSalesTaxPaymentCheckQuery.orstpcqRefNumberCaseSensitiveList;
            }

            // The filter is always parsed from the same node, so the filter field is never null
            // after parsing; ortype names the filter only when no list was read.
            or._txnFilterWithItemFilter = Ability.QbfcNet.QbfcNet13.TxnFilterWithItemFilter.FromXml(node);
            if (or._txnIDList == null && or._refNumberList == null && or._refNumberCaseSensitiveList == null)
                or._orType = ENORSalesTaxPaymentCheckQuery.orstpcqTxnFilterWithItemFilter;

            return or;
        }

    }


    #endregion

}
