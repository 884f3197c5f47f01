/*
 * Represents one returned credit-memo line, which is either a single line or a line group, and
 * converts it to and from XML. Unlike the other choice types here, FromXml is given the line
 * element itself and picks the form from that element's name. Any other name yields an object with
 * both forms null. ToXml wraps each non-null form in an element named after it and appends the
 * wrapper only when the form wrote content into it.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORCreditMemoLineRet : IORCreditMemoLineRet, IQBBase
    {
        private CreditMemoLineRet _creditMemoLineRet;
        private CreditMemoLineGroupRet _creditMemoLineGroupRet;
        /// <summary>
        /// Set only in FromXml, matching the element name it was given.
        /// </summary>
        private ENORCreditMemoLineRet _orType;
        
        private ObjectType _type = new ObjectType(typeof(ORCreditMemoLineRet));
        
        internal ORCreditMemoLineRet(bool init)
        {
            if (!init)
                return;
              // With init true both forms exist, so ToXml of a new object tries both wrappers and
              // keeps each one only if it receives content.
              _creditMemoLineRet = new CreditMemoLineRet(true);
              _creditMemoLineGroupRet = new CreditMemoLineGroupRet(true);
        }
        
        public IObjectType Type
        {
        	get
          {
          	return _type;
          }
        }
        
        // CreditMemoLineRet
        [System.Xml.Serialization.XmlElement("CreditMemoLineRet")]
        public ICreditMemoLineRet CreditMemoLineRet
        {
        	get
          {
          	return _creditMemoLineRet;
          }
        }
        
        // CreditMemoLineGroupRet
        [System.Xml.Serialization.XmlElement("CreditMemoLineGroupRet")]
        public ICreditMemoLineGroupRet CreditMemoLineGroupRet
        {
        	get
          {
          	return _creditMemoLineGroupRet;
          }
        }
        
        public virtual ENORCreditMemoLineRet ortype
        {
        	get
          {
          	return _orType;
          }
        }
        
        // ToXml
        internal void ToXml(XmlNode parent)
        {
            if (_creditMemoLineRet != null) {
              XmlElement newCreditMemoLineRetElem = parent.OwnerDocument.CreateElement("CreditMemoLineRet");
              _creditMemoLineRet.ToXml(newCreditMemoLineRetElem);
              // Keeps the output free of an empty CreditMemoLineRet element when the line has no
              // values.
              if (newCreditMemoLineRetElem.HasChildNodes)
              {
                parent.AppendChild(newCreditMemoLineRetElem);
              }
            }
            if (_creditMemoLineGroupRet != null) {
              XmlElement newCreditMemoLineGroupRetElem = parent.OwnerDocument.CreateElement("CreditMemoLineGroupRet");
              _creditMemoLineGroupRet.ToXml(newCreditMemoLineGroupRetElem);
              if (newCreditMemoLineGroupRetElem.HasChildNodes)
              {
                parent.AppendChild(newCreditMemoLineGroupRetElem);
              }
            }
        }
        
        // FromXml
        internal static ORCreditMemoLineRet FromXml(XmlNode node)
        {
            ORCreditMemoLineRet retObject = new ORCreditMemoLineRet(false);
            // Compares the node's own qualified name, case-sensitively, so the caller must pass
            // the CreditMemoLineRet or CreditMemoLineGroupRet element, not its parent.
            if (node.Name == "CreditMemoLineRet")
            {
              retObject._creditMemoLineRet = Ability.QbfcNet.QbfcNet13.CreditMemoLineRet.FromXml(node);
              retObject._orType = ENORCreditMemoLineRet.orcmlrCreditMemoLineRet;
            }
            if (node.Name == "CreditMemoLineGroupRet")
            {
              retObject._creditMemoLineGroupRet = Ability.QbfcNet.QbfcNet13.CreditMemoLineGroupRet.FromXml(node);
              retObject._orType = ENORCreditMemoLineRet.orcmlrCreditMemoLineGroupRet;
            }
            // A node has one name, so at most one branch matches and at most one field is
            // non-null.
            return retObject;
        }
    }
}
