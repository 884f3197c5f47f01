/*
 * Represents a discount line's value as either a fixed amount or a percentage rate, stored in a
 * single Amount or RatePercent child element. FromXml parses whichever of the two elements exist
 * and sets ortype to the last one found, so RatePercent wins when both appear. ToXml writes each
 * non-null field that has a value, Amount first.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORDiscountLineAdd : IORDiscountLineAdd, IQBBase
    {
        private QBAmountType _amount;
        private QBPercentType _ratePercent;
        /// <summary>
        /// Left at the enum's default when neither element is present or when the object was built
        /// with init true.
        /// </summary>
        private ENORDiscountLineAdd _orType;
        
        private ObjectType _type = new ObjectType(typeof(ORDiscountLineAdd));
        
        internal ORDiscountLineAdd(bool init)
        {
            if (!init)
                return;
              _amount = new QBAmountType(true);
              _ratePercent = new QBPercentType(true);
        }
        
        public IObjectType Type
        {
        	get
          {
          	return _type;
          }
        }
        
        // Amount
        [System.Xml.Serialization.XmlElement("Amount")]
        public IQBAmountType Amount
        {
        	get
          {
          	return _amount;
          }
        }
        
        // RatePercent
        [System.Xml.Serialization.XmlElement("RatePercent")]
        public IQBPercentType RatePercent
        {
        	get
          {
          	return _ratePercent;
          }
        }
        
        public virtual ENORDiscountLineAdd ortype
        {
        	get
          {
          	return _orType;
          }
        }
        
        // ToXml
        internal void ToXml(XmlNode parent)
        {
            // Skipped unless IsSet reports a value. If ToXmlString returns null, the element is
            // still appended, but empty.
            if (_amount != null && _amount.IsSet()) {
              XmlElement newAmountElem = parent.OwnerDocument.CreateElement("Amount");
              string _tempStr229 = _amount.ToXmlString();
              if (_tempStr229 != null)
              {
                newAmountElem.InnerText = _tempStr229;
              }
              parent.AppendChild(newAmountElem);
            }
            // Written after Amount, so a line holding both values emits Amount then RatePercent.
            if (_ratePercent != null && _ratePercent.IsSet()) {
              XmlElement newRatePercentElem = parent.OwnerDocument.CreateElement("RatePercent");
              string _tempStr230 = _ratePercent.ToXmlString();
              if (_tempStr230 != null)
              {
                newRatePercentElem.InnerText = _tempStr230;
              }
              parent.AppendChild(newRatePercentElem);
            }
        }
        
        // FromXml
        internal static ORDiscountLineAdd FromXml(XmlNode node)
        {
            ORDiscountLineAdd retObject = new ORDiscountLineAdd(false);
            XmlElement AmountElement;
            AmountElement = node["Amount"];
            // Only the first Amount child is read. Its text goes to SetAsString unchanged.
            if (AmountElement != null)
            {
              retObject._amount = new QBAmountType(false);
              retObject._amount.SetAsString(AmountElement.InnerText);
              retObject._orType = ENORDiscountLineAdd.ordlaAmount;
            }
            XmlElement RatePercentElement;
            RatePercentElement = node["RatePercent"];
            // Checked after Amount, so input with both elements fills both fields but gives ortype
            // ordlaRatePercent.
            if (RatePercentElement != null)
            {
              retObject._ratePercent = new QBPercentType(false);
              retObject._ratePercent.SetAsString(RatePercentElement.InnerText);
              retObject._orType = ENORDiscountLineAdd.ordlaRatePercent;
            }
            // With neither element present, both fields stay null and ToXml writes nothing.
            return retObject;
        }
    }
}
