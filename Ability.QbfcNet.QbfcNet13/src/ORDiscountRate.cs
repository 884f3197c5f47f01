/*
 * Carries a discount given either as an amount or as a percentage, and converts it to and from
 * XML. Each value is written as the text of its own child element, but only when it is set.
 * FromXml fills a value only for a child element that is present and records in ortype which one
 * it read. When a node holds both children, both values are kept and ortype ends as the percentage
 * branch, because that check runs second.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    using System;

    public class ORDiscountRate : IORDiscountRate { 
        private QBPriceType _discountRate;
        private QBPercentType _discountRatePercent;
        private ENORDiscountRate _orType;
        ObjectType _type = new ObjectType(typeof(ORDiscountRate));
        /// <summary>
        /// A field left null by FromXml is skipped.
        /// </summary>
        internal ORDiscountRate(bool init) {
            if (!init) return;
            _discountRate = new QBPriceType(true);
            _discountRatePercent = new QBPercentType(true);
        }
        public IObjectType Type { get { return _type; } }
        [XmlElement("DiscountRate")]
        public IQBPriceType DiscountRate {
            get { return _discountRate; }
        }
        [XmlElement("DiscountRatePercent")]
        public IQBPercentType DiscountRatePercent {
            get { return _discountRatePercent; }
        }
        public virtual ENORDiscountRate ortype {
            get { return _orType; }
        }
        #region Serialize/Deserialize
        /// <summary>
        /// IsSet gates each element, so a value created by the init constructor but never assigned
        /// produces no element. A set value whose ToXmlString returns null still yields an empty
        /// element.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (_discountRate != null && _discountRate.IsSet()) {
                XmlElement el = parent.OwnerDocument.CreateElement("DiscountRate");
                var temp = _discountRate.ToXmlString();
                if (temp != null) el.InnerText = temp;
                parent.AppendChild(el);
            }
            if (_discountRatePercent != null && _discountRatePercent.IsSet()) {
                XmlElement el = parent.OwnerDocument.CreateElement("DiscountRatePercent");
                var temp = _discountRatePercent.ToXmlString();
                if (temp != null) el.InnerText = temp;
                parent.AppendChild(el);
            }
        }
        internal static ORDiscountRate FromXml(XmlNode node) {
            ORDiscountRate val = new ORDiscountRate(false);
            // The indexer returns the first child element with this name, so a repeated
            // DiscountRate beyond the first is ignored. A missing one leaves the field null and
            // ortype unchanged.
            XmlNode node1 = node["DiscountRate"];
            if (node1 != null) {
                val._discountRate = new QBPriceType(false);
                val._discountRate.SetAsString(node1.InnerText);
                val._orType = ENORDiscountRate.ordrDiscountRate;
            }
            XmlNode node2 = node["DiscountRatePercent"];
            if (node2 != null) {
                val._discountRatePercent = new QBPercentType(false);
                val._discountRatePercent.SetAsString(node2.InnerText);
                val._orType = ENORDiscountRate.ordrDiscountRatePercent;
            }
            return val;
        }
        #endregion
    }
}
