using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Wrapper class for the QuickBooks AggregateItemModType element. 
	///
	/// Class for supplied methods to check on values based on QBXML 13.0 specification for the
	/// AggregateItemModType aggregate.
	/// 
	/// WARNING: This file is auto generated. 
	///          Do NOT modify this file. Any changes made to this file will be lost!
	/// </summary>
	public class ItemSalesTaxGroupMod : IItemSalesTaxGroupMod
	{
		/// <summary>
		/// Create an instance of an ItemSalesTaxGroupMod object with init set to false
		/// prevents initialization of the child elements and lists.
		/// </summary>
	   	internal ItemSalesTaxGroupMod(bool init)
		{
			// When init is false every child stays null so FromXml can fill only the elements
			// present in the reply; ToXml then expects those children, since most of its checks
			// call IsSet without a null test.
			if (!init)
				return;

			// Each child is created empty so ToXml writes only what the caller later sets.
			_listID = new QBIDType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_barCode = new BarCode(true);
			_isActive = new QBBoolType(true);
			_itemDesc = new QBStringType(true);
			_itemSalesTaxRefList = new QBBaseRefList(true);
			_includeRetElementList = new BSTRList(true);
		}
	
		#region Private Member Variables
		private QBIDType _listID = null;
		private QBStringType _editSequence = null;
		private QBStringType _name = null;
		private BarCode _barCode = null;
		private QBBoolType _isActive = null;
		private QBStringType _itemDesc = null;
		private QBBaseRefList _itemSalesTaxRefList = null;
		private BSTRList _includeRetElementList = null;
		private ObjectType _type = new ObjectType(typeof(ItemSalesTaxGroupMod));
		#endregion //Private Member Variables
	
		#region IQBBase Members
	    /// <summary>
	    /// Reference to the Type interface which defines properties (name and type) reported for this object.
	    /// </summary>
		public IObjectType Type
		{
			get { return _type;  }
		}

		#region Properties
		/// <summary>
		/// Gets the child element ListID
		/// </summary>
		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID
		{
			get
			{
				return _listID;
			}
		}

		/// <summary>
		/// Gets the child element EditSequence
		/// </summary>
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get
			{
				return _editSequence;
			}
		}

		/// <summary>
		/// Gets the child element Name
		/// </summary>
		[System.Xml.Serialization.XmlElement("Name")]
		public IQBStringType Name
		{
			get
			{
				return _name;
			}
		}

		/// <summary>
		/// Gets the child element BarCode
		/// </summary>
		[System.Xml.Serialization.XmlElement("BarCode")]
		public IBarCode BarCode
		{
			get
			{
				return _barCode;
			}
		}

		/// <summary>
		/// Gets the child element IsActive
		/// </summary>
		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType IsActive
		{
			get
			{
				return _isActive;
			}
		}

		/// <summary>
		/// Gets the child element ItemDesc
		/// </summary>
		[System.Xml.Serialization.XmlElement("ItemDesc")]
		public IQBStringType ItemDesc
		{
			get
			{
				return _itemDesc;
			}
		}

		/// <summary>
		/// Gets the child element list ItemSalesTaxRef
		/// </summary>
		[System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
		public IQBBaseRefList ItemSalesTaxRefList
		{
			get
			{
				return _itemSalesTaxRefList;
			}
		}

		/// <summary>
		/// Gets the child element list IncludeRetElement
		/// </summary>
		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get
			{
				return _includeRetElementList;
			}
		}

		#endregion // Properties
	
		/// <summary>
		/// Serializes the data in the QbfcNet wrapper to XML.
		///
		/// This produces the actual data which can then be sent to QB.
		/// </summary>
		internal void ToXml(XmlNode parent) 
		{
			// An element is written only when its value was set, so unset fields are left out of
			// the request rather than sent empty.
			if (this._listID != null && this._listID.IsSet()) 
			{
				XmlElement listIDElem = parent.OwnerDocument.CreateElement("ListID");
				string listIDElemStr = this._listID.ToXmlString();
				// A null string still produces the element, only without text.
				if(listIDElemStr != null)
					listIDElem.InnerText = listIDElemStr;
				parent.AppendChild(listIDElem);
			}
			if (this._editSequence != null && this._editSequence.IsSet()) 
			{
				XmlElement editSequenceElem = parent.OwnerDocument.CreateElement("EditSequence");
				string editSequenceElemStr = this._editSequence.ToXmlString();
				if(editSequenceElemStr != null)
					editSequenceElem.InnerText = editSequenceElemStr;
				parent.AppendChild(editSequenceElem);
			}
			if (this._name != null && this._name.IsSet()) 
			{
				XmlElement nameElem = parent.OwnerDocument.CreateElement("Name");
				string nameElemStr = this._name.ToXmlString();
				if(nameElemStr != null)
					nameElem.InnerText = nameElemStr;
				parent.AppendChild(nameElem);
			}
			// fix for complex object: BarCode
			if (this._barCode != null)
			{
				XmlElement barCodeElem = parent.OwnerDocument.CreateElement("BarCode");
				_barCode.ToXml(barCodeElem);
				if(barCodeElem.HasChildNodes)
					parent.AppendChild(barCodeElem);
			}
			if (this._isActive != null && this._isActive.IsSet()) 
			{
				XmlElement isActiveElem = parent.OwnerDocument.CreateElement("IsActive");
				string isActiveElemStr = this._isActive.ToXmlString();
				if(isActiveElemStr != null)
					isActiveElem.InnerText = isActiveElemStr;
				parent.AppendChild(isActiveElem);
			}
			if (this._itemDesc != null && this._itemDesc.IsSet()) 
			{
				XmlElement itemDescElem = parent.OwnerDocument.CreateElement("ItemDesc");
				string itemDescElemStr = this._itemDesc.ToXmlString();
				if(itemDescElemStr != null)
					itemDescElem.InnerText = itemDescElemStr;
				parent.AppendChild(itemDescElem);
			}
			// slist of QBBaseRef
			if (_itemSalesTaxRefList != null)
			{
				// One ItemSalesTaxRef element is written per list entry, in list order; an empty
				// list writes nothing.
				foreach (QBBaseRef itemSalesTaxRef in _itemSalesTaxRefList)
				{
					XmlElement itemSalesTaxRefElem = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
					// The element is attached before the reference fills it, so it appears even if
					// the reference writes no content.
					parent.AppendChild(itemSalesTaxRefElem); 
					itemSalesTaxRef.ToXml(itemSalesTaxRefElem);
				}
			}
			// IncludeRetElement entries go on the parent's parent, not on this element, so parent
			// must already sit inside another node or ParentNode is null and this throws.
			if (_includeRetElementList != null)
			{
				foreach (string includeRetElement in _includeRetElementList)
				{
 					XmlElement includeRetElementElem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(includeRetElementElem);
					includeRetElementElem.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElement.ToString()));
				}
			}

		}
		#endregion // IQBBase Members
	
		#region Static Update Methods
		/// <summary>
		/// Deserializes the XML which contains the ItemSalesTaxGroupMod
		/// such as returned by the QBXMLMsgsRs processing and assigns
		/// the data to a new ItemSalesTaxGroupMod instance.  
		///
		/// This is used to cleanly retrieve and work with data.
		/// </summary>
		internal static ItemSalesTaxGroupMod FromXml(XmlNode node)
		{
			// Built with init false, so any element absent from the XML leaves its field null.
			ItemSalesTaxGroupMod itemSalesTaxGroupMod = new ItemSalesTaxGroupMod(false);
			
			XmlElement listIDElem = node["ListID"];
			XmlNode listIDNode = listIDElem;
			// Elements are looked up by name among direct children; a repeated element yields only
			// its first occurrence.
			if (listIDElem != null) {
				itemSalesTaxGroupMod._listID = new QBIDType(false);
				itemSalesTaxGroupMod._listID.SetAsString(listIDNode.InnerText);
			}
			XmlElement editSequenceElem = node["EditSequence"];
			XmlNode editSequenceNode = editSequenceElem;
			if (editSequenceElem != null) {
				itemSalesTaxGroupMod._editSequence = new QBStringType(false);
				itemSalesTaxGroupMod._editSequence.SetAsString(editSequenceNode.InnerText);
			}
			XmlElement nameElem = node["Name"];
			XmlNode nameNode = nameElem;
			if (nameElem != null) {
				itemSalesTaxGroupMod._name = new QBStringType(false);
				itemSalesTaxGroupMod._name.SetAsString(nameNode.InnerText);
			}
			XmlElement barCodeElem = node["BarCode"];
			XmlNode barCodeNode = barCodeElem;
			if (barCodeElem != null)
				itemSalesTaxGroupMod._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(barCodeNode);			XmlElement isActiveElem = node["IsActive"];
			XmlNode isActiveNode = isActiveElem;
			if (isActiveElem != null) {
				itemSalesTaxGroupMod._isActive = new QBBoolType(false);
				itemSalesTaxGroupMod._isActive.SetAsString(isActiveNode.InnerText);
			}
			XmlElement itemDescElem = node["ItemDesc"];
			XmlNode itemDescNode = itemDescElem;
			if (itemDescElem != null) {
				itemSalesTaxGroupMod._itemDesc = new QBStringType(false);
				itemSalesTaxGroupMod._itemDesc.SetAsString(itemDescNode.InnerText);
			}
			XmlNodeList itemSalesTaxRefList = node.SelectNodes("ItemSalesTaxRef");
			XmlNodeList _itemSalesTaxRefList = itemSalesTaxRefList;
			// The list stays null when no ItemSalesTaxRef children exist, so callers must handle
			// null rather than an empty list.
			if (itemSalesTaxRefList != null && _itemSalesTaxRefList.Count > 0)
			{
				itemSalesTaxGroupMod._itemSalesTaxRefList = new QBBaseRefList(false);
				foreach (XmlNode itemSalesTaxRef in _itemSalesTaxRefList)
				{
					itemSalesTaxGroupMod._itemSalesTaxRefList.Add(QBBaseRef.FromXml(itemSalesTaxRef));
				}
			}
			XmlNodeList includeRetElementList = node.SelectNodes("IncludeRetElement");
			XmlNodeList _includeRetElementList = includeRetElementList;
			// Same rule as above: no IncludeRetElement children leaves the list null.
			if (includeRetElementList != null && _includeRetElementList.Count > 0)
			{
				itemSalesTaxGroupMod._includeRetElementList = new BSTRList(false);
				foreach (XmlNode includeRetElement in _includeRetElementList)
				{
					itemSalesTaxGroupMod._includeRetElementList.Add(includeRetElement.InnerText);
				}
			}
			return itemSalesTaxGroupMod;
		}
	
		#endregion // Static Update Methods
	}
}
