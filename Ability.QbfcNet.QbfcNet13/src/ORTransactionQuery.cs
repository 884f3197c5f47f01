/*
 * Selects transactions either by a list of transaction IDs or by a transaction filter. ToXml
 * writes every ID as a separate TxnID element under the parent and then lets the filter add its
 * own elements to that parent. FromXml reads direct TxnID children into a new list when there is
 * at least one and always builds the filter from the same node. ortype reports the ID list or,
 * when that list stayed null, the filter.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    #region Object with members tracking:

    public class ORTransactionQuery : IORTransactionQuery, IQBBase
    {
        BSTRList _txnIDList;
        TransactionFilter _transactionFilter;

        ENORTransactionQuery _orType;

        ObjectType _type = new ObjectType(typeof(ORTransactionQuery));

        /// <summary>
        /// With init true both alternatives are allocated; FromXml passes false so an absent ID
        /// list stays null.
        /// </summary>
        internal ORTransactionQuery(bool init)
        {
            if (!init)
                return;
            _txnIDList = new BSTRList(true);
            _transactionFilter = new TransactionFilter(true);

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

        [XmlElement("TransactionFilter")]
        public ITransactionFilter TransactionFilter
        {
            get { return _transactionFilter; }
        }

        // accessor for the current object type in the object relationship:
        public virtual ENORTransactionQuery ortype
        {
            get { return _orType; }
        }


        internal void ToXml(XmlNode parent)
        {
            if (_txnIDList != null)
            {
                foreach (string item in _txnIDList)
                {
                    XmlElement child = parent.OwnerDocument.CreateElement("TxnID");
                    parent.AppendChild(child);
                    // Each ID's text becomes the element's content, so the ID "X" writes a TxnID
                    // element containing X.
                    child.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }

            if (_transactionFilter != null)
                _transactionFilter.ToXml(parent);

        }

        internal static ORTransactionQuery FromXml(XmlNode node)
        {
            ORTransactionQuery or = new ORTransactionQuery(false);
            XmlNodeList children = node.SelectNodes("TxnID");
            // Zero matching children leaves _txnIDList null rather than empty, which is what the
            // later null check tests.
            if (children != null && children.Count > 0)
            {
                or._txnIDList = new BSTRList(false);

                foreach (XmlNode xn in children)
                {
                    or._txnIDList.Add(xn.InnerText);
                }
                or._orType = ENORTransactionQuery.ortqTxnIDList;
            }

            // This runs regardless of what came before; ortype is the filter alternative only
            // when no TxnID was read.
            or._transactionFilter = Ability.QbfcNet.QbfcNet13.TransactionFilter.FromXml(node);
            if (or._txnIDList == null)
                or._orType = ENORTransactionQuery.ortqTransactionFilter;

            return or;
        }

    }


    #endregion

}
