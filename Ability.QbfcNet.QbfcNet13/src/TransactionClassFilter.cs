/*
 * Wraps one class-filter group, ORTransactionClassFilter, behind ITransactionClassFilter and
 * carries it to and from XML. The wrapper writes no element of its own: ToXml hands the caller's
 * parent node straight to the group, and FromXml passes the same node it was given, not a child of
 * it, to the group's parser.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;

    public class TransactionClassFilter : ITransactionClassFilter, IQBBase
    {
        private ORTransactionClassFilter _ortransactionClassFilter; // grouprec
        private ObjectType _type = new ObjectType(typeof(TransactionClassFilter));

        /// <summary>
        /// With init true the inner group is built at once so callers can fill it through the
        /// property; FromXml passes false and assigns the parsed group itself.
        /// </summary>
        internal TransactionClassFilter(bool init)
        {
            if (!init)
                return;
            this._ortransactionClassFilter = new ORTransactionClassFilter(true);
        } // TransactionClassFilter // TransactionClassFilter

        public IObjectType Type
        {
            get
            {
                return this._type;
            } // get
        } // Type // Type

        [System.Xml.Serialization.XmlElement("ORTransactionClassFilter")]
        public IORTransactionClassFilter ORTransactionClassFilter
        {
            get
            {
                return this._ortransactionClassFilter;
            } // get
        } // ORTransactionClassFilter // ORTransactionClassFilter

        internal void ToXml(System.Xml.XmlNode parent)
        {
            ORTransactionClassFilter grpRec;
            if ((grpRec = this._ortransactionClassFilter) != null)
                grpRec.ToXml(parent);
        } // ToXml

        internal static TransactionClassFilter FromXml(System.Xml.XmlNode node)
        {
            TransactionClassFilter rec = new TransactionClassFilter(false);
            rec._ortransactionClassFilter = Zenlenix.QbfcNet.QbfcNet13.ORTransactionClassFilter.FromXml(node);
            return rec;
        } // FromXml
    } // TransactionClassFilter
} // Ability.QbfcNet.QbfcNet13
