/*
 * Holds one ship-method record (list ID, creation and modification times, edit sequence, name and
 * active flag) and converts it to and from XML. The constructor's flag decides whether each field
 * starts as an empty value wrapper or stays null. FromXml builds the object with the flag false
 * and gives a wrapper only to elements found in the node. ToXml then writes back just the fields
 * that exist and report being set, in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Payload class for ShipMethodRet
    /// Ship Method List
    /// </summary>
    public class ShipMethodRet: IShipMethodRet
    {		
		/// <summary>
		/// The properties below have only getters, so the wrapper instances held here are never
		/// replaced from outside this class; values change through the wrapper each property
		/// returns.
		/// </summary>
		private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBStringType _name;
		private QBBoolType _isActive;
		private ObjectType _type = new ObjectType(typeof(ShipMethodRet));
		
        /// <summary>
        /// QBFC initializes this class.
        /// Use the factory CreateXXX methods of QBFCHLPR instead.
        /// </summary>
        /// <param name="init">true to initialize</param>
        internal ShipMethodRet(bool init)
        {

			// With init false every field stays null; FromXml depends on this so that only
			// elements present in the XML end up with a wrapper.
			if(!init) return;

			// With init true each field gets a fresh wrapper, so a caller can set values through
			// the properties before calling ToXml.
			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_isActive = new QBBoolType(true);
        }
		
		/// <summary>
		/// type information
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}
        
		/// <summary>
		/// ListID
		/// </summary>
		[XmlElement("ListID")]
        public IQBIDType ListID 
		{ 
			get { return _listID; }
		}
 		/// <summary>
		/// Time created
		/// </summary>
		[XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated 
		{ 
			get { return _timeCreated; }
		}
 		/// <summary>
		/// Time modified
		/// </summary>
		[XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified 
		{ 
			get { return _timeModified; }
		}
 		/// <summary>
		/// Version number for ModRq request.
		/// </summary>
		[XmlElement("EditSequence")]
        public IQBStringType EditSequence 
		{ 
			get { return _editSequence; }
		}
 		/// <summary>
		/// Ship Method Name
		/// </summary>
		[XmlElement("Name")]
        public IQBStringType Name 
		{ 
			get { return _name; }
		}
 		/// <summary>
		/// Indicates whether this ship method is active
		/// </summary>
		[XmlElement("IsActive")]
        public IQBBoolType IsActive 
		{ 
			get { return _isActive; }
		}
       
		/// <summary>
		/// serialize to xml
		/// </summary>
		/// <param name="parent">parent node</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			
			// Elements are appended in field order: ListID, TimeCreated, TimeModified,
			// EditSequence, Name, IsActive, so reordering these blocks changes the output order. A
			// wrapper that exists but is not set is omitted; for example, an object built with
			// init true where only Name was set produces a single Name element.
			if(_listID != null && _listID.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("ListID");
				string strvalue = _listID.ToXmlString();
				// When ToXmlString returns null the element is still appended, just with no text.
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_timeCreated != null && _timeCreated.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("TimeCreated");
				string strvalue = _timeCreated.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_timeModified != null && _timeModified.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("TimeModified");
				string strvalue = _timeModified.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_editSequence != null && _editSequence.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("EditSequence");
				string strvalue = _editSequence.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_name != null && _name.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("Name");
				string strvalue = _name.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_isActive != null && _isActive.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("IsActive");
				string strvalue = _isActive.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
		}
        /// <summary>
        /// deserialize from xml
        /// </summary>
        /// <param name="node">node containing the serialized data</param>
        /// <returns>new object</returns>
		internal static ShipMethodRet FromXml(System.Xml.XmlNode node)
		{
			// A field left null by FromXml is skipped.
			ShipMethodRet obj=new ShipMethodRet(false);
			
			// The XmlNode indexer returns the first child element with this name, or null; if the
			// name repeats, only the first is read, and if it is missing the field stays null.
			XmlElement el = node["ListID"];
			XmlNode childnode = el;
			if(null!=el)
			{
				obj._listID = new QBIDType(false);
				// InnerText is passed to SetAsString as is, including any surrounding whitespace.
				obj._listID.SetAsString(childnode.InnerText);
			}
			el = node["TimeCreated"];
			childnode = el;
			if(null!=el)
			{
				obj._timeCreated = new QBDateTimeType(false);
				obj._timeCreated.SetAsString(childnode.InnerText);
			}
			el = node["TimeModified"];
			childnode = el;
			if(null!=el)
			{
				obj._timeModified = new QBDateTimeType(false);
				obj._timeModified.SetAsString(childnode.InnerText);
			}
			el = node["EditSequence"];
			childnode = el;
			if(null!=el)
			{
				obj._editSequence = new QBStringType(false);
				obj._editSequence.SetAsString(childnode.InnerText);
			}
			el = node["Name"];
			childnode = el;
			if(null!=el)
			{
				obj._name = new QBStringType(false);
				obj._name.SetAsString(childnode.InnerText);
			}
			el = node["IsActive"];
			childnode = el;
			if(null!=el)
			{
				obj._isActive = new QBBoolType(false);
				obj._isActive.SetAsString(childnode.InnerText);
			}
            // A node holding none of the six elements yields an object whose fields are all null,
            // and ToXml on it writes nothing.
            return obj;
		}

    }
}
