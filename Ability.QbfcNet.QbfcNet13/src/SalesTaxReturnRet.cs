using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Payload class for SalesTaxReturn
    /// Type of "general return" for the agency to which you submit sales tax
    /// </summary>
    public class SalesTaxReturnRet: ISalesTaxReturnRet
    {		
		private QBIDType _listID;
		private QBStringType _fullName;
		private QBStringType _desc;
		private ObjectType _type = new ObjectType(typeof(SalesTaxReturnRet));
		
        /// <summary>
        /// QBFC initializes this class.
        /// Use the factory CreateXXX methods of QBFCHLPR instead.
        /// </summary>
        /// <param name="init">true to initialize</param>
        internal SalesTaxReturnRet(bool init)
        {

			// With init false every field stays null; only FromXml uses this, and it fills just
			// the fields whose elements are present.
			if(!init) return;

			// Fields start unset, so a new object writes nothing until a value is assigned.
			_listID = new QBIDType(true);
			_fullName = new QBStringType(true);
			_desc = new QBStringType(true);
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
		/// Full name of the general return as set up in the Sales Tax Return Name list.  The name can have a maximum length of 15 characters.
		/// </summary>
		[XmlElement("FullName")]
        public IQBStringType FullName 
		{ 
			get { return _fullName; }
		}
 		/// <summary>
		/// Description of the general return
		/// </summary>
		[XmlElement("Desc")]
        public IQBStringType Desc 
		{ 
			get { return _desc; }
		}
       
		/// <summary>
		/// serialize to xml
		/// </summary>
		/// <param name="parent">parent node</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			
			// Elements are written in declaration order, and only for fields that are set, so
			// unset fields are left out of the request.
			if(_listID != null && _listID.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("ListID");
				string strvalue = _listID.ToXmlString();
				// When ToXmlString returns null the element is still appended, but empty.
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_fullName != null && _fullName.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("FullName");
				string strvalue = _fullName.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
			if(_desc != null && _desc.IsSet())
			{
				XmlElement el = parent.OwnerDocument.CreateElement("Desc");
				string strvalue = _desc.ToXmlString();
				if(null!=strvalue) el.InnerText=strvalue;
				parent.AppendChild(el);
			}
		}
        /// <summary>
        /// deserialize from xml
        /// </summary>
        /// <param name="node">node containing the serialized data</param>
        /// <returns>new object</returns>
		internal static SalesTaxReturnRet FromXml(System.Xml.XmlNode node)
		{
			// A field left null by FromXml is skipped.
			SalesTaxReturnRet obj=new SalesTaxReturnRet(false);
			
			// node["ListID"] takes only the first direct child with that name, and returns null
			// when there is none.
			XmlElement el = node["ListID"];
			XmlNode childnode = el;
			if(null!=el)
			{
				obj._listID = new QBIDType(false);
				obj._listID.SetAsString(childnode.InnerText);
			}
			el = node["FullName"];
			childnode = el;
			if(null!=el)
			{
				obj._fullName = new QBStringType(false);
				obj._fullName.SetAsString(childnode.InnerText);
			}
			el = node["Desc"];
			childnode = el;
			if(null!=el)
			{
				obj._desc = new QBStringType(false);
				obj._desc.SetAsString(childnode.InnerText);
			}
            return obj;
		}

    }
}
