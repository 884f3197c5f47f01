/*
 * Wraps the entity-filter group of a transaction query so it can be reached through
 * ITransactionEntityFilter and serialized. The wrapper adds no XML element itself; the
 * ORTransactionEntityFilter group writes its content straight into the parent passed to ToXml and
 * is parsed back from the same node in FromXml.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;

    public class TransactionEntityFilter : ITransactionEntityFilter, IQBBase
    {
        private ORTransactionEntityFilter _ortransactionEntityFilter; // grouprec
        private ObjectType _type = new ObjectType(typeof(TransactionEntityFilter));

        internal TransactionEntityFilter(bool init)
        {
            if (!init)
                return;
            this._ortransactionEntityFilter = new ORTransactionEntityFilter(true);
        } // TransactionEntityFilter // TransactionEntityFilter

        public IObjectType Type
        {
            get
            {
                return this._type;
            } // get
        } // Type // Type

        /// <summary>
        /// The XmlElement attribute names the element for XmlSerializer; the hand-written ToXml
        /// below does not consult it.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORTransactionEntityFilter")]
        public IORTransactionEntityFilter ORTransactionEntityFilter
        {
            get
            {
                return this._ortransactionEntityFilter;
            } // get
        } // ORTransactionEntityFilter // ORTransactionEntityFilter

        internal void ToXml(System.Xml.XmlNode parent)
        {
            ORTransactionEntityFilter grpRec;
            if ((grpRec = this._ortransactionEntityFilter) != null)
                grpRec.ToXml(parent);
        } // ToXml

        internal static TransactionEntityFilter FromXml(System.Xml.XmlNode node)
        {
            // Init false keeps the constructor from building a default group that the next line
            // would replace at once.
            TransactionEntityFilter rec = new TransactionEntityFilter(false);
            rec._ortransactionEntityFilter = Zenlenix.QbfcNet.QbfcNet13.ORTransactionEntityFilter.FromXml(node);
            return rec;
        } // FromXml
    } // TransactionEntityFilter
} // Ability.QbfcNet.QbfcNet13
