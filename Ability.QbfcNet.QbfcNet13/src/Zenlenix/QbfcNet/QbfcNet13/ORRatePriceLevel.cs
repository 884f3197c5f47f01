/*
 * Holds a rate given as a price, a percent or a price level reference. ToXml serializes the parts
 * that hold values into child elements of a given parent, and FromXml parses them back. Instances
 * built by FromXml start with null fields and fill only those whose elements appear. ortype
 * reports the last alternative found.
 */
namespace Zenlenix.QbfcNet.QbfcNet13 {
    using System.Xml;
    using System.Xml.Serialization;


    public class ORRatePriceLevel : IORRatePriceLevel {
        #region Private fields

        private QBPriceType _rate;
        private QBPercentType _ratePercent;
        private QBBaseRef _priceLevelRef;

        private ENORRatePriceLevel _orType;
        private ObjectType	_type = new ObjectType(typeof(ORRatePriceLevel));

        #endregion

        #region Constructor

        /// <summary>
        /// init true allocates all three alternatives so a caller can set any of them. init false
        /// leaves them null for FromXml, so that unparsed parts are skipped on output.
        /// </summary>
        internal ORRatePriceLevel(bool init) {
            if (init == false)
                return;


            _rate = new QBPriceType(true);
            _ratePercent = new QBPercentType(true);
            _priceLevelRef = new QBBaseRef(true);
        }

        #endregion

        #region Methods

        public IObjectType Type {
            get { return _type; }
        }

        [XmlElement("Rate")]
        public IQBPriceType Rate {
            get { return _rate; }
        }

        [XmlElement("RatePercent")]
        public IQBPercentType RatePercent {
            get { return _ratePercent; }
        }

        [XmlElement("PriceLevelRef")]
        public IQBBaseRef PriceLevelRef {
            get { return _priceLevelRef; }
        }


        internal void ToXml(XmlNode parent) {
            // A scalar value is written only when it is non-null and IsSet() is true. An empty
            // element is still written if ToXmlString returns null.
            if (_rate != null && _rate.IsSet()) {
                XmlElement el = parent.OwnerDocument.CreateElement("Rate");

                string val1 = _rate.ToXmlString();
                if (val1 != null)
                    el.InnerText = val1;

                parent.AppendChild(el);
            }

            if (_ratePercent != null && _ratePercent.IsSet()) {
                XmlElement el = parent.OwnerDocument.CreateElement("RatePercent");

                string val1 = _ratePercent.ToXmlString();
                if (val1 != null)
                    el.InnerText = val1;

                parent.AppendChild(el);
            }

            // The reference writes its own children into the detached el. el is appended only if
            // that produced children, so an unset reference adds no empty PriceLevelRef element.
            QBBaseRef val2 = _priceLevelRef;
            if (val2 != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("PriceLevelRef");
                val2.ToXml(el);
                if (el.HasChildNodes)
                    parent.AppendChild(el);
            }

        }

        /// <summary>
        /// Later checks overwrite _orType, so with Rate and PriceLevelRef both present, ortype
        /// becomes orrplPriceLevelRef. The reference is parsed by QBBaseRef.FromXml from the
        /// element itself, while the scalar values are read from InnerText through SetAsString.
        /// </summary>
        internal static ORRatePriceLevel FromXml(XmlNode node) {
            ORRatePriceLevel or = new ORRatePriceLevel(false);

            XmlElement rateEl = node["Rate"];
            XmlNode rate = rateEl;
            if (rateEl != null) {
                or._rate = new QBPriceType(false);
                or._rate.SetAsString(rate.InnerText);
                or._orType = ENORRatePriceLevel.orrplRate;
            }

            XmlElement ratePercentEl = node["RatePercent"];
            XmlNode ratePercent = ratePercentEl;
            if (ratePercentEl != null) {
                or._ratePercent = new QBPercentType(false);
                or._ratePercent.SetAsString(ratePercent.InnerText);
                or._orType = ENORRatePriceLevel.orrplRatePercent;
            }

            XmlElement priceLevelRefEl = node["PriceLevelRef"];
            XmlNode priceLevelRef = priceLevelRefEl;
            if (priceLevelRefEl != null) {
                or._priceLevelRef = QBBaseRef.FromXml(priceLevelRef);
                or._orType = ENORRatePriceLevel.orrplPriceLevelRef;
            }

            return or;
        }

        public virtual ENORRatePriceLevel ortype {
            get { return _orType; }	
        }

        #endregion        
    }
}
