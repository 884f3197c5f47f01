/*
 * Represents a deposit line that either points at a received payment or describes the deposit
 * details directly. Both parts are read from and written to the same XML node, with no wrapper
 * element. FromXml parses both parts every time and derives ortype from whether a PaymentTxnID
 * child is present.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORDepositLineAdd : IORDepositLineAdd, IQBBase
    {
        private PaymentLine _paymentLine;
        private DepositInfo _depositInfo;
        /// <summary>
        /// Set only by FromXml.
        /// </summary>
        private ENORDepositLineAdd _orType;
        
        private ObjectType _type = new ObjectType(typeof(ORDepositLineAdd));
        
        internal ORDepositLineAdd(bool init)
        {
            if (!init)
                return;
              _paymentLine = new PaymentLine(true);
              _depositInfo = new DepositInfo(true);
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
        
        // DepositInfo
        [System.Xml.Serialization.XmlElement("DepositInfo")]
        public IDepositInfo DepositInfo
        {
        	get
          {
          	return _depositInfo;
          }
        }
        
        public virtual ENORDepositLineAdd ortype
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
            // deposit-info elements.
            if (_paymentLine != null)
            {
              _paymentLine.ToXml(parent);
            }
            if (_depositInfo != null)
            {
              _depositInfo.ToXml(parent);
            }
        }
        
        // FromXml
        internal static ORDepositLineAdd FromXml(XmlNode node)
        {
            // Both forms are always parsed from the same node; ortype is the deposit-info form
            // only when no payment was named.
            ORDepositLineAdd retObject = new ORDepositLineAdd(false);
            retObject._paymentLine = Ability.QbfcNet.QbfcNet13.PaymentLine.FromXml(node);
            retObject._orType = ENORDepositLineAdd.ordlaPaymentLine;
            retObject._depositInfo = Ability.QbfcNet.QbfcNet13.DepositInfo.FromXml(node);
            // For example, a node containing PaymentTxnID keeps ordlaPaymentLine, while a node
            // without it gets ordlaDepositInfo, even though both parts were parsed.
            if (node["PaymentTxnID"] == null)
                retObject._orType = ENORDepositLineAdd.ordlaDepositInfo;
            return retObject;
        }
    }
}
