/*
 * Holds a billing rate item that is either a custom rate or a rate adjustment. Neither form has an
 * element of its own. ToXml lets each non-null part write its elements straight into parent.
 * FromXml hands the same node to both part parsers and then picks ortype from which child elements
 * exist.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORBillingRateItem : IORBillingRateItem, IQBBase
    {
        private ORCustomRate _orcustomRate;
        private BillingRateAdjustment _billingRateAdjustment;
        /// <summary>
        /// Set only by FromXml.
        /// </summary>
        private ENORBillingRateItem _orType;
        
        private ObjectType _type = new ObjectType(typeof(ORBillingRateItem));
        
        internal ORBillingRateItem(bool init)
        {
            if (!init)
                return;
              _orcustomRate = new ORCustomRate(true);
              _billingRateAdjustment = new BillingRateAdjustment(true);
        }
        
        public IObjectType Type
        {
        	get
          {
          	return _type;
          }
        }
        
        // ORCustomRate
        [System.Xml.Serialization.XmlElement("ORCustomRate")]
        public IORCustomRate ORCustomRate
        {
        	get
          {
          	return _orcustomRate;
          }
        }
        
        // BillingRateAdjustment
        [System.Xml.Serialization.XmlElement("BillingRateAdjustment")]
        public IBillingRateAdjustment BillingRateAdjustment
        {
        	get
          {
          	return _billingRateAdjustment;
          }
        }
        
        public virtual ENORBillingRateItem ortype
        {
        	get
          {
          	return _orType;
          }
        }
        
        // ToXml
        internal void ToXml(XmlNode parent)
        {
            // Both parts write into the same parent in this order, so custom-rate elements come
            // before adjustment elements.
            if (_orcustomRate != null)
            {
              _orcustomRate.ToXml(parent);
            }
            if (_billingRateAdjustment != null)
            {
              _billingRateAdjustment.ToXml(parent);
            }
        }
        
        // FromXml
        internal static ORBillingRateItem FromXml(XmlNode node)
        {
            // Both forms are always parsed from the same node whatever it contains; ortype is the
            // adjustment form only when no custom rate was present.
            ORBillingRateItem retObject = new ORBillingRateItem(false);
            // The node itself is passed rather than a child element, because this choice has no
            // wrapper element of its own.
            retObject._orcustomRate = Ability.QbfcNet.QbfcNet13.ORCustomRate.FromXml(node);
            retObject._orType = ENORBillingRateItem.orbriORCustomRate;
            retObject._billingRateAdjustment = Ability.QbfcNet.QbfcNet13.BillingRateAdjustment.FromXml(node);
            if (node["CustomRate"] == null && node["CustomRatePercent"] == null)
                retObject._orType = ENORBillingRateItem.orbriBillingRateAdjustment;
            return retObject;
        }
    }
}
