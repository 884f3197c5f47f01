using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Payload class for SecondaryContact
    /// Any additional contact information eh company may need to keep
    /// </summary>
    public class SecondaryContact: ISecondaryContact
    {		
		private QBStringType _contactName;
		private QBStringType _contactValue;
		private QBENRelationType _relation;
		private ObjectType _type = new ObjectType(typeof(SecondaryContact));
		
        /// <summary>
        /// QBFC initializes this class.
        /// Use the factory CreateXXX methods of QBFCHLPR instead.
        /// </summary>
        /// <param name="init">true to initialize</param>
        internal SecondaryContact(bool init)
        {

			// With init false the fields stay null until FromXml assigns the ones whose elements
			// it finds.
			if(!init) return;

			// Each field starts unset, so nothing is written for a field until the caller assigns
			// it.
			_contactName = new QBStringType(true);
			_contactValue = new QBStringType(true);
			_relation = new QBENRelationType(true);
        }
		
		/// <summary>
		/// type information
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}
        
		/// <summary>
		/// Contact Name
		/// </summary>
		[XmlElement("ContactName")]
        public IQBStringType ContactName 
		{ 
			get { return _contactName; }
		}
 		/// <summary>
		/// Contact Value
		/// </summary>
		[XmlElement("ContactValue")]
        public IQBStringType ContactValue 
		{ 
			get { return _contactValue; }
		}
 		/// <summary>
		/// Relation
		/// </summary>
		[XmlElement("Relation")]
        public IQBENRelationType Relation 
		{ 
			get { return _relation; }
		}
       
		/// <summary>
		/// serialize to xml
		/// </summary>
		/// <param name="parent">parent node</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			
			// Only fields that are set are written, in the order ContactName, ContactValue,
			// Relation.
			if(_contactName != null && _contactName.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("ContactName");
				string strvalue = _contactName.ToXmlString();
				// A null string from ToXmlString still produces an empty element.
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_contactValue != null && _contactValue.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("ContactValue");
				string strvalue = _contactValue.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_relation != null && _relation.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("Relation");
				string strvalue = _relation.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
		}
        /// <summary>
        /// deserialize from xml
        /// </summary>
        /// <param name="node">node containing the serialized data</param>
        /// <returns>new object</returns>
		internal static SecondaryContact FromXml(System.Xml.XmlNode node)
		{
			// A field left null by FromXml is skipped.
			SecondaryContact obj=new SecondaryContact(false);
			
			XmlElement el = node["ContactName"];
			XmlNode childnode = el;
			if(null!=el)
			{
				obj._contactName = new QBStringType(false);
				obj._contactName.SetAsString(childnode.InnerText);
			}
			el = node["ContactValue"];
			childnode = el;
			if(null!=el)
			{
				obj._contactValue = new QBStringType(false);
				obj._contactValue.SetAsString(childnode.InnerText);
			}
			el = node["Relation"];
			childnode = el;
			if(null!=el)
			{
				obj._relation = new QBENRelationType(false);
				// The relation text is handed to SetAsString unchecked; the enum type decides how
				// unknown text is handled.
				obj._relation.SetAsString(childnode.InnerText);
			}
            return obj;
		}

    }
}
