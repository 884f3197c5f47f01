/*
 * Represents one returned inventory adjustment transaction with its lines and data extensions, and
 * serializes it to and from XML. FromXml reads each single-valued field from the first matching
 * child element. It gathers every InventoryAdjustmentLineRet and DataExtRet child into lists and
 * passes each item to that item type's own FromXml. ToXml walks the fields in declaration order,
 * nesting each line and extension in its own element for the item type to fill. Fields stay null
 * after parsing when their element is missing, and every write step checks for that.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class InventoryAdjustmentRet : IInventoryAdjustmentRet
	{
		private QBIDType _txnID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBIntType _txnNumber;
		private QBBaseRef _accountRef;
		private QBBaseRef _inventorySiteRef;
		private QBDateType _txnDate;
		private QBStringType _refNumber;
		private QBBaseRef _customerRef;
		private QBBaseRef _classRef;
		private QBStringType _memo;
		private QBGUIDType _externalGUID;
		/// <summary>
		/// Stays null after FromXml when the XML has no InventoryAdjustmentLineRet child, because
		/// the list is created only on the first match. Callers reading the property must allow for
		/// null rather than an empty list.
		/// </summary>
		private InventoryAdjustmentLineRetList _inventoryAdjustmentLineRetList;
		private DataExtRetList _dataExtRetList;
		/// <summary>
		/// A new ObjectType per instance, built from this class's own type, and set even when init
		/// is false.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(InventoryAdjustmentRet));

		internal InventoryAdjustmentRet(bool init)
		{
			if (!init) return;
			_txnID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_txnNumber = new QBIntType(true);
			_accountRef = new QBBaseRef(true);
			_inventorySiteRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_customerRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_memo = new QBStringType(true);
			_externalGUID = new QBGUIDType(true);
			_inventoryAdjustmentLineRetList = new InventoryAdjustmentLineRetList(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		public IObjectType Type { get { return _type; } }
		public IQBIDType TxnID { get { return _txnID; } }
		public IQBDateTimeType TimeCreated { get { return _timeCreated; } }
		public IQBDateTimeType TimeModified { get { return _timeModified; } }
		public IQBStringType EditSequence { get { return _editSequence; } }
		public IQBIntType TxnNumber { get { return _txnNumber; } }
		public IQBBaseRef AccountRef { get { return _accountRef; } }
		public IQBBaseRef InventorySiteRef { get { return _inventorySiteRef; } }
		public IQBDateType TxnDate { get { return _txnDate; } }
		public IQBStringType RefNumber { get { return _refNumber; } }
		public IQBBaseRef CustomerRef { get { return _customerRef; } }
		public IQBBaseRef ClassRef { get { return _classRef; } }
		public IQBStringType Memo { get { return _memo; } }
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		public IInventoryAdjustmentLineRetList InventoryAdjustmentLineRetList { get { return _inventoryAdjustmentLineRetList; } }
		public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }

		/// <summary>
		/// Every new element comes from parent's OwnerDocument, so parent must belong to a document
		/// rather than be the XmlDocument itself.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			if (_txnID != null && _txnID.IsSet()) { e = parent.OwnerDocument.CreateElement("TxnID"); e.InnerText = _txnID.ToXmlString(); parent.AppendChild(e); }
			if (_timeCreated != null && _timeCreated.IsSet()) { e = parent.OwnerDocument.CreateElement("TimeCreated"); e.InnerText = _timeCreated.ToXmlString(); parent.AppendChild(e); }
			if (_timeModified != null && _timeModified.IsSet()) { e = parent.OwnerDocument.CreateElement("TimeModified"); e.InnerText = _timeModified.ToXmlString(); parent.AppendChild(e); }
			if (_editSequence != null && _editSequence.IsSet()) { e = parent.OwnerDocument.CreateElement("EditSequence"); e.InnerText = _editSequence.ToXmlString(); parent.AppendChild(e); }
			if (_txnNumber != null && _txnNumber.IsSet()) { e = parent.OwnerDocument.CreateElement("TxnNumber"); e.InnerText = _txnNumber.ToXmlString(); parent.AppendChild(e); }
			// Each reference gets its element first and is appended only if the reference wrote
			// children into it, so an allocated but empty AccountRef writes nothing.
			if (_accountRef != null) { e = parent.OwnerDocument.CreateElement("AccountRef"); _accountRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_inventorySiteRef != null) { e = parent.OwnerDocument.CreateElement("InventorySiteRef"); _inventorySiteRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_txnDate != null && _txnDate.IsSet()) { e = parent.OwnerDocument.CreateElement("TxnDate"); e.InnerText = _txnDate.ToXmlString(); parent.AppendChild(e); }
			if (_refNumber != null && _refNumber.IsSet()) { e = parent.OwnerDocument.CreateElement("RefNumber"); e.InnerText = _refNumber.ToXmlString(); parent.AppendChild(e); }
			if (_customerRef != null) { e = parent.OwnerDocument.CreateElement("CustomerRef"); _customerRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_classRef != null) { e = parent.OwnerDocument.CreateElement("ClassRef"); _classRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_memo != null && _memo.IsSet()) { e = parent.OwnerDocument.CreateElement("Memo"); e.InnerText = _memo.ToXmlString(); parent.AppendChild(e); }
			if (_externalGUID != null && _externalGUID.IsSet()) { e = parent.OwnerDocument.CreateElement("ExternalGUID"); e.InnerText = _externalGUID.ToXmlString(); parent.AppendChild(e); }
			// Unlike the references above, each line element is appended before the line fills it.
			// A line with nothing set still yields an empty InventoryAdjustmentLineRet element,
			// and two lines give two sibling elements in list order.
			if (_inventoryAdjustmentLineRetList != null) foreach (InventoryAdjustmentLineRet item in _inventoryAdjustmentLineRetList) { e = parent.OwnerDocument.CreateElement("InventoryAdjustmentLineRet"); parent.AppendChild(e); item.ToXml(e); }
			// Extensions are written after all lines, so the output puts every DataExtRet after
			// the last line even when the input had them interleaved.
			if (_dataExtRetList != null) foreach (DataExtRet item in _dataExtRetList) { e = parent.OwnerDocument.CreateElement("DataExtRet"); parent.AppendChild(e); item.ToXml(e); }
		}

		/// <summary>
		/// Example: a node holding TxnID and two InventoryAdjustmentLineRet children yields _txnID
		/// and a two-item line list in document order. Every other field is null, _dataExtRetList
		/// included.
		/// </summary>
		internal static InventoryAdjustmentRet FromXml(XmlNode node)
		{
			InventoryAdjustmentRet obj = new InventoryAdjustmentRet(false);
			XmlElement el;
			// node[name] checks only direct children and takes the first match, so a second TxnID
			// element is ignored.
			el = node["TxnID"]; if (el != null) { obj._txnID = new QBIDType(false); obj._txnID.SetAsString(el.InnerText); }
			el = node["TimeCreated"]; if (el != null) { obj._timeCreated = new QBDateTimeType(false); obj._timeCreated.SetAsString(el.InnerText); }
			el = node["TimeModified"]; if (el != null) { obj._timeModified = new QBDateTimeType(false); obj._timeModified.SetAsString(el.InnerText); }
			el = node["EditSequence"]; if (el != null) { obj._editSequence = new QBStringType(false); obj._editSequence.SetAsString(el.InnerText); }
			el = node["TxnNumber"]; if (el != null) { obj._txnNumber = new QBIntType(false); obj._txnNumber.SetAsString(el.InnerText); }
			el = node["AccountRef"]; if (el != null) obj._accountRef = QBBaseRef.FromXml(el);
			el = node["InventorySiteRef"]; if (el != null) obj._inventorySiteRef = QBBaseRef.FromXml(el);
			el = node["TxnDate"]; if (el != null) { obj._txnDate = new QBDateType(false); obj._txnDate.SetAsString(el.InnerText); }
			el = node["RefNumber"]; if (el != null) { obj._refNumber = new QBStringType(false); obj._refNumber.SetAsString(el.InnerText); }
			el = node["CustomerRef"]; if (el != null) obj._customerRef = QBBaseRef.FromXml(el);
			el = node["ClassRef"]; if (el != null) obj._classRef = QBBaseRef.FromXml(el);
			el = node["Memo"]; if (el != null) { obj._memo = new QBStringType(false); obj._memo.SetAsString(el.InnerText); }
			el = node["ExternalGUID"]; if (el != null) { obj._externalGUID = new QBGUIDType(false); obj._externalGUID.SetAsString(el.InnerText); }
			// SelectNodes with a bare name matches direct children only, so line elements nested
			// deeper are not collected.
			foreach (XmlNode n in node.SelectNodes("InventoryAdjustmentLineRet")) { if (obj._inventoryAdjustmentLineRetList == null) obj._inventoryAdjustmentLineRetList = new InventoryAdjustmentLineRetList(false); obj._inventoryAdjustmentLineRetList.Add(InventoryAdjustmentLineRet.FromXml(n)); }
			foreach (XmlNode n in node.SelectNodes("DataExtRet")) { if (obj._dataExtRetList == null) obj._dataExtRetList = new DataExtRetList(false); obj._dataExtRetList.Add(DataExtRet.FromXml(n)); }
			return obj;
		}
	}
}
