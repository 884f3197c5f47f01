/*
 * Wraps a nested custom-price choice and passes XML through to it without an element of its own.
 * ToXml lets the inner object write straight into parent, and FromXml parses the inner object from
 * the same node it was given.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORCustomPrice : IORCustomPrice, IQBBase
    {
        /// <summary>
        /// The only content of this wrapper, so it has no ortype.
        /// </summary>
        private ORORCustomPrice _ororcustomPrice;
        
        private ObjectType _type = new ObjectType(typeof(ORCustomPrice));
        
        internal ORCustomPrice(bool init)
        {
            if (!init)
                return;
              _ororcustomPrice = new ORORCustomPrice(true);
        }
        
        public IObjectType Type
        {
        	get
          {
          	return _type;
          }
        }
        
        // ORORCustomPrice
        [System.Xml.Serialization.XmlElement("ORORCustomPrice")]
        public IORORCustomPrice ORORCustomPrice
        {
        	get
          {
          	return _ororcustomPrice;
          }
        }
        
        // ToXml
        internal void ToXml(XmlNode parent)
        {
            if (_ororcustomPrice != null)
            {
              // Writes directly into parent, so the inner elements appear as siblings of whatever
              // else parent holds.
              _ororcustomPrice.ToXml(parent);
            }
        }
        
        // FromXml
        internal static ORCustomPrice FromXml(XmlNode node)
        {
            ORCustomPrice retObject = new ORCustomPrice(false);
            // Always assigned from the same node, whether or not it holds any price elements.
            retObject._ororcustomPrice = Ability.QbfcNet.QbfcNet13.ORORCustomPrice.FromXml(node);
            return retObject;
        }
    }
}
