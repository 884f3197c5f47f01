/*
 * Holds the fields of a modify request for an item group and converts them to and from XML
 * elements. ToXml writes ListID and EditSequence first, then the optional fields, then the
 * group-line choice held in ORItemGroupLine, then IncludeRetElement entries, skipping anything
 * absent. FromXml rebuilds an instance and creates only the fields whose elements occur.
 * ORItemGroupLine has no wrapper element of its own: it writes its elements straight into parent
 * and parses them from the same node.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcNetUtils;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemGroupMod:IItemGroupMod
	{
		private QBIDType _listID;
		private QBStringType _editSequence;
		private QBStringType _name;
		private BarCode _barCode;
		private QBBoolType _isActive;
		private QBStringType _itemDesc;
		private QBBaseRef _unitOfMeasureSetRef;
		private QBBoolType _forceUOMChange;
		private QBBoolType _isPrintItemsInGroup;
		private ORItemGroupLine _oritemGroupLine;
		private BSTRList _includeRetElementList;
		private ObjectType _type = new ObjectType(typeof(ItemGroupMod));

		/// <summary>
		/// Only an init instance has every field non-null; one built by FromXml may have null
		/// scalar fields, which ToXml skips.
		/// </summary>
		internal ItemGroupMod(bool init)
		{
			// With init false every field, including the include list, starts null; FromXml then
			// always assigns ORItemGroupLine and conditionally the rest.
			if (!init)
				return;

			_listID = new QBIDType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_barCode = new BarCode(true);
			_isActive = new QBBoolType(true);
			_itemDesc = new QBStringType(true);
			_unitOfMeasureSetRef = new QBBaseRef(true);
			_forceUOMChange = new QBBoolType(true);
			_isPrintItemsInGroup = new QBBoolType(true);
			_oritemGroupLine = new ORItemGroupLine(true);
			_includeRetElementList = new BSTRList(true);
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlElement("ListID")]
		public IQBIDType ListID
		{
			get { return _listID; }
		}

		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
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

		[XmlElement("ForceUOMChange")]
		public IQBBoolType ForceUOMChange
		{
			get { return _forceUOMChange; }
		}

		[XmlElement("IsPrintItemsInGroup")]
		public IQBBoolType IsPrintItemsInGroup
		{
			get { return _isPrintItemsInGroup; }
		}

		[XmlElement("ORItemGroupLine")]
		public IORItemGroupLine ORItemGroupLine
		{
			get { return _oritemGroupLine; }
		}

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get { return _includeRetElementList; }
		}

		internal void ToXml(XmlNode parent)
		{
			// A scalar wrapper is emitted only when non-null and IsSet. ListID is checked first,
			// so when set it is the first child written.
			if (_listID != null && _listID.IsSet())
			{
				XmlElement elemListID = parent.OwnerDocument.CreateElement("ListID");
				string strListID = _listID.ToXmlString();
				if (strListID != null)
				{
					elemListID.InnerText = strListID;
				}
				parent.AppendChild(elemListID);
			}
			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement elemEditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string strEditSequence = _editSequence.ToXmlString();
				if (strEditSequence != null)
				{
					elemEditSequence.InnerText = strEditSequence;
				}
				parent.AppendChild(elemEditSequence);
			}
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
			// BarCode and UnitOfMeasureSetRef get their own element, which is kept only when their
			// ToXml added children.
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
			// An unset ForceUOMChange produces no element at all; only a set value is written.
			if (_forceUOMChange != null && _forceUOMChange.IsSet())
			{
				XmlElement elemForceUOMChange = parent.OwnerDocument.CreateElement("ForceUOMChange");
				string strForceUOMChange = _forceUOMChange.ToXmlString();
				if (strForceUOMChange != null)
				{
					elemForceUOMChange.InnerText = strForceUOMChange;
				}
				parent.AppendChild(elemForceUOMChange);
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
			if (_oritemGroupLine != null)
			{
				// Passing parent itself puts the line-choice elements directly among this object's
				// fields, after IsPrintItemsInGroup and before any IncludeRetElement.
				_oritemGroupLine.ToXml(parent);
			}
			if (_includeRetElementList!=null)
			{
				foreach (string strIncludeRetElement in _includeRetElementList)
				{
					var elmIncludeRetElement=parent.OwnerDocument.CreateElement("IncludeRetElement");
					// Appended to parent's parent, so these tags land outside the element being
					// filled. A parent with no ParentNode makes this throw NullReferenceException.
					parent.ParentNode.AppendChild(elmIncludeRetElement);
					elmIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(strIncludeRetElement.ToString()));
				}
			}
		}

		internal static ItemGroupMod FromXml(XmlNode node)
		{
			ItemGroupMod obj = new ItemGroupMod(false);
			// Only the first ListID child is read. Absent elements leave their field null, so
			// ToXml skips them.
			XmlElement elemListID = node["ListID"];
			if (elemListID != null)
			{
				obj._listID = new QBIDType(false);
				obj._listID.SetAsString(elemListID.InnerText);
			}
			XmlElement elemEditSequence = node["EditSequence"];
			if (elemEditSequence != null)
			{
				obj._editSequence = new QBStringType(false);
				obj._editSequence.SetAsString(elemEditSequence.InnerText);
			}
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
			XmlElement elemForceUOMChange = node["ForceUOMChange"];
			if (elemForceUOMChange != null)
			{
				obj._forceUOMChange = new QBBoolType(false);
				obj._forceUOMChange.SetAsString(elemForceUOMChange.InnerText);
			}
			XmlElement elemIsPrintItemsInGroup = node["IsPrintItemsInGroup"];
			if (elemIsPrintItemsInGroup != null)
			{
				obj._isPrintItemsInGroup = new QBBoolType(false);
				obj._isPrintItemsInGroup.SetAsString(elemIsPrintItemsInGroup.InnerText);
			}
			// Given the whole node rather than a child, because the line choice has no wrapper
			// element. It runs whether or not any line elements exist.
			obj._oritemGroupLine = Ability.QbfcNet.QbfcNet13.ORItemGroupLine.FromXml(node);
			XmlNodeList listIncludeRetElement = node.SelectNodes("IncludeRetElement");
			// Each IncludeRetElement's inner text is stored verbatim; with none, the list stays
			// null.
			if ((listIncludeRetElement != null) && (listIncludeRetElement.Count > 0))
			{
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
