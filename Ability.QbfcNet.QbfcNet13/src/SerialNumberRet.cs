using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Payload class for SerialNumberRet
    /// Serial number for Company Preferences that track serial numbers
    /// </summary>
    public class SerialNumberRet: ISerialNumberRet
    {		
		private QBStringType _serialNumber;
		private QBENSerialNumberAddedOrRemovedType _serialNumberAddedOrRemoved;
		private ObjectType _type = new ObjectType(typeof(SerialNumberRet));
		
        /// <summary>
        /// QBFC initializes this class.
        /// Use the factory CreateXXX methods of QBFCHLPR instead.
        /// </summary>
        /// <param name="init">true to initialize</param>
        internal SerialNumberRet(bool init)
        {

			// With init false both fields stay null until FromXml sets the ones present.
			if(!init) return;

			// Both fields start unset, so ToXml writes nothing for them until they are assigned.
			_serialNumber = new QBStringType(true);
			_serialNumberAddedOrRemoved = new QBENSerialNumberAddedOrRemovedType(true);
        }
		
		/// <summary>
		/// type information
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}
        
		/// <summary>
		/// Serial Number
		/// </summary>
		[XmlElement("SerialNumber")]
        public IQBStringType SerialNumber 
		{ 
			get { return _serialNumber; }
		}
 		/// <summary>
		/// Serial Number Added / Removed
		/// </summary>
		[XmlElement("SerialNumberAddedOrRemoved")]
        public IQBENSerialNumberAddedOrRemovedType SerialNumberAddedOrRemoved 
		{ 
			get { return _serialNumberAddedOrRemoved; }
		}
       
		/// <summary>
		/// serialize to xml
		/// </summary>
		/// <param name="parent">parent node</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			
			// Only fields that are set are written, SerialNumber first; a null ToXmlString result
			// gives an empty element.
			if(_serialNumber != null && _serialNumber.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("SerialNumber");
				string strvalue = _serialNumber.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_serialNumberAddedOrRemoved != null && _serialNumberAddedOrRemoved.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("SerialNumberAddedOrRemoved");
				string strvalue = _serialNumberAddedOrRemoved.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
		}
        /// <summary>
        /// deserialize from xml
        /// </summary>
        /// <param name="node">node containing the serialized data</param>
        /// <returns>new object</returns>
		internal static SerialNumberRet FromXml(System.Xml.XmlNode node)
		{
			// A field left null by FromXml is skipped.
			SerialNumberRet obj=new SerialNumberRet(false);
			
			XmlElement el = node["SerialNumber"];
			XmlNode childnode = el;
			if(null!=el)
			{
				obj._serialNumber = new QBStringType(false);
				obj._serialNumber.SetAsString(childnode.InnerText);
			}
			el = node["SerialNumberAddedOrRemoved"];
			childnode = el;
			if(null!=el)
			{
				// The added/removed text is passed to the enum type unchecked.
				obj._serialNumberAddedOrRemoved = new QBENSerialNumberAddedOrRemovedType(false);
				obj._serialNumberAddedOrRemoved.SetAsString(childnode.InnerText);
			}
            return obj;
		}

    }
}
