/*
 * Holds a rate given either as a price or as a percent. ToXml writes whichever parts hold values
 * as child elements, and FromXml rebuilds an instance from those elements. Both directions use the
 * same private fields. After parsing, ortype records which alternative FromXml found last.
 */
namespace Zenlenix.QbfcNet.QbfcNet13 {
    using System.Xml;
    using System.Xml.Serialization;


    public class ORRate : IORRate {
        #region Private fields

        private QBPriceType _rate;
        private QBPercentType _ratePercent;

        private ENORRate	_orType;
        private ObjectType	_type = new ObjectType(typeof(ORRate));

        #endregion

        #region Constructor

        /// <summary>
        /// With init false both fields stay null. FromXml starts this way so that elements absent
        /// from the XML stay null and ToXml skips them; init true allocates both so callers can set
        /// either one.
        /// </summary>
        internal ORRate(bool init) {
            if (init == false)
                return;


            _rate = new QBPriceType(true);
            _ratePercent = new QBPercentType(true);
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


        /// <summary>
        /// An element is written only for a field that is non-null and whose IsSet() returns true.
        /// If ToXmlString returns null, the element is still appended, but empty.
        /// </summary>
        internal void ToXml(XmlNode parent) {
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
        }

        /// <summary>
        /// The checks run in field order and each hit overwrites _orType, so the last one found
        /// wins. When both Rate and RatePercent are present the result is orrRatePercent; when
        /// neither is present, _orType keeps its default value.
        /// </summary>
        internal static ORRate FromXml(XmlNode node) {
            ORRate or = new ORRate(false);

            XmlElement rateEl = node["Rate"];
            XmlNode rate = rateEl;
            if (rateEl != null) {
                or._rate = new QBPriceType(false);
                or._rate.SetAsString(rate.InnerText);
                or._orType = ENORRate.orrRate;
            }

            XmlElement ratePercentEl = node["RatePercent"];
            XmlNode ratePercent = ratePercentEl;
            if (ratePercentEl != null) {
                or._ratePercent = new QBPercentType(false);
                or._ratePercent.SetAsString(ratePercent.InnerText);
                or._orType = ENORRate.orrRatePercent;
            }

            return or;
        }


        public virtual ENORRate ortype {
            get { return _orType; }
        }

        #endregion        
    }
}
