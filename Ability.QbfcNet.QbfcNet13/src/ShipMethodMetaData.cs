using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Payload class for ShipMethodMetaData
    /// MetaData for ShipMethodAdd and ShipMethodMod.
    /// </summary>
    public class ShipMethodMetaData: IShipMethodMetaData
    {		
		private QBIntType _maxCapacity;
		private ObjectType _type = new ObjectType(typeof(ShipMethodMetaData));
		
        /// <summary>
        /// QBFC initializes this class.
        /// Use the factory CreateXXX methods of QBFCHLPR instead.
        /// </summary>
        /// <param name="init">true to initialize</param>
        internal ShipMethodMetaData(bool init)
        {

			// With init false _maxCapacity stays null unless FromXml finds MaxCapacity.
			if(!init) return;

			_maxCapacity = new QBIntType(true);
        }
		
		/// <summary>
		/// type information
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}
        
		/// <summary>
		/// Max Capacity
		/// </summary>
		[XmlElement("MaxCapacity")]
        public IQBIntType MaxCapacity 
		{ 
			get { return _maxCapacity; }
		}
       
		/// <summary>
		/// serialize to xml
		/// </summary>
		/// <param name="parent">parent node</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			
			// MaxCapacity is written only when set; a null ToXmlString result still gives an empty
			// element.
			if(_maxCapacity != null && _maxCapacity.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("MaxCapacity");
				string strvalue = _maxCapacity.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
		}
        /// <summary>
        /// deserialize from xml
        /// </summary>
        /// <param name="node">node containing the serialized data</param>
        /// <returns>new object</returns>
		internal static ShipMethodMetaData FromXml(System.Xml.XmlNode node)
		{
			// A field left null by FromXml is skipped.
			ShipMethodMetaData obj=new ShipMethodMetaData(false);
			
			XmlElement el = node["MaxCapacity"];
			XmlNode childnode = el;
			if(null!=el)
			{
				obj._maxCapacity = new QBIntType(false);
				obj._maxCapacity.SetAsString(childnode.InnerText);
			}
            return obj;
		}

    }
}
