/*
 * Holds the fields of a request that adds a vehicle record and converts them to and from XML. Each
 * field is a wrapper object that tracks whether it has been set. The constructor with init true
 * creates every wrapper empty, while FromXml starts with init false, so only fields whose elements
 * appear in the source node get a wrapper. ToXml writes an element only for wrappers that exist
 * and report IsSet, so fields that were never set add nothing to the output. There are no setters:
 * the getters return the wrapper objects held in the fields.
 */
using System;
using System.Xml;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class VehicleAdd : IVehicleAdd, IQBBase
	{

		private QBStringType _name;
		private QBBoolType _isActive;
		private QBStringType _desc;
		private BSTRList _includeRetElementList;

		/// <summary>
		/// Type descriptor built once from this class and handed out by the Type property.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(VehicleAdd));

		/// <summary>
		/// With init false every field stays null. FromXml relies on this so that a missing element
		/// reads back as null rather than as an empty wrapper, and ToXml skips null fields.
		/// </summary>
		internal VehicleAdd(bool init)
		{
			if(init == false)
				return;

			_name = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_desc = new QBStringType(true);
			_includeRetElementList = new BSTRList(true);

		}

	///<summary>
	///required
	///</summary>
	//============================================
	public IObjectType Type
	{
		get
		{
			return _type;
		}
	}

	///<summary>
	///Locally unique name
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("Name")]
	public IQBStringType Name
	{
		get
		{
			return _name;
		}
	}

	///<summary>
	///true (default) or false
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("IsActive")]
	public IQBBoolType IsActive
	{
		get
		{
			return _isActive;
		}
	}

	///<summary>
	///optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("Desc")]
	public IQBStringType Desc
	{
		get
		{
			return _desc;
		}
	}

	///<summary>
	///optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("IncludeRetElement")]
	public IBSTRList IncludeRetElementList
	{
		get
		{
			return _includeRetElementList;
		}
	}


		internal void ToXml(XmlNode parent)
		{

			// The null check comes first because an instance built by FromXml leaves a field null
			// when its element was absent.
			if(_name != null && _name.IsSet())
			{
				XmlElement nodeName = (XmlElement)parent.OwnerDocument.CreateElement("Name");
				string strName = _name.ToXmlString();
				// A null ToXmlString still appends an empty Name element; only the text is
				// skipped.
				if(strName != null)
					nodeName.InnerText = strName;
				parent.AppendChild(nodeName);
			}

			if(_isActive != null && _isActive.IsSet())
			{
				XmlElement nodeIsActive = (XmlElement)parent.OwnerDocument.CreateElement("IsActive");
				string strIsActive = _isActive.ToXmlString();
				if(strIsActive != null)
					nodeIsActive.InnerText = strIsActive;
				parent.AppendChild(nodeIsActive);
			}

			if(_desc != null && _desc.IsSet())
			{
				XmlElement nodeDesc = (XmlElement)parent.OwnerDocument.CreateElement("Desc");
				string strDesc = _desc.ToXmlString();
				if(strDesc != null)
					nodeDesc.InnerText = strDesc;
				parent.AppendChild(nodeDesc);
			}

			// Each string in the list becomes its own IncludeRetElement element, so a list of
			// three names yields three elements. An empty list writes none.
			BSTRList oIncludeRetElementList = _includeRetElementList;
			if(oIncludeRetElementList != null)
			{
				foreach( string item in oIncludeRetElementList)
				{
					XmlElement elemItem = (XmlElement)parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(elemItem);
					elemItem.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			}

		}

		internal static VehicleAdd FromXml(XmlNode node)
		{
			// Starts with all fields null; only the elements found below fill them in.
			VehicleAdd retobj = new VehicleAdd(false);

			// The indexer returns the first child element with this name, or null, so later
			// duplicates are ignored.
			XmlElement nodeName = node["Name"];
			XmlNode availNode_Name = nodeName;
			if(nodeName != null)
			{
				retobj._name = new QBStringType(false);
				// The raw inner text is handed over as is, so an empty Name element gives a set
				// wrapper holding an empty string rather than a null field.
				retobj._name.SetAsString(availNode_Name.InnerText);
			}

			XmlElement nodeIsActive = node["IsActive"];
			XmlNode availNode_IsActive = nodeIsActive;
			if(nodeIsActive != null)
			{
				retobj._isActive = new QBBoolType(false);
				retobj._isActive.SetAsString(availNode_IsActive.InnerText);
			}

			XmlElement nodeDesc = node["Desc"];
			XmlNode availNode_Desc = nodeDesc;
			if(nodeDesc != null)
			{
				retobj._desc = new QBStringType(false);
				retobj._desc.SetAsString(availNode_Desc.InnerText);
			}

			// The relative path matches direct children named IncludeRetElement, in document
			// order.
			XmlNodeList nodelistIncludeRetElement = node.SelectNodes("IncludeRetElement");
			XmlNodeList availNode_includeRetElementList = nodelistIncludeRetElement;
			// With no matching children the list stays null, so an empty list that goes through
			// ToXml and then FromXml comes back as null rather than as an empty list.
			if((nodelistIncludeRetElement != null) && (availNode_includeRetElementList.Count > 0))
			{
				retobj._includeRetElementList = new BSTRList(false);
				foreach(XmlNode item in availNode_includeRetElementList)
				{
					retobj._includeRetElementList.Add(item.InnerText);
				}
			}

			return retobj;
		}

	}
}
