/*
 * Represents a home-currency adjustment given either as a boolean flag or as a currency exchange
 * rate, and serialises it. ToXml writes the flag as an IsHomeCurrencyAdjustment child only when it
 * is set, then lets the exchange-rate object write into the same parent element. FromXml reads the
 * flag from the first matching child if present, hands the whole node to
 * CurrencyExchangeRate.FromXml, and chooses ortype from whether a flag was read.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    using System;

    public class ORHomeCurrencyAdjustment : IORHomeCurrencyAdjustment { 
        private QBBoolType _isHomeCurrencyAdjustment;
        private CurrencyExchangeRate _currencyExchangeRate;
        /// <summary>
        /// Only FromXml assigns this, so instances made by the constructor report the enum's
        /// default value.
        /// </summary>
        private ENORHomeCurrencyAdjustment _orType;
        ObjectType _type = new ObjectType(typeof(ORHomeCurrencyAdjustment));
        internal ORHomeCurrencyAdjustment(bool init) {
            if (!init) return;
            _isHomeCurrencyAdjustment = new QBBoolType(true);
            _currencyExchangeRate = new CurrencyExchangeRate(true);
        }
        public IObjectType Type { get { return _type; } }
        [XmlElement("IsHomeCurrencyAdjustment")]
        public IQBBoolType IsHomeCurrencyAdjustment {
            get { return _isHomeCurrencyAdjustment; }
        }
        [XmlElement("CurrencyExchangeRate")]
        public ICurrencyExchangeRate CurrencyExchangeRate {
            get { return _currencyExchangeRate; }
        }
        public virtual ENORHomeCurrencyAdjustment ortype {
            get { return _orType; }
        }
        #region Serialize/Deserialize
        /// <summary>
        /// A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (_isHomeCurrencyAdjustment != null && _isHomeCurrencyAdjustment.IsSet()) {
                XmlElement el = parent.OwnerDocument.CreateElement("IsHomeCurrencyAdjustment");
                var temp = _isHomeCurrencyAdjustment.ToXmlString();
                // A null text leaves the element empty, but the element is still appended.
                if (temp != null) el.InnerText = temp;
                parent.AppendChild(el);
            }
            if (_currencyExchangeRate != null) {
                _currencyExchangeRate.ToXml(parent);
            }
        }
        /// <summary>
        /// The exchange rate is always parsed, but ortype ends as orhcaCurrencyExchangeRate only
        /// when no flag was read.
        /// </summary>
        internal static ORHomeCurrencyAdjustment FromXml(XmlNode node) {
            ORHomeCurrencyAdjustment val = new ORHomeCurrencyAdjustment(false);
            XmlNode node1 = node["IsHomeCurrencyAdjustment"];
            if (node1 != null) {
                val._isHomeCurrencyAdjustment = new QBBoolType(false);
                // The raw element text is handed to SetAsString; what counts as a valid boolean is
                // decided by QBBoolType.
                val._isHomeCurrencyAdjustment.SetAsString(node1.InnerText);
                val._orType = ENORHomeCurrencyAdjustment.orhcaIsHomeCurrencyAdjustment;
            }
            val._currencyExchangeRate = Ability.QbfcNet.QbfcNet13.CurrencyExchangeRate.FromXml(node);
            if (val._isHomeCurrencyAdjustment == null)
                val._orType = ENORHomeCurrencyAdjustment.orhcaCurrencyExchangeRate;
            return val;
        }
        #endregion
    }
}
