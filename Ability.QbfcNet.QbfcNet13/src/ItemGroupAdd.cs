/*
 * Holds the fields of an item-group add request and converts them to and from XML elements.
 * Callers fill the interface-typed properties of an instance built with init true. ToXml then
 * writes each value that is present under the given parent, in the fixed order of its blocks.
 * FromXml does the reverse and creates only the fields whose elements appear. Scalar fields use
 * the wrapper types, whose IsSet decides whether they are written, while BarCode,
 * UnitOfMeasureSetRef and the group lines serialize themselves into their own elements.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcNetUtils;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemGroupAdd:IItemGroupAdd
	{
		private QBStringType _name;
		private BarCode _barCode;
		private QBBoolType _isActive;
		private QBStringType _itemDesc;
		private QBBaseRef _unitOfMeasureSetRef;
		private QBBoolType _isPrintItemsInGroup;
		private QBGUIDType _externalGUID;
		private ItemGroupLineList _itemGroupLineList;
		private BSTRList _includeRetElementList;
		private ObjectType _type = new ObjectType(typeof(ItemGroupAdd));

		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal ItemGroupAdd(bool init)
		{
			// With init false, as FromXml calls it, every field stays null, so only elements found
			// in the XML receive values.
			if (!init)
				return;

			_name = new QBStringType(true);
			_barCode = new BarCode(true);
			_isActive = new QBBoolType(true);
			_itemDesc = new QBStringType(true);
			_unitOfMeasureSetRef = new QBBaseRef(true);
			_isPrintItemsInGroup = new QBBoolType(true);
			_externalGUID = new QBGUIDType(true);
			_itemGroupLineList = new ItemGroupLineList(true);
			_includeRetElementList = new BSTRList(true);
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlElement("Name")]
		public IQBStringType Name
		{
			get { return _name; }
		}

		[XmlElement("BarCode")]
		public IBarCode BarCode
		{
			get { return _barCode; }
		}

		[XmlElement("IsActive")]
		public IQBBoolType IsActive
		{
			get { return _isActive; }
		}

		[XmlElement("ItemDesc")]
		public IQBStringType ItemDesc
		{
			get { return _itemDesc; }
		}

		[XmlElement("UnitOfMeasureSetRef")]
		public IQBBaseRef UnitOfMeasureSetRef
		{
			get { return _unitOfMeasureSetRef; }
		}

		[XmlElement("IsPrintItemsInGroup")]
		public IQBBoolType IsPrintItemsInGroup
		{
			get { return _isPrintItemsInGroup; }
		}

		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID
		{
			get { return _externalGUID; }
		}

		[XmlElement("ItemGroupLine")]
		public IItemGroupLineList ItemGroupLineList
		{
			get { return _itemGroupLineList; }
		}

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get { return _includeRetElementList; }
		}

		internal void ToXml(XmlNode parent)
		{
			// A scalar element is written only when its wrapper exists and IsSet is true. If
			// ToXmlString then returns null, the element is still appended, but empty.
			if (_name != null && _name.IsSet())
			{
				XmlElement elemName = parent.OwnerDocument.CreateElement("Name");
				string strName = _name.ToXmlString();
				if (strName != null)
				{
					elemName.InnerText = strName;
				}
				parent.AppendChild(elemName);
			}
			// Composite values are built in a detached element and attached only if their ToXml
			// gave it children, so a BarCode with nothing set leaves no empty BarCode tag.
			if (_barCode != null)
			{
				XmlElement elemBarCode = parent.OwnerDocument.CreateElement("BarCode");
				_barCode.ToXml(elemBarCode);
				if (elemBarCode.HasChildNodes)
					parent.AppendChild(elemBarCode);
			}
			if (_isActive != null && _isActive.IsSet())
			{
				XmlElement elemIsActive = parent.OwnerDocument.CreateElement("IsActive");
				string strIsActive = _isActive.ToXmlString();
				if (strIsActive != null)
				{
					elemIsActive.InnerText = strIsActive;
				}
				parent.AppendChild(elemIsActive);
			}
			if (_itemDesc != null && _itemDesc.IsSet())
			{
				XmlElement elemItemDesc = parent.OwnerDocument.CreateElement("ItemDesc");
				string strItemDesc = _itemDesc.ToXmlString();
				if (strItemDesc != null)
				{
					elemItemDesc.InnerText = strItemDesc;
				}
				parent.AppendChild(elemItemDesc);
			}
			if (_unitOfMeasureSetRef != null)
			{
				XmlElement elemUnitOfMeasureSetRef = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRef");
				_unitOfMeasureSetRef.ToXml(elemUnitOfMeasureSetRef);
				if (elemUnitOfMeasureSetRef.HasChildNodes)
					parent.AppendChild(elemUnitOfMeasureSetRef);
			}
			if (_isPrintItemsInGroup != null && _isPrintItemsInGroup.IsSet())
			{
				XmlElement elemIsPrintItemsInGroup = parent.OwnerDocument.CreateElement("IsPrintItemsInGroup");
				string strIsPrintItemsInGroup = _isPrintItemsInGroup.ToXmlString();
				if (strIsPrintItemsInGroup != null)
				{
					elemIsPrintItemsInGroup.InnerText = strIsPrintItemsInGroup;
				}
				parent.AppendChild(elemIsPrintItemsInGroup);
			}
			if (_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement elemExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
				string strExternalGUID = _externalGUID.ToXmlString();
				if (strExternalGUID != null)
				{
					elemExternalGUID.InnerText = strExternalGUID;
				}
				parent.AppendChild(elemExternalGUID);
			}
			if (_itemGroupLineList!=null)
			{
				// Each line is cast to ItemGroupLine and appended before being filled, so every
				// list entry yields an ItemGroupLine element even if it writes nothing into it.
				foreach (ItemGroupLine lItemGroupLine in _itemGroupLineList)
				{
					XmlElement elemItemGroupLine = parent.OwnerDocument.CreateElement("ItemGroupLine");
					parent.AppendChild(elemItemGroupLine);
					lItemGroupLine.ToXml(elemItemGroupLine);
				}
			}
			if (_includeRetElementList!=null)
			{
				foreach (string strIncludeRetElement in _includeRetElementList)
				{
					var elmIncludeRetElement=parent.OwnerDocument.CreateElement("IncludeRetElement");
					// Each IncludeRetElement goes under parent's parent, after whatever that node
					// already holds, so it lands beside the element this method fills. The parent
					// must have a ParentNode, or this line throws NullReferenceException.
					parent.ParentNode.AppendChild(elmIncludeRetElement);
					elmIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(strIncludeRetElement.ToString()));
				}
			}
		}

		internal static ItemGroupAdd FromXml(XmlNode node)
		{
			ItemGroupAdd obj = new ItemGroupAdd(false);
			// The indexer returns the first child element with that name, or null. A missing
			// element leaves the field null, and ToXml then skips it.
			XmlElement elemName = node["Name"];
			if (elemName != null)
			{
				obj._name = new QBStringType(false);
				obj._name.SetAsString(elemName.InnerText);
			}
			XmlElement elemBarCode = node["BarCode"];
			if (elemBarCode != null)
			{
				obj._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(elemBarCode);
			}
			XmlElement elemIsActive = node["IsActive"];
			if (elemIsActive != null)
			{
				obj._isActive = new QBBoolType(false);
				obj._isActive.SetAsString(elemIsActive.InnerText);
			}
			XmlElement elemItemDesc = node["ItemDesc"];
			if (elemItemDesc != null)
			{
				obj._itemDesc = new QBStringType(false);
				obj._itemDesc.SetAsString(elemItemDesc.InnerText);
			}
			XmlElement elemUnitOfMeasureSetRef = node["UnitOfMeasureSetRef"];
			if (elemUnitOfMeasureSetRef != null)
			{
				obj._unitOfMeasureSetRef = QBBaseRef.FromXml(elemUnitOfMeasureSetRef);
			}
			XmlElement elemIsPrintItemsInGroup = node["IsPrintItemsInGroup"];
			if (elemIsPrintItemsInGroup != null)
			{
				obj._isPrintItemsInGroup = new QBBoolType(false);
				obj._isPrintItemsInGroup.SetAsString(elemIsPrintItemsInGroup.InnerText);
			}
			XmlElement elemExternalGUID = node["ExternalGUID"];
			if (elemExternalGUID != null)
			{
				obj._externalGUID = new QBGUIDType(false);
				obj._externalGUID.SetAsString(elemExternalGUID.InnerText);
			}
			XmlNodeList listItemGroupLine = node.SelectNodes("ItemGroupLine");
			// ItemGroupLine children are parsed in document order; with none, the list stays null.
			if ((listItemGroupLine != null) && (listItemGroupLine.Count > 0))
			{
				obj._itemGroupLineList = new ItemGroupLineList(false);
				foreach (XmlNode childItemGroupLine in listItemGroupLine)
				{
					obj._itemGroupLineList.Add(ItemGroupLine.FromXml(childItemGroupLine));
				}
			}
			XmlNodeList listIncludeRetElement = node.SelectNodes("IncludeRetElement");
			if ((listIncludeRetElement != null) && (listIncludeRetElement.Count > 0))
			{
				// Each IncludeRetElement child contributes its inner text verbatim; with none, the
				// list stays null.
				obj._includeRetElementList = new BSTRList(false);
				foreach (XmlNode childIncludeRetElement in listIncludeRetElement)
				{
					obj._includeRetElementList.Add(childIncludeRetElement.InnerText);
				}
			}
			return obj;
		}
	}

}
