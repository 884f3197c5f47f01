/*
 * Holds either a serial-number record or a lot number string. The serial-number branch shares its
 * parent element with this object: FromXml hands the same node to SerialNumberRet.FromXml, and
 * ToXml lets it write straight into parent with no wrapper element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ORSerialLotNumberPreference : IORSerialLotNumberPreference    
  {
    ObjectType _type = new ObjectType(typeof(ORSerialLotNumberPreference));
    // Choices
    SerialNumberRet _serialNumberRet;    
    QBStringType _lotNumber;    
    // Choice settings
    ENORSerialLotNumberPreference _orType;    

	/// <summary>
	/// A field left null by FromXml is skipped.
	/// </summary>
	internal ORSerialLotNumberPreference(bool init) 
	{
		if(!init) { return; }
		_serialNumberRet = new SerialNumberRet(init);
		_lotNumber = new QBStringType(init);
	}
  
    public IObjectType Type
    {
      get
      {
        return _type;
      }
    }
		[System.Xml.Serialization.XmlElementAttribute("SerialNumberRet")]
		public ISerialNumberRet SerialNumberRet
		{
			get
			{
				return _serialNumberRet;
			} 
		}

		[System.Xml.Serialization.XmlElementAttribute("LotNumber")]
		public IQBStringType LotNumber
		{
			get
			{
				return _lotNumber;
			} 
		}

		public virtual ENORSerialLotNumberPreference ortype 
		{
			get
			{
				return _orType;
			}
		}

		internal void ToXml(XmlNode parent)
		{

			// Unlike LotNumber there is no IsSet test here; any non-null serial branch is asked to
			// write itself.
			if (_serialNumberRet != null  ) { 
				_serialNumberRet.ToXml(parent); 
			}
			if ( _lotNumber != null && _lotNumber.IsSet()  ) { 
				XmlElement childNode = parent.OwnerDocument.CreateElement("LotNumber");
				string val1 = _lotNumber.ToXmlString(); if(val1 != null) { childNode.InnerText = val1; }
				parent.AppendChild(childNode);
			}
		}
	internal static ORSerialLotNumberPreference FromXml(XmlNode node)
		{
			ORSerialLotNumberPreference obj = new ORSerialLotNumberPreference(init:false);

			// Runs unconditionally, so _orType starts as orslnpSerialNumberRet for every parsed
			// node and changes only when a LotNumber child is found.
			obj._serialNumberRet = Ability.QbfcNet.QbfcNet13.SerialNumberRet.FromXml(node);
			obj._orType = ENORSerialLotNumberPreference.orslnpSerialNumberRet;
			XmlNode lotNumber = node["LotNumber"];
			if(lotNumber != null)  {
				obj._lotNumber = new QBStringType(init:false);
				obj._lotNumber.SetAsString(lotNumber.InnerText);
				// A node holding LotNumber therefore reports the lot number branch even though the
				// serial branch was parsed too.
				obj._orType = ENORSerialLotNumberPreference.orslnpLotNumber;
			}

			return obj;
		}



  }
}
