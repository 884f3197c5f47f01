/*
 * Represents a deposit line change that either points at a received payment or modifies the
 * deposit details directly. Both parts are read from and written to the same XML node, with no
 * wrapper element. FromXml parses both parts every time and derives ortype from whether a
 * PaymentTxnID child is present.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORDepositLineMod : IORDepositLineMod, IQBBase
    {
        private PaymentLine _paymentLine;
        private DepositInfoMod _depositInfoMod;
        /// <summary>
        /// Set only by FromXml.
        /// </summary>
        private ENORDepositLineMod _orType;
        
        private ObjectType _type = new ObjectType(typeof(ORDepositLineMod));
        
        internal ORDepositLineMod(bool init)
        {
            if (!init)
                return;
              _paymentLine = new PaymentLine(true);
              _depositInfoMod = new DepositInfoMod(true);
        }
        
        public IObjectType Type
        {
        	get
          {
          	return _type;
          }
        }
        
        // PaymentLine
        [System.Xml.Serialization.XmlElement("PaymentLine")]
        public IPaymentLine PaymentLine
        {
        	get
          {
          	return _paymentLine;
          }
        }
        
        // DepositInfoMod
        [System.Xml.Serialization.XmlElement("DepositInfoMod")]
        public IDepositInfoMod DepositInfoMod
        {
        	get
          {
          	return _depositInfoMod;
          }
        }
        
        public virtual ENORDepositLineMod ortype
        {
        	get
          {
          	return _orType;
          }
        }
        
        // ToXml
        internal void ToXml(XmlNode parent)
        {
            // Both parts write into parent in this order, so payment elements come before
            // deposit-info-modify elements.
            if (_paymentLine != null)
            {
              _paymentLine.ToXml(parent);
            }
            if (_depositInfoMod != null)
            {
              _depositInfoMod.ToXml(parent);
            }
        }
        
        // FromXml
        internal static ORDepositLineMod FromXml(XmlNode node)
        {
            // Both forms are always parsed from one node; ortype is the deposit-info-modify form
            // only when no payment was named.
            ORDepositLineMod retObject = new ORDepositLineMod(false);
            retObject._paymentLine = Ability.QbfcNet.QbfcNet13.PaymentLine.FromXml(node);
            retObject._orType = ENORDepositLineMod.ordlmPaymentLine;
            retObject._depositInfoMod = Ability.QbfcNet.QbfcNet13.DepositInfoMod.FromXml(node);
            // For example, a node containing PaymentTxnID keeps ordlmPaymentLine, while a node
            // without it gets ordlmDepositInfoMod, even though both parts were parsed.
            if (node["PaymentTxnID"] == null)
                retObject._orType = ENORDepositLineMod.ordlmDepositInfoMod;
            return retObject;
        }
    }
}
