/*
 * Holds a tax line's integer ID and name and maps them to and from XML, writing only fields that
 * exist and report IsSet, in the order TaxLineID then TaxLineName, and reading only the child
 * elements present.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <inheritdoc cref="IAccountTaxLineInfoRet"/>
    public class AccountTaxLineInfoRet : IAccountTaxLineInfoRet
    {
        /// <inheritdoc />
        [XmlElement("TaxLineID")]
        public IQBIntType TaxLineID => _taxLineID;
        /// <inheritdoc />
        [XmlElement("TaxLineName")]
        public IQBStringType TaxLineName => _taxLineName;

        /// <inheritdoc />
        public IObjectType Type => _type;

        private QBIntType _taxLineID;
        private QBStringType _taxLineName;
        private ObjectType _type = new ObjectType(typeof(AccountTaxLineInfoRet));

        /// <summary>
        /// The init flag decides whether both wrappers are created up front; false leaves them null
        /// so FromXml can create only those it finds.
        /// </summary>
        internal AccountTaxLineInfoRet(bool init)
        {
            if (!init)
                return;

            _taxLineID = new QBIntType(init);
            _taxLineName = new QBStringType(init);
        }

        internal void ToXml(XmlNode parent)
        {
            // output object
            if (_taxLineID != null && _taxLineID.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("TaxLineID");
                var val = _taxLineID.ToXmlString();
                // A null string from ToXmlString still leaves an empty TaxLineID element in the
                // output.
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_taxLineName != null && _taxLineName.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("TaxLineName");
                var val = _taxLineName.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
        }

		static internal AccountTaxLineInfoRet FromXml(XmlNode node)
        {
            var obj = new AccountTaxLineInfoRet(false);

            // The indexer returns the first child element with this name, so a repeated TaxLineID
            // is ignored; a missing one leaves the field and property null.
            var xmlNode1 = node["TaxLineID"];
            if(xmlNode1 is XmlNode xn1)
            {
                obj._taxLineID = new QBIntType(false);
                obj._taxLineID.SetAsString(xn1.InnerText);
            }

            var xmlNode2 = node["TaxLineName"];
            if(xmlNode2 is XmlNode xn2)
            {
                obj._taxLineName = new QBStringType(false);
                obj._taxLineName.SetAsString(xn2.InnerText);
            }

            return obj;
        }
	}
}
