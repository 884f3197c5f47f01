/*
 * Holds a price-typed rate and a date, with the same fields and XML shape as RateEntry: optional
 * Rate and EffectiveDate elements. ToXml writes a field only when it is non-null and set. FromXml
 * creates only the fields whose element exists, so a field missing from the XML stays null and is
 * not written back out. RateHistoryList creates instances through Append.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Class definition of RateHistory
    /// </summary>
    public class RateHistory : IRateHistory, IQBBase {
        private QBPriceType _rate;

        private QBDateType _effectiveDate;


        private ObjectType _type = new ObjectType(typeof(RateHistory));
        /// <summary>
        /// Init true gives both fields wrappers that callers can set; false leaves them null for
        /// FromXml.
        /// </summary>
        internal RateHistory(bool init) {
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
            if(_rate != null && _rate.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("Rate");
                string val = _rate.ToXmlString();
                // When ToXmlString returns null, an empty EffectiveDate or Rate element is still
                // appended.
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
        internal static RateHistory FromXml(XmlNode node) {
            var obj = new RateHistory(false);
            XmlNode sNode;
            sNode = node["Rate"];
            if(sNode != null) {
                obj._rate = new QBPriceType(false);
                obj._rate.SetAsString(sNode.InnerText);
            }
            sNode = node["EffectiveDate"];
            // An absent EffectiveDate element leaves the field null, not an unset wrapper.
            if(sNode != null) {
                obj._effectiveDate = new QBDateType(false);
                obj._effectiveDate.SetAsString(sNode.InnerText);
            }
            return obj;
        }
    }
}
