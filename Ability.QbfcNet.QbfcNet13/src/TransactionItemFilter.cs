/*
 * Carries the item-filter group of a transaction query between the object model and XML.
 * TransactionItemFilter has no element of its own: ToXml forwards the parent node to
 * ORTransactionItemFilter, and FromXml builds the group from the same node rather than from a
 * child.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;

    public class TransactionItemFilter : ITransactionItemFilter, IQBBase
    {
        private ORTransactionItemFilter _ortransactionItemFilter; // grouprec
        private ObjectType _type = new ObjectType(typeof(TransactionItemFilter));

        /// <summary>
        /// Init true gives a ready-to-fill group for building a request; init false leaves the
        /// field null for FromXml to set.
        /// </summary>
        internal TransactionItemFilter(bool init)
        {
            if (!init)
                return;
            this._ortransactionItemFilter = new ORTransactionItemFilter(true);
        } // TransactionItemFilter // TransactionItemFilter

        public IObjectType Type
        {
            get
            {
                return this._type;
            } // get
        } // Type // Type

        [System.Xml.Serialization.XmlElement("ORTransactionItemFilter")]
        public IORTransactionItemFilter ORTransactionItemFilter
        {
            get
            {
                return this._ortransactionItemFilter;
            } // get
        } // ORTransactionItemFilter // ORTransactionItemFilter

        internal void ToXml(System.Xml.XmlNode parent)
        {
            ORTransactionItemFilter grpRec;
            // The assignment inside the test reads the field once and skips a null group.
            if ((grpRec = this._ortransactionItemFilter) != null)
                grpRec.ToXml(parent);
        } // ToXml

        internal static TransactionItemFilter FromXml(System.Xml.XmlNode node)
        {
            TransactionItemFilter rec = new TransactionItemFilter(false);
            rec._ortransactionItemFilter = Zenlenix.QbfcNet.QbfcNet13.ORTransactionItemFilter.FromXml(node);
            return rec;
        } // FromXml
    } // TransactionItemFilter
} // Ability.QbfcNet.QbfcNet13
