/*
 * Represents a billing rate that is either one fixed rate or a list of per-item rates, read from
 * and written to XML child elements. FromXml parses the FixedBillingRate element and every
 * BillingRatePerItemRet element under the node. It sets ortype to whichever form it parsed last.
 * ToXml writes the fixed rate only if it has a value. It then writes one BillingRatePerItemRet
 * element per list entry, each filled by that entry's own ToXml.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORBillingRateRet : IORBillingRateRet, IQBBase
    {
        private QBPriceType _fixedBillingRate;
        private BillingRatePerItemRetList _billingRatePerItemRetList;
        /// <summary>
        /// Set only by FromXml.
        /// </summary>
        private ENORBillingRateRet _orType;
        
        private ObjectType _type = new ObjectType(typeof(ORBillingRateRet));
        
        internal ORBillingRateRet(bool init)
        {
            if (!init)
                return;
              _fixedBillingRate = new QBPriceType(true);
              _billingRatePerItemRetList = new BillingRatePerItemRetList(true);
        }
        
        public IObjectType Type
        {
        	get
          {
          	return _type;
          }
        }
        
        // FixedBillingRate
        [System.Xml.Serialization.XmlElement("FixedBillingRate")]
        public IQBPriceType FixedBillingRate
        {
        	get
          {
          	return _fixedBillingRate;
          }
        }
        
        // BillingRatePerItemRetList
        [System.Xml.Serialization.XmlElement("BillingRatePerItemRet")]
        public IBillingRatePerItemRetList BillingRatePerItemRetList
        {
        	get
          {
          	return _billingRatePerItemRetList;
          }
        }
        
        public virtual ENORBillingRateRet ortype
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
            if (_fixedBillingRate != null && _fixedBillingRate.IsSet()) {
              XmlElement newFixedBillingRateElem = parent.OwnerDocument.CreateElement("FixedBillingRate");
              string _tempStr38 = _fixedBillingRate.ToXmlString();
              if (_tempStr38 != null)
              {
                newFixedBillingRateElem.InnerText = _tempStr38;
              }
              parent.AppendChild(newFixedBillingRateElem);
            }
            if (_billingRatePerItemRetList != null)
            {
              // Each element is appended before the item fills it and is kept even if the item
              // writes nothing. An entry with no values therefore still produces an empty
              // BillingRatePerItemRet element.
              foreach (BillingRatePerItemRet billingRatePerItemRetItem in _billingRatePerItemRetList)
              {
                XmlElement newBillingRatePerItemRetItemElem = parent.OwnerDocument.CreateElement("BillingRatePerItemRet");
                parent.AppendChild(newBillingRatePerItemRetItemElem);
                billingRatePerItemRetItem.ToXml(newBillingRatePerItemRetItemElem);
              }
            }
        }
        
        // FromXml
        internal static ORBillingRateRet FromXml(XmlNode node)
        {
            ORBillingRateRet retObject = new ORBillingRateRet(false);
            XmlElement FixedBillingRateElement;
            FixedBillingRateElement = node["FixedBillingRate"];
            if (FixedBillingRateElement != null)
            {
              retObject._fixedBillingRate = new QBPriceType(false);
              retObject._fixedBillingRate.SetAsString(FixedBillingRateElement.InnerText);
              retObject._orType = ENORBillingRateRet.orbrrFixedBillingRate;
            }
            XmlNodeList BillingRatePerItemRetNodeList = node.SelectNodes("BillingRatePerItemRet");
            // A list is created only when at least one matching child exists. With none, the field
            // stays null rather than becoming an empty list.
            if (BillingRatePerItemRetNodeList != null && BillingRatePerItemRetNodeList.Count > 0)
            {
              retObject._billingRatePerItemRetList = new BillingRatePerItemRetList(false);
              foreach (XmlNode BillingRatePerItemRetNode in BillingRatePerItemRetNodeList)
              {
                retObject._billingRatePerItemRetList.Add(BillingRatePerItemRet.FromXml(BillingRatePerItemRetNode));
              }
              // Assigned after the fixed-rate branch, so when both forms appear ortype reports the
              // per-item list while both fields are filled.
              retObject._orType = ENORBillingRateRet.orbrrBillingRatePerItemRetList;
            }
            return retObject;
        }
    }
}
