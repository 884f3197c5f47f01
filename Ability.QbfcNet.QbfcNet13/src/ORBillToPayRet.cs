/*
 * Represents a returned entry that is either a bill to pay or a credit to apply, and converts it
 * to and from XML. ToXml wraps each non-null form in an element named after it. It keeps that
 * wrapper only if the form's own ToXml put child nodes into it. FromXml parses whichever of the
 * two child elements exist and sets ortype to the last one found.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORBillToPayRet : IORBillToPayRet, IQBBase
    {
        private BillToPay _billToPay;
        private CreditToApply _creditToApply;
        /// <summary>
        /// Records which form FromXml parsed. Nothing else assigns it.
        /// </summary>
        private ENORBillToPayRet _orType;
        
        private ObjectType _type = new ObjectType(typeof(ORBillToPayRet));
        
        internal ORBillToPayRet(bool init)
        {
            if (!init)
                return;
              _billToPay = new BillToPay(true);
              _creditToApply = new CreditToApply(true);
        }
        
        public IObjectType Type
        {
        	get
          {
          	return _type;
          }
        }
        
        // BillToPay
        [System.Xml.Serialization.XmlElement("BillToPay")]
        public IBillToPay BillToPay
        {
        	get
          {
          	return _billToPay;
          }
        }
        
        // CreditToApply
        [System.Xml.Serialization.XmlElement("CreditToApply")]
        public ICreditToApply CreditToApply
        {
        	get
          {
          	return _creditToApply;
          }
        }
        
        public virtual ENORBillToPayRet ortype
        {
        	get
          {
          	return _orType;
          }
        }
        
        // ToXml
        internal void ToXml(XmlNode parent)
        {
            if (_billToPay != null) {
              XmlElement newBillToPayElem = parent.OwnerDocument.CreateElement("BillToPay");
              _billToPay.ToXml(newBillToPayElem);
              // A wrapper with no child nodes is dropped, so a form that writes nothing leaves no
              // empty element in the output.
              if (newBillToPayElem.HasChildNodes)
              {
                parent.AppendChild(newBillToPayElem);
              }
            }
            if (_creditToApply != null) {
              XmlElement newCreditToApplyElem = parent.OwnerDocument.CreateElement("CreditToApply");
              _creditToApply.ToXml(newCreditToApplyElem);
              if (newCreditToApplyElem.HasChildNodes)
              {
                parent.AppendChild(newCreditToApplyElem);
              }
            }
        }
        
        // FromXml
        internal static ORBillToPayRet FromXml(XmlNode node)
        {
            ORBillToPayRet retObject = new ORBillToPayRet(false);
            XmlElement BillToPayElement;
            BillToPayElement = node["BillToPay"];
            // The two branches run independently. If both elements appear, both fields are filled
            // and ortype ends as orbtprCreditToApply because that element is checked second.
            if (BillToPayElement != null)
            {
              retObject._billToPay = Zenlenix.QbfcNet.QbfcNet13.BillToPay.FromXml(BillToPayElement);
              retObject._orType = ENORBillToPayRet.orbtprBillToPay;
            }
            XmlElement CreditToApplyElement;
            CreditToApplyElement = node["CreditToApply"];
            if (CreditToApplyElement != null)
            {
              retObject._creditToApply = Ability.QbfcNet.QbfcNet13.CreditToApply.FromXml(CreditToApplyElement);
              retObject._orType = ENORBillToPayRet.orbtprCreditToApply;
            }
            // When neither element is present, both fields stay null and ToXml writes nothing.
            return retObject;
        }
    }
}
