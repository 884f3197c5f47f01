/*
 * Holds a ListDelType value and a ListID and converts them to and from XML elements. Instances
 * made with init true start with empty wrappers that callers set. FromXml starts from nulls and
 * creates a wrapper for each element it finds, so ToXml writes back only those.
 */
using System;
using System.Xml;
using System.Xml.Schema;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface IListDel : IQBBase
	{
		IQBENListDelTypeType ListDelType{get;}
		IQBIDType ListID{get;}
	}
	public class ListDel : IListDel
	{
		private QBENListDelTypeType _listDelType;
		private QBIDType _listID;
		#region Implementation

		internal ListDel(bool init)
		{
			if (!init) { return; }
			_listDelType = new QBENListDelTypeType(true);
			_listID = new QBIDType(true);
		}
		#endregion

		#region IQBBase Interface

		private ObjectType _type = new ObjectType(typeof(ListDel));
		public IObjectType Type{get {return _type;}}

		#endregion

		#region ListDel Interface

		[System.Xml.Serialization.XmlElement("ListDelType")]
		public IQBENListDelTypeType ListDelType { get {return _listDelType;}}
		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID { get {return _listID;}}
		#endregion

		#region XML Serializer
		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// ListDelType is always written before ListID; a set wrapper whose ToXmlString is null
			// gives an empty element.
			if (_listDelType != null && _listDelType.IsSet()) 
			{
				XmlElement node = parent.OwnerDocument.CreateElement("ListDelType");
				if (_listDelType.ToXmlString() != null) { node.InnerText = _listDelType.ToXmlString(); }
				parent.AppendChild(node);
			}
		
			if (_listID != null && _listID.IsSet()) 
			{
				XmlElement node = parent.OwnerDocument.CreateElement("ListID");
				if (_listID.ToXmlString() != null) { node.InnerText = _listID.ToXmlString(); }
				parent.AppendChild(node);
			}
		
		}

		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal static ListDel FromXml(XmlNode node) 
		{
			ListDel obj = new ListDel(false);
			XmlNode subNode;
		
			// node[...] returns the first child element of that name, so any repeated element
			// after the first is ignored and the order of elements in the input does not matter.
			subNode = node["ListDelType"];
			if (subNode != null) 
			{
				obj._listDelType = new QBENListDelTypeType(false);
				obj._listDelType.SetAsString(subNode.InnerText);
			}
		
			subNode = node["ListID"];
			if (subNode != null) 
			{
				obj._listID = new QBIDType(false);
				obj._listID.SetAsString(subNode.InnerText);
			}

			return obj;
		}
		#endregion


				
				
	}

}
