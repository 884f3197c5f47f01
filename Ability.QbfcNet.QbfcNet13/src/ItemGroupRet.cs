/*
 * Holds an item group record as returned in a response and converts it to and from XML. It covers
 * identity and audit values (ListID, timestamps, EditSequence), descriptive values, flags, a
 * unit-of-measure set reference, a special item type, an external GUID, its group lines and
 * DataExtRet entries. FromXml creates a bare object and assigns only the elements present. ToXml
 * writes set values back in a fixed order, followed by one ItemGroupLine element per line and one
 * DataExtRet element per entry. Each line is handled by ItemGroupLine's own ToXml and FromXml.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemGroupRet : IItemGroupRet
	{
		private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBStringType _name;
		private QBStringType _barCodeValue;
		private QBBoolType _isActive;
		private QBStringType _itemDesc;
		private QBBaseRef _unitOfMeasureSetRef;
		private QBBoolType _isPrintItemsInGroup;
		private QBENSpecialItemTypeType _specialItemType;
		private QBGUIDType _externalGUID;
		/// <summary>
		/// The lines list has the concrete ItemGroupLineList type, so the ToXml and FromXml methods
		/// here can reach ItemGroupLine's internal members.
		/// </summary>
		private ItemGroupLineList _itemGroupLineList;
		private DataExtRetList _dataExtRetList;
		private ObjectType _type = new ObjectType(typeof(ItemGroupRet));

		/// <summary>
		/// Passing true creates every wrapper and both lists, so a record built by code can be
		/// filled through its properties. FromXml passes false, so parsed records expose null for
		/// every element the input lacked.
		/// </summary>
		internal ItemGroupRet(bool init)
		{
			if (!init) return;
			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_barCodeValue = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_itemDesc = new QBStringType(true);
			_unitOfMeasureSetRef = new QBBaseRef(true);
			_isPrintItemsInGroup = new QBBoolType(true);
			_specialItemType = new QBENSpecialItemTypeType(true);
			_externalGUID = new QBGUIDType(true);
			_itemGroupLineList = new ItemGroupLineList(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		public IObjectType Type { get { return _type; } }
		public IQBIDType ListID { get { return _listID; } }
		public IQBDateTimeType TimeCreated { get { return _timeCreated; } }
		public IQBDateTimeType TimeModified { get { return _timeModified; } }
		public IQBStringType EditSequence { get { return _editSequence; } }
		public IQBStringType Name { get { return _name; } }
		public IQBStringType BarCodeValue { get { return _barCodeValue; } }
		public IQBBoolType IsActive { get { return _isActive; } }
		public IQBStringType ItemDesc { get { return _itemDesc; } }
		public IQBBaseRef UnitOfMeasureSetRef { get { return _unitOfMeasureSetRef; } }
		public IQBBoolType IsPrintItemsInGroup { get { return _isPrintItemsInGroup; } }
		public IQBENSpecialItemTypeType SpecialItemType { get { return _specialItemType; } }
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		public IItemGroupLineList ItemGroupLineList { get { return _itemGroupLineList; } }
		public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }

		/// <summary>
		/// Element order in the output follows the statement order below, not the order in which
		/// properties were set. Parent must have an OwnerDocument, because all elements are created
		/// through it.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			// Timestamps, flags, the special item type and the GUID all follow the same rule: they
			// are written only when the wrapper exists and IsSet, with text from the wrapper's
			// ToXmlString.
			if (_listID != null && _listID.IsSet()) { e = parent.OwnerDocument.CreateElement("ListID"); e.InnerText = _listID.ToXmlString(); parent.AppendChild(e); }
			if (_timeCreated != null && _timeCreated.IsSet()) { e = parent.OwnerDocument.CreateElement("TimeCreated"); e.InnerText = _timeCreated.ToXmlString(); parent.AppendChild(e); }
			if (_timeModified != null && _timeModified.IsSet()) { e = parent.OwnerDocument.CreateElement("TimeModified"); e.InnerText = _timeModified.ToXmlString(); parent.AppendChild(e); }
			if (_editSequence != null && _editSequence.IsSet()) { e = parent.OwnerDocument.CreateElement("EditSequence"); e.InnerText = _editSequence.ToXmlString(); parent.AppendChild(e); }
			if (_name != null && _name.IsSet()) { e = parent.OwnerDocument.CreateElement("Name"); e.InnerText = _name.ToXmlString(); parent.AppendChild(e); }
			if (_barCodeValue != null && _barCodeValue.IsSet()) { e = parent.OwnerDocument.CreateElement("BarCodeValue"); e.InnerText = _barCodeValue.ToXmlString(); parent.AppendChild(e); }
			if (_isActive != null && _isActive.IsSet()) { e = parent.OwnerDocument.CreateElement("IsActive"); e.InnerText = _isActive.ToXmlString(); parent.AppendChild(e); }
			if (_itemDesc != null && _itemDesc.IsSet()) { e = parent.OwnerDocument.CreateElement("ItemDesc"); e.InnerText = _itemDesc.ToXmlString(); parent.AppendChild(e); }
			// The unit-of-measure set reference is the only reference here. Its element is
			// appended only if QBBaseRef.ToXml wrote children into it.
			if (_unitOfMeasureSetRef != null) { e = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRef"); _unitOfMeasureSetRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_isPrintItemsInGroup != null && _isPrintItemsInGroup.IsSet()) { e = parent.OwnerDocument.CreateElement("IsPrintItemsInGroup"); e.InnerText = _isPrintItemsInGroup.ToXmlString(); parent.AppendChild(e); }
			// SpecialItemType is written as its wrapper's string form, and reading it back goes
			// through SetAsString on the same wrapper type.
			if (_specialItemType != null && _specialItemType.IsSet()) { e = parent.OwnerDocument.CreateElement("SpecialItemType"); e.InnerText = _specialItemType.ToXmlString(); parent.AppendChild(e); }
			if (_externalGUID != null && _externalGUID.IsSet()) { e = parent.OwnerDocument.CreateElement("ExternalGUID"); e.InnerText = _externalGUID.ToXmlString(); parent.AppendChild(e); }
			// Each group line gets an ItemGroupLine element that is appended before
			// ItemGroupLine.ToXml fills it. A line with nothing set still yields an empty element.
			// The cast requires every list entry to be an ItemGroupLine.
			if (_itemGroupLineList != null) foreach (ItemGroupLine item in _itemGroupLineList) { e = parent.OwnerDocument.CreateElement("ItemGroupLine"); parent.AppendChild(e); item.ToXml(e); }
			// DataExtRet entries are written last and follow the same append-then-fill order and
			// cast rule as the lines above.
			if (_dataExtRetList != null) foreach (DataExtRet item in _dataExtRetList) { e = parent.OwnerDocument.CreateElement("DataExtRet"); parent.AppendChild(e); item.ToXml(e); }
		}

		/// <summary>
		/// The node's own name is not checked; only its children are read, by name.
		/// </summary>
		internal static ItemGroupRet FromXml(XmlNode node)
		{
			ItemGroupRet obj = new ItemGroupRet(false);
			XmlElement el;
			// node["ListID"] returns the first child element called ListID or null. Any duplicates
			// after the first are ignored, and input order does not matter.
			el = node["ListID"]; if (el != null) { obj._listID = new QBIDType(false); obj._listID.SetAsString(el.InnerText); }
			el = node["TimeCreated"]; if (el != null) { obj._timeCreated = new QBDateTimeType(false); obj._timeCreated.SetAsString(el.InnerText); }
			el = node["TimeModified"]; if (el != null) { obj._timeModified = new QBDateTimeType(false); obj._timeModified.SetAsString(el.InnerText); }
			el = node["EditSequence"]; if (el != null) { obj._editSequence = new QBStringType(false); obj._editSequence.SetAsString(el.InnerText); }
			el = node["Name"]; if (el != null) { obj._name = new QBStringType(false); obj._name.SetAsString(el.InnerText); }
			el = node["BarCodeValue"]; if (el != null) { obj._barCodeValue = new QBStringType(false); obj._barCodeValue.SetAsString(el.InnerText); }
			el = node["IsActive"]; if (el != null) { obj._isActive = new QBBoolType(false); obj._isActive.SetAsString(el.InnerText); }
			el = node["ItemDesc"]; if (el != null) { obj._itemDesc = new QBStringType(false); obj._itemDesc.SetAsString(el.InnerText); }
			// A present UnitOfMeasureSetRef element is handed whole to QBBaseRef.FromXml, which
			// builds the reference.
			el = node["UnitOfMeasureSetRef"]; if (el != null) obj._unitOfMeasureSetRef = QBBaseRef.FromXml(el);
			el = node["IsPrintItemsInGroup"]; if (el != null) { obj._isPrintItemsInGroup = new QBBoolType(false); obj._isPrintItemsInGroup.SetAsString(el.InnerText); }
			el = node["SpecialItemType"]; if (el != null) { obj._specialItemType = new QBENSpecialItemTypeType(false); obj._specialItemType.SetAsString(el.InnerText); }
			el = node["ExternalGUID"]; if (el != null) { obj._externalGUID = new QBGUIDType(false); obj._externalGUID.SetAsString(el.InnerText); }
			// Lines are parsed in document order. For example, three ItemGroupLine children give a
			// three-entry list, while none leaves ItemGroupLineList null.
			foreach (XmlNode n in node.SelectNodes("ItemGroupLine")) { if (obj._itemGroupLineList == null) obj._itemGroupLineList = new ItemGroupLineList(false); obj._itemGroupLineList.Add(ItemGroupLine.FromXml(n)); }
			// The DataExtRet list likewise stays null when no DataExtRet child exists.
			foreach (XmlNode n in node.SelectNodes("DataExtRet")) { if (obj._dataExtRetList == null) obj._dataExtRetList = new DataExtRetList(false); obj._dataExtRetList.Add(DataExtRet.FromXml(n)); }
			return obj;
		}
	}
}
