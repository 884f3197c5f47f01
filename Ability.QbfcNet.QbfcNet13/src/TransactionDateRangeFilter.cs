/*
 * Holds the date-range group of a transaction query and moves it between objects and XML. Nothing
 * is nested: ToXml lets ORTransactionDateRangeFilter write straight into the parent node, and
 * FromXml reads the group from the very node passed in, not from a child element.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;

    public class TransactionDateRangeFilter : ITransactionDateRangeFilter, IQBBase
    {
        private ORTransactionDateRangeFilter _ortransactionDateRangeFilter; // grouprec
        private ObjectType _type = new ObjectType(typeof(TransactionDateRangeFilter));

        /// <summary>
        /// FromXml calls this with init false so the field is set only from parsed XML; with true,
        /// an empty group is created that the ORTransactionDateRangeFilter property exposes for
        /// filling.
        /// </summary>
        internal TransactionDateRangeFilter(bool init)
        {
            if (!init)
                return;
            this._ortransactionDateRangeFilter = new ORTransactionDateRangeFilter(true);
        } // TransactionDateRangeFilter // TransactionDateRangeFilter

        public IObjectType Type
        {
            get
            {
                return this._type;
            } // get
        } // Type // Type

        [System.Xml.Serialization.XmlElement("ORTransactionDateRangeFilter")]
        public IORTransactionDateRangeFilter ORTransactionDateRangeFilter
        {
            get
            {
                return this._ortransactionDateRangeFilter;
            } // get
        } // ORTransactionDateRangeFilter // ORTransactionDateRangeFilter

        internal void ToXml(System.Xml.XmlNode parent)
        {
            ORTransactionDateRangeFilter grpRec;
            // A null group adds nothing to parent, so the caller's element may stay empty.
            if ((grpRec = this._ortransactionDateRangeFilter) != null)
                grpRec.ToXml(parent);
        } // ToXml

        internal static TransactionDateRangeFilter FromXml(System.Xml.XmlNode node)
        {
            TransactionDateRangeFilter rec = new TransactionDateRangeFilter(false);
            rec._ortransactionDateRangeFilter = Zenlenix.QbfcNet.QbfcNet13.ORTransactionDateRangeFilter.FromXml(node);
            return rec;
        } // FromXml
    } // TransactionDateRangeFilter
} // Ability.QbfcNet.QbfcNet13
