/*
 * Holds the fields for adding a subtotal item and converts them to and from XML. ToXml writes the
 * Name, BarCode, IsActive, ItemDesc, ExternalGUID and IncludeRetElement children, and FromXml
 * reads them back. Passing true to the constructor gives every field an empty wrapper for callers
 * to fill through the getters, while FromXml starts from false so only elements present in the XML
 * get an object. Simple values are written only when set; the bar code is a nested aggregate
 * written into its own child element.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Container for ItemSubtotalAdd.
	/// </summary>
	public class ItemSubtotalAdd : IItemSubtotalAdd
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ItemSubtotalAdd"/> class.
		/// </summary>
		internal ItemSubtotalAdd(bool init)
		{
			// With init false all six fields stay null, which is the state FromXml relies on.
			if (init)
			{
				this._name = new QBStringType(true);
				this._barCode = new BarCode(true);
				this._isActive = new QBBoolType(true);
				this._itemDesc = new QBStringType(true);
				this._externalGUID = new QBGUIDType(true);
				this._includeRetElementList = new BSTRList(true);
			}
		}
	
		private ObjectType _type = new ObjectType(typeof(ItemSubtotalAdd));
		/// <summary>
		/// Type of this object.
		/// </summary>
		public IObjectType Type
		{
			get
			{
				return this._type;
			}
		}
		/// <summary>
		/// ToXml omits Name when it is null or unset, the same way it treats the optional fields.
		/// </summary>
		private QBStringType _name;
		/// <summary>
		/// This is a required field.
		/// </summary>
		[XmlElement("Name")]
		public IQBStringType Name
		{
			get 
			{
				return this._name;
			}
		}
		private BarCode _barCode;
		/// <summary>
		/// Bar code of the item.
		/// </summary>
		[XmlElement("BarCode")]
		public IBarCode BarCode
		{
			get 
			{
				return this._barCode;
			}
		}
		private QBBoolType _isActive;
		/// <summary>
		/// This is an optional field.
		/// </summary>
		[XmlElement("IsActive")]
		public IQBBoolType IsActive
		{
			get 
			{
				return this._isActive;
			}
		}
		private QBStringType _itemDesc;
		/// <summary>
		/// This is an optional field.
		/// </summary>
		[XmlElement("ItemDesc")]
		public IQBStringType ItemDesc
		{
			get 
			{
				return this._itemDesc;
			}
		}
		private QBGUIDType _externalGUID;
		/// <summary>
		/// This is an optional field.
		/// </summary>
		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID
		{
			get 
			{
				return this._externalGUID;
			}
		}
		private BSTRList _includeRetElementList;
		/// <summary>
		/// Repeatable from 0 to unlimited times per parent.
		/// </summary>
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get 
			{
				return this._includeRetElementList;
			}
		}
	
		/// <summary>
		/// Serializes the value of ItemSubtotalAdd into XML Node Tree.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A field left null by FromXml is skipped.
			if (this._name != null && this._name.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("Name");
				// A null XML text still yields an appended Name element, only without text.
				var childValue = this._name.ToXmlString();
				if(childValue != null)
				    child.InnerText = childValue;
				parent.AppendChild(child);
			}
			// BarCode has no IsSet check: its own ToXml fills a fresh element, which is appended
			// only if that produced child nodes, so an empty bar code leaves no empty BarCode
			// element behind.
			if (this._barCode != null)
			{
				XmlElement child = parent.OwnerDocument.CreateElement("BarCode");
				this._barCode.ToXml(child);
				if(child.HasChildNodes)
				    parent.AppendChild(child);
			}
			if (this._isActive != null && this._isActive.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("IsActive");
				var childValue = this._isActive.ToXmlString();
				if(childValue != null)
				    child.InnerText = childValue;
				parent.AppendChild(child);
			}
			if (this._itemDesc != null && this._itemDesc.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("ItemDesc");
				var childValue = this._itemDesc.ToXmlString();
				if(childValue != null)
				    child.InnerText = childValue;
				parent.AppendChild(child);
			}
			if (this._externalGUID != null && this._externalGUID.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("ExternalGUID");
				var childValue = this._externalGUID.ToXmlString();
				if(childValue != null)
				    child.InnerText = childValue;
				parent.AppendChild(child);
			}
			if (this._includeRetElementList != null)
			{
				foreach (var textNode in this._includeRetElementList)
				{
					XmlElement child = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(child);
					child.AppendChild(parent.OwnerDocument.CreateTextNode(textNode.ToString()));
				}
			}
		}
	
		/// <summary>
		/// Parses the XML Node Tree for value of ItemSubtotalAdd.
		/// </summary>
		internal static ItemSubtotalAdd FromXml(XmlNode node)
		{
			ItemSubtotalAdd ret = new ItemSubtotalAdd(false);
			// The indexer takes the first direct child named Name; later duplicates are ignored,
			// and a missing element leaves the field null.
			XmlElement element = node["Name"];
			if (element != null)
			{
				ret._name = new QBStringType(false);
				ret._name.SetAsString(element.InnerText);
			}
			// Unlike the simple fields, the bar code is parsed from its own child element rather
			// than from node, matching how ToXml nests it.
			XmlElement element0 = node["BarCode"];
			if (element0 != null)
			{
				ret._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(element0);
			}
			XmlElement element1 = node["IsActive"];
			if (element1 != null)
			{
				ret._isActive = new QBBoolType(false);
				ret._isActive.SetAsString(element1.InnerText);
			}
			XmlElement element2 = node["ItemDesc"];
			if (element2 != null)
			{
				ret._itemDesc = new QBStringType(false);
				ret._itemDesc.SetAsString(element2.InnerText);
			}
			XmlElement element3 = node["ExternalGUID"];
			if (element3 != null)
			{
				ret._externalGUID = new QBGUIDType(false);
				ret._externalGUID.SetAsString(element3.InnerText);
			}
			// Only direct IncludeRetElement children are collected, in document order; if there
			// are none, the list stays null instead of empty.
			XmlNodeList elementList0 = node.SelectNodes("IncludeRetElement");
			if (elementList0 != null && elementList0.Count > 0)
			{
				ret._includeRetElementList = new BSTRList(false);
				foreach (XmlNode element4 in elementList0)
				{
					ret._includeRetElementList.Add(element4.InnerText);
				}
			}
			return ret;
		}
	}
}
