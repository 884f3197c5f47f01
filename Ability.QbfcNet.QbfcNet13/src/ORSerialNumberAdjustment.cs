/*
 * Represents one serial-number change that either adds or removes a serial number. Both sides are
 * strings held in QBStringType wrappers. FromXml fills whichever AddSerialNumber and
 * RemoveSerialNumber children exist and records the last one in _orType, while ToXml emits each
 * side that has been set.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ORSerialNumberAdjustment : IORSerialNumberAdjustment    
  {
    ObjectType _type = new ObjectType(typeof(ORSerialNumberAdjustment));
    // Choices
    QBStringType _addSerialNumber;    
    QBStringType _removeSerialNumber;    
    // Choice settings
    ENORSerialNumberAdjustment _orType;    

	/// <summary>
	/// A field left null by FromXml is skipped.
	/// </summary>
	internal ORSerialNumberAdjustment(bool init) 
	{
		// With init true both wrappers exist, so callers can set either side through its property
		// without a null check.
		if(!init) { return; }
		_addSerialNumber = new QBStringType(init);
		_removeSerialNumber = new QBStringType(init);
	}
  
    public IObjectType Type
    {
      get
      {
        return _type;
      }
    }
		[System.Xml.Serialization.XmlElementAttribute("AddSerialNumber")]
		public IQBStringType AddSerialNumber
		{
			get
			{
				return _addSerialNumber;
			} 
		}

		[System.Xml.Serialization.XmlElementAttribute("RemoveSerialNumber")]
		public IQBStringType RemoveSerialNumber
		{
			get
			{
				return _removeSerialNumber;
			} 
		}

		public virtual ENORSerialNumberAdjustment ortype 
		{
			get
			{
				return _orType;
			}
		}

		internal void ToXml(XmlNode parent)
		{

			// Add is written before Remove, whichever side _orType names.
			if ( _addSerialNumber != null && _addSerialNumber.IsSet()  ) { 
				XmlElement childNode = parent.OwnerDocument.CreateElement("AddSerialNumber");
				string val1 = _addSerialNumber.ToXmlString(); if(val1 != null) { childNode.InnerText = val1; }
				parent.AppendChild(childNode);
			}
			if ( _removeSerialNumber != null && _removeSerialNumber.IsSet()  ) { 
				XmlElement childNode = parent.OwnerDocument.CreateElement("RemoveSerialNumber");
				string val1 = _removeSerialNumber.ToXmlString(); if(val1 != null) { childNode.InnerText = val1; }
				parent.AppendChild(childNode);
			}
		}
	internal static ORSerialNumberAdjustment FromXml(XmlNode node)
		{
			ORSerialNumberAdjustment obj = new ORSerialNumberAdjustment(init:false);

			XmlNode addSerialNumber = node["AddSerialNumber"];
			if(addSerialNumber != null)  {
				obj._addSerialNumber = new QBStringType(init:false);
				obj._addSerialNumber.SetAsString(addSerialNumber.InnerText);
				obj._orType = ENORSerialNumberAdjustment.orsnaAddSerialNumber;
			}
			XmlNode removeSerialNumber = node["RemoveSerialNumber"];
			if(removeSerialNumber != null)  {
				obj._removeSerialNumber = new QBStringType(init:false);
				obj._removeSerialNumber.SetAsString(removeSerialNumber.InnerText);
				// If a node has both children, _orType ends on orsnaRemoveSerialNumber because
				// this test runs second; with neither, it keeps its default.
				obj._orType = ENORSerialNumberAdjustment.orsnaRemoveSerialNumber;
			}

			return obj;
		}



  }
}
