/*
 * Holds the data for adding a job type: a name, an active flag, a parent reference and a list of
 * IncludeRetElement names. It converts this data to and from XML. With init false every field
 * stays null, so FromXml sets only what it finds and ToXml skips the rest.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// JobTypeAdd
	/// </summary>
	public class JobTypeAdd : 
		IJobTypeAdd  
	{
		private QBStringType _name;
		private QBBoolType _isActive;
		private QBBaseRef _parentRef;
		private BSTRList _includeRetElementList;

		private ObjectType _type = new ObjectType(typeof(JobTypeAdd));
		
		
		internal JobTypeAdd(bool init)
		{
			if (init)
			{
				_name = new QBStringType(true);
				_isActive = new QBBoolType(true);
				_parentRef = new QBBaseRef(true);
				_includeRetElementList = new BSTRList(true);
			}
		}
		
		public   IObjectType Type { get { return _type; } } 
		
		[XmlElement("Name")]
		public   IQBStringType Name { get { return _name; } } 
		
		[XmlElement("IsActive")]
		public   IQBBoolType IsActive { get { return _isActive; } } 
		
		[XmlElement("ParentRef")]
		public   IQBBaseRef ParentRef { get { return _parentRef; } } 
		
		[XmlElement("IncludeRetElement")]
		public   IBSTRList IncludeRetElementList { get { return _includeRetElementList; } } 
		
		
		internal void ToXml(XmlNode parent)
		{
		    // Name and IsActive are written as text elements only when IsSet() reports true, and a
		    // null ToXmlString still yields an empty element.
		    if (_name != null && _name.IsSet())
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("Name");
			string childStringValue = _name.ToXmlString() ;
			if (childStringValue != null) childNode.InnerText = childStringValue;
			parent.AppendChild(childNode);
		    }
		    if (_isActive != null && _isActive.IsSet())
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("IsActive");
			string childStringValue = _isActive.ToXmlString() ;
			if (childStringValue != null) childNode.InnerText = childStringValue;
			parent.AppendChild(childNode);
		    }
		    if (_parentRef != null)
		    {
			// ParentRef is written into a detached element, which is attached only if it gained
			// children.
			XmlElement childNode = parent.OwnerDocument.CreateElement("ParentRef");
			_parentRef.ToXml(childNode);
			if (childNode.HasChildNodes) parent.AppendChild(childNode);
		    }
		    if (_includeRetElementList != null)
		    {
				foreach(String str in _includeRetElementList)
				{
				    XmlElement element = parent.OwnerDocument.CreateElement("IncludeRetElement");
				    parent.ParentNode.AppendChild(element);
				    element.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
		    }
		}
		
		internal static JobTypeAdd FromXml(XmlNode node)
		{
			JobTypeAdd obj = new JobTypeAdd(false);
			XmlNode n;
			// Only the first Name and the first IsActive child are read. Their inner text goes to
			// SetAsString without any check here.
			n = node["Name"];
			if (n != null)
			{
				obj._name = new QBStringType(false);
				obj._name.SetAsString(n.InnerText);
			}
		    n = node["IsActive"];
			if (n != null)
			{
				obj._isActive = new QBBoolType(false);
				obj._isActive.SetAsString(n.InnerText);
			}
		    n = node["ParentRef"];
			if (n != null)
			{
				obj._parentRef = QBBaseRef.FromXml(n);
			}
			XmlNodeList nodeList;
			// SelectNodes with a bare name matches every direct IncludeRetElement child in
			// document order, so duplicates are all kept. For example, two such elements with the
			// same text give a list of two equal entries. When none exist, the list stays null
			// rather than empty.
			nodeList = node.SelectNodes("IncludeRetElement");
			if (nodeList != null && nodeList.Count > 0)
			{
				obj._includeRetElementList = new BSTRList(false);
				foreach(XmlNode elem in nodeList)
				{
					obj._includeRetElementList.Add(elem.InnerText);
				}
			}
		    return obj;
		}
	}
}
