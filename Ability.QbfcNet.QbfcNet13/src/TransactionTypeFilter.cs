/*
 * Holds a list of transaction-type values used to filter a query and converts it to and from XML
 * as a flat run of TxnTypeFilter elements, one per value. ToXml writes each list entry as text
 * produced by QBENTxnTypeFilterType.asString; FromXml collects every TxnTypeFilter child and adds
 * its text back through AddAsString.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;

    public class TransactionTypeFilter : ITransactionTypeFilter, IQBBase
    {
        private ENTxnTypeFilterList _txnTypeFilterList; // enumval
        private ObjectType _type = new ObjectType(typeof(TransactionTypeFilter));

        /// <summary>
        /// Init true creates an empty list ready for additions; init false leaves it null so
        /// FromXml can decide whether any values exist.
        /// </summary>
        internal TransactionTypeFilter(bool init)
        {
            if (!init)
                return;
            this._txnTypeFilterList = new ENTxnTypeFilterList(true);
        } // TransactionTypeFilter // TransactionTypeFilter

        public IObjectType Type
        {
            get
            {
                return this._type;
            } // get
        } // Type // Type

        [System.Xml.Serialization.XmlElement("TxnTypeFilter")]
        public IENTxnTypeFilterList TxnTypeFilterList
        {
            get
            {
                return this._txnTypeFilterList;
            } // get
        } // TxnTypeFilterList // TxnTypeFilterList

        internal void ToXml(System.Xml.XmlNode parent)
        {
            ENTxnTypeFilterList value;
            if ((value = this._txnTypeFilterList) != null)
            {
                // Entries are written in list order with no wrapper element around them; an empty
                // list writes nothing.
                foreach (ENTxnTypeFilter x in value)
                {
                    System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("TxnTypeFilter");
                    parent.AppendChild(data);
                    data.AppendChild(parent.OwnerDocument.CreateTextNode(QBENTxnTypeFilterType.asString(x)));
                } // foreach
            } // if
        } // ToXml

        internal static TransactionTypeFilter FromXml(System.Xml.XmlNode node)
        {
            TransactionTypeFilter rec = new TransactionTypeFilter(false);

            System.Xml.XmlNodeList list = node.SelectNodes("TxnTypeFilter");
            // Without any matching child the list stays null rather than empty.
            if (list != null && list.Count > 0)
            {
                rec._txnTypeFilterList = new ENTxnTypeFilterList(false);

                foreach (System.Xml.XmlNode item in list)
                    rec._txnTypeFilterList.AddAsString(item.InnerText);
            } // if
            return rec;
        } // FromXml
    } // TransactionTypeFilter
} // Ability.QbfcNet.QbfcNet13
