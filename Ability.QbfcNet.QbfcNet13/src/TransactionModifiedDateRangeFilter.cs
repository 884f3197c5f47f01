/*
 * Wraps the modified-date-range group of a transaction query and converts it to and from XML. The
 * class only forwards: ToXml passes the caller's parent node to
 * ORTransactionModifiedDateRangeFilter so the group's elements sit directly under it, and FromXml
 * hands the same node to that group's parser and stores whatever it returns.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;

    public class TransactionModifiedDateRangeFilter : ITransactionModifiedDateRangeFilter, IQBBase
    {
        private ORTransactionModifiedDateRangeFilter _ortransactionModifiedDateRangeFilter; // grouprec
        private ObjectType _type = new ObjectType(typeof(TransactionModifiedDateRangeFilter));

        /// <summary>
        /// Construct with true when building a request, so the group exists and can be filled
        /// through the property; FromXml uses false and then assigns the parsed group.
        /// </summary>
        internal TransactionModifiedDateRangeFilter(bool init)
        {
            if (!init)
                return;
            this._ortransactionModifiedDateRangeFilter = new ORTransactionModifiedDateRangeFilter(true);
        } // TransactionModifiedDateRangeFilter // TransactionModifiedDateRangeFilter

        public IObjectType Type
        {
            get
            {
                return this._type;
            } // get
        } // Type // Type

        [System.Xml.Serialization.XmlElement("ORTransactionModifiedDateRangeFilter")]
        public IORTransactionModifiedDateRangeFilter ORTransactionModifiedDateRangeFilter
        {
            get
            {
                return this._ortransactionModifiedDateRangeFilter;
            } // get
        } // ORTransactionModifiedDateRangeFilter // ORTransactionModifiedDateRangeFilter

        internal void ToXml(System.Xml.XmlNode parent)
        {
            ORTransactionModifiedDateRangeFilter grpRec;
            // A null group leaves parent unchanged.
            if ((grpRec = this._ortransactionModifiedDateRangeFilter) != null)
                grpRec.ToXml(parent);
        } // ToXml

        internal static TransactionModifiedDateRangeFilter FromXml(System.Xml.XmlNode node)
        {
            TransactionModifiedDateRangeFilter rec = new TransactionModifiedDateRangeFilter(false);
            rec._ortransactionModifiedDateRangeFilter = Zenlenix.QbfcNet.QbfcNet13.ORTransactionModifiedDateRangeFilter.FromXml(node);
            return rec;
        } // FromXml
    } // TransactionModifiedDateRangeFilter
} // Ability.QbfcNet.QbfcNet13
