/*
 * Holds a price-typed rate and a date, serialized as optional Rate and EffectiveDate elements.
 * ToXml writes each one only when it is non-null and set. FromXml sets only the fields whose
 * element is present, so a node with neither element gives an instance with both fields null.
 * RateEntryList creates instances of this type through Append with init true.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Class definition of RateEntry
    /// </summary>
    public class RateEntry : IRateEntry, IQBBase {
        private QBPriceType _rate;

        private QBDateType _effectiveDate;


        private ObjectType _type = new ObjectType(typeof(RateEntry));
        /// <summary>
        /// With init false, both fields stay null, which ToXml treats as absent.
        /// </summary>
        internal RateEntry(bool init) {
            if(!init) return;

            _rate = new QBPriceType(true);
            _effectiveDate = new QBDateType(true);
        }
        public IObjectType Type { 
            get { return _type; }
        }

        [System.Xml.Serialization.XmlElement("Rate")]
        public IQBPriceType Rate {
            get { return _rate; }
        }

        [System.Xml.Serialization.XmlElement("EffectiveDate")]
        public IQBDateType EffectiveDate {
            get { return _effectiveDate; }
        }


        internal void ToXml(XmlNode parent) {
            // An unset rate writes no element, and the date is checked the same way on its own.
            if(_rate != null && _rate.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("Rate");
                string val = _rate.ToXmlString();
                // A null string still appends an empty Rate element.
                if(val != null) { elem.InnerText = val; }
                parent.AppendChild(elem);
            }
            if(_effectiveDate != null && _effectiveDate.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("EffectiveDate");
                string val = _effectiveDate.ToXmlString();
                if(val != null) { elem.InnerText = val; }
                parent.AppendChild(elem);
            }
        }
        /// <summary>
        /// A field left null by FromXml is skipped.
        /// </summary>
        internal static RateEntry FromXml(XmlNode node) {
            var obj = new RateEntry(false);
            XmlNode sNode;
            // The text goes to QBPriceType.SetAsString unchanged, so parsing rules are those of
            // that type.
            sNode = node["Rate"];
            if(sNode != null) {
                obj._rate = new QBPriceType(false);
                obj._rate.SetAsString(sNode.InnerText);
            }
            sNode = node["EffectiveDate"];
            if(sNode != null) {
                obj._effectiveDate = new QBDateType(false);
                obj._effectiveDate.SetAsString(sNode.InnerText);
            }
            return obj;
        }
    }
}
