/*
 * Wraps a nested custom-rate choice and passes XML through to it without an element of its own.
 * ToXml lets the inner object write straight into parent, and FromXml parses the inner object from
 * the same node it was given.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ORCustomRate : IORCustomRate, IQBBase
    {
        /// <summary>
        /// The only content of this wrapper, so it has no ortype.
        /// </summary>
        private ORORCustomRate _ororcustomRate;
        
        private ObjectType _type = new ObjectType(typeof(ORCustomRate));
        
        internal ORCustomRate(bool init)
        {
            if (!init)
                return;
              _ororcustomRate = new ORORCustomRate(true);
        }
        
        public IObjectType Type
        {
        	get
          {
          	return _type;
          }
        }
        
        // ORORCustomRate
        [System.Xml.Serialization.XmlElement("ORORCustomRate")]
        public IORORCustomRate ORORCustomRate
        {
        	get
          {
          	return _ororcustomRate;
          }
        }
        
        // ToXml
        internal void ToXml(XmlNode parent)
        {
            if (_ororcustomRate != null)
            {
              // Writes directly into parent, so the inner elements appear as siblings of whatever
              // else parent holds.
              _ororcustomRate.ToXml(parent);
            }
        }
        
        // FromXml
        internal static ORCustomRate FromXml(XmlNode node)
        {
            ORCustomRate retObject = new ORCustomRate(false);
            // Always assigned from the same node, whether or not it holds any rate elements.
            retObject._ororcustomRate = Ability.QbfcNet.QbfcNet13.ORORCustomRate.FromXml(node);
            return retObject;
        }
    }
}
