/*
 * Holds a ListDataExtType value and a ListObjRef reference, and converts both to and from XML.
 * FromXml creates only the parts it finds. ToXml writes the type when it is set and the reference
 * only when it yields child nodes.
 */
using System;
using System.Xml;
using System.Xml.Schema;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface IListDataExt : IQBBase
	{
		IQBENListDataExtTypeType ListDataExtType{get;}
		IQBBaseRef ListObjRef{get;}
	}
	public class ListDataExt : IListDataExt
	{
		private QBENListDataExtTypeType _listDataExtType;
		private QBBaseRef _listObjRef;
		#region Implementation

		/// <summary>
		/// With init false both fields stay null; FromXml relies on this so that missing elements
		/// are not written back.
		/// </summary>
		internal ListDataExt(bool init)
		{
			if (!init) { return; }
			_listDataExtType = new QBENListDataExtTypeType(true);
			_listObjRef = new QBBaseRef(true);
		}
		#endregion

		#region IQBBase Interface

		private ObjectType _type = new ObjectType(typeof(ListDataExt));
		public IObjectType Type{get {return _type;}}

		#endregion

		#region ListDataExt Interface

		[System.Xml.Serialization.XmlElement("ListDataExtType")]
		public IQBENListDataExtTypeType ListDataExtType { get {return _listDataExtType;}}
		[System.Xml.Serialization.XmlElement("ListObjRef")]
		public IQBBaseRef ListObjRef { get {return _listObjRef;}}
		#endregion

		#region XML Serializer
		internal void ToXml(XmlNode parent)
		{
			// A field left null by FromXml is skipped.
			if (_listDataExtType != null && _listDataExtType.IsSet()) 
			{
				XmlElement node = parent.OwnerDocument.CreateElement("ListDataExtType");
				if (_listDataExtType.ToXmlString() != null) { node.InnerText = _listDataExtType.ToXmlString(); }
				parent.AppendChild(node);
			}
		
			// The ListObjRef element is built detached and kept only if QBBaseRef.ToXml added
			// children, so an empty reference writes nothing.
			if (_listObjRef != null) { 
				XmlElement node = parent.OwnerDocument.CreateElement("ListObjRef");
				_listObjRef.ToXml(node);
				if (node.HasChildNodes) {
					parent.AppendChild(node);
				}
			}
		
		}

		internal static ListDataExt FromXml(XmlNode node) 
		{
			ListDataExt obj = new ListDataExt(false);
			XmlNode subNode;
		
			subNode = node["ListDataExtType"];
			if (subNode != null) 
			{
				obj._listDataExtType = new QBENListDataExtTypeType(false);
				obj._listDataExtType.SetAsString(subNode.InnerText);
			}
		
			// Only the first ListObjRef child is read.
			subNode = node["ListObjRef"];
			if (subNode != null) 
			{
				obj._listObjRef = QBBaseRef.FromXml(subNode);
			}

			return obj;
		}
		#endregion


				
				
	}

}
