/*
 * Holds the fields of an add request for a fixed-asset item and converts them to and from XML.
 * Each field is an optional wrapper. The constructor either builds every wrapper empty or leaves
 * them all null. FromXml uses the null form, so only elements found in the input get a wrapper.
 * ToXml walks the fields in a fixed sequence. It writes a plain value only when its wrapper
 * reports IsSet, and a nested part only when that part produced child content. IncludeRetElement
 * entries are the exception: ToXml places them one level above the target node.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemFixedAssetAdd : IItemFixedAssetAdd
	{
		/// <summary>
		/// Each field stays null until the constructor runs with init true or FromXml finds the
		/// matching element. The getters below return these references as they are, so a parsed
		/// instance can hand back null for any element that was absent.
		/// </summary>
		private QBStringType _name;
		private BarCode _barCode;
		private QBBoolType _isActive;
		private QBBaseRef _classRef;
		private QBENAcquiredAsType _acquiredAs;
		private QBStringType _purchaseDesc;
		private QBDateType _purchaseDate;
		private QBPriceType _purchaseCost;
		private QBStringType _vendorOrPayeeName;
		private QBBaseRef _assetAccountRef;
		private FixedAssetSalesInfo _fixedAssetSalesInfo;
		private QBStringType _assetDesc;
		private QBStringType _location;
		private QBStringType _pONumber;
		private QBStringType _serialNumber;
		private QBDateType _warrantyExpDate;
		private QBStringType _notes;
		private QBStringType _assetNumber;
		private QBAmountType _costBasis;
		private QBAmountType _yearEndAccumulatedDepreciation;
		private QBAmountType _yearEndBookValue;
		private QBGUIDType _externalGUID;
		private BSTRList _includeRetElementList;
		/// <summary>
		/// Created by the field initializer rather than the constructor, so it exists on both the
		/// init path and the parse path.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ItemFixedAssetAdd));

		/// <summary>
		/// With init false every field except _type stays null, which FromXml relies on so that
		/// absent elements remain null. With init true each wrapper is built empty, ready for a
		/// caller to fill through the getters.
		/// </summary>
		internal ItemFixedAssetAdd(bool init)
		{
			if (!init) return;
			_name = new QBStringType(true);
			_barCode = new BarCode(true);
			_isActive = new QBBoolType(true);
			_classRef = new QBBaseRef(true);
			_acquiredAs = new QBENAcquiredAsType(true);
			_purchaseDesc = new QBStringType(true);
			_purchaseDate = new QBDateType(true);
			_purchaseCost = new QBPriceType(true);
			_vendorOrPayeeName = new QBStringType(true);
			_assetAccountRef = new QBBaseRef(true);
			_fixedAssetSalesInfo = new FixedAssetSalesInfo(true);
			_assetDesc = new QBStringType(true);
			_location = new QBStringType(true);
			_pONumber = new QBStringType(true);
			_serialNumber = new QBStringType(true);
			_warrantyExpDate = new QBDateType(true);
			_notes = new QBStringType(true);
			_assetNumber = new QBStringType(true);
			_costBasis = new QBAmountType(true);
			_yearEndAccumulatedDepreciation = new QBAmountType(true);
			_yearEndBookValue = new QBAmountType(true);
			_externalGUID = new QBGUIDType(true);
			_includeRetElementList = new BSTRList(true);
		}

		/// <summary>
		/// The getters expose the wrapper objects themselves, so callers set values by changing the
		/// returned object. There are no setters, and only the constructor and FromXml assign these
		/// fields.
		/// </summary>
		public IObjectType Type { get { return _type; } }
		public IQBStringType Name { get { return _name; } }
		public IBarCode BarCode { get { return _barCode; } }
		public IQBBoolType IsActive { get { return _isActive; } }
		public IQBBaseRef ClassRef { get { return _classRef; } }
		public IQBENAcquiredAsType AcquiredAs { get { return _acquiredAs; } }
		public IQBStringType PurchaseDesc { get { return _purchaseDesc; } }
		public IQBDateType PurchaseDate { get { return _purchaseDate; } }
		public IQBPriceType PurchaseCost { get { return _purchaseCost; } }
		public IQBStringType VendorOrPayeeName { get { return _vendorOrPayeeName; } }
		public IQBBaseRef AssetAccountRef { get { return _assetAccountRef; } }
		public IFixedAssetSalesInfo FixedAssetSalesInfo { get { return _fixedAssetSalesInfo; } }
		public IQBStringType AssetDesc { get { return _assetDesc; } }
		public IQBStringType Location { get { return _location; } }
		public IQBStringType PONumber { get { return _pONumber; } }
		public IQBStringType SerialNumber { get { return _serialNumber; } }
		public IQBDateType WarrantyExpDate { get { return _warrantyExpDate; } }
		public IQBStringType Notes { get { return _notes; } }
		public IQBStringType AssetNumber { get { return _assetNumber; } }
		public IQBAmountType CostBasis { get { return _costBasis; } }
		public IQBAmountType YearEndAccumulatedDepreciation { get { return _yearEndAccumulatedDepreciation; } }
		public IQBAmountType YearEndBookValue { get { return _yearEndBookValue; } }
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

		/// <summary>
		/// Appends one child element per populated field to parent, in the order of the lines
		/// below, so moving a line changes the element order in the output. A plain value needs
		/// both a non-null wrapper and IsSet. A nested part (BarCode, ClassRef, AssetAccountRef,
		/// FixedAssetSalesInfo) writes into a fresh element that is attached only if it gained
		/// children, so an untouched nested part leaves no empty tag.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			// ToXmlString supplies the text form, and assigning it through InnerText means
			// characters such as & and < are escaped when the document is written.
			if (_name != null && _name.IsSet()) { e = parent.OwnerDocument.CreateElement("Name"); e.InnerText = _name.ToXmlString(); parent.AppendChild(e); }
			if (_barCode != null) { e = parent.OwnerDocument.CreateElement("BarCode"); _barCode.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_isActive != null && _isActive.IsSet()) { e = parent.OwnerDocument.CreateElement("IsActive"); e.InnerText = _isActive.ToXmlString(); parent.AppendChild(e); }
			if (_classRef != null) { e = parent.OwnerDocument.CreateElement("ClassRef"); _classRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_acquiredAs != null && _acquiredAs.IsSet()) { e = parent.OwnerDocument.CreateElement("AcquiredAs"); e.InnerText = _acquiredAs.ToXmlString(); parent.AppendChild(e); }
			if (_purchaseDesc != null && _purchaseDesc.IsSet()) { e = parent.OwnerDocument.CreateElement("PurchaseDesc"); e.InnerText = _purchaseDesc.ToXmlString(); parent.AppendChild(e); }
			if (_purchaseDate != null && _purchaseDate.IsSet()) { e = parent.OwnerDocument.CreateElement("PurchaseDate"); e.InnerText = _purchaseDate.ToXmlString(); parent.AppendChild(e); }
			if (_purchaseCost != null && _purchaseCost.IsSet()) { e = parent.OwnerDocument.CreateElement("PurchaseCost"); e.InnerText = _purchaseCost.ToXmlString(); parent.AppendChild(e); }
			if (_vendorOrPayeeName != null && _vendorOrPayeeName.IsSet()) { e = parent.OwnerDocument.CreateElement("VendorOrPayeeName"); e.InnerText = _vendorOrPayeeName.ToXmlString(); parent.AppendChild(e); }
			if (_assetAccountRef != null) { e = parent.OwnerDocument.CreateElement("AssetAccountRef"); _assetAccountRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_fixedAssetSalesInfo != null) { e = parent.OwnerDocument.CreateElement("FixedAssetSalesInfo"); _fixedAssetSalesInfo.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_assetDesc != null && _assetDesc.IsSet()) { e = parent.OwnerDocument.CreateElement("AssetDesc"); e.InnerText = _assetDesc.ToXmlString(); parent.AppendChild(e); }
			if (_location != null && _location.IsSet()) { e = parent.OwnerDocument.CreateElement("Location"); e.InnerText = _location.ToXmlString(); parent.AppendChild(e); }
			if (_pONumber != null && _pONumber.IsSet()) { e = parent.OwnerDocument.CreateElement("PONumber"); e.InnerText = _pONumber.ToXmlString(); parent.AppendChild(e); }
			if (_serialNumber != null && _serialNumber.IsSet()) { e = parent.OwnerDocument.CreateElement("SerialNumber"); e.InnerText = _serialNumber.ToXmlString(); parent.AppendChild(e); }
			if (_warrantyExpDate != null && _warrantyExpDate.IsSet()) { e = parent.OwnerDocument.CreateElement("WarrantyExpDate"); e.InnerText = _warrantyExpDate.ToXmlString(); parent.AppendChild(e); }
			if (_notes != null && _notes.IsSet()) { e = parent.OwnerDocument.CreateElement("Notes"); e.InnerText = _notes.ToXmlString(); parent.AppendChild(e); }
			if (_assetNumber != null && _assetNumber.IsSet()) { e = parent.OwnerDocument.CreateElement("AssetNumber"); e.InnerText = _assetNumber.ToXmlString(); parent.AppendChild(e); }
			if (_costBasis != null && _costBasis.IsSet()) { e = parent.OwnerDocument.CreateElement("CostBasis"); e.InnerText = _costBasis.ToXmlString(); parent.AppendChild(e); }
			if (_yearEndAccumulatedDepreciation != null && _yearEndAccumulatedDepreciation.IsSet()) { e = parent.OwnerDocument.CreateElement("YearEndAccumulatedDepreciation"); e.InnerText = _yearEndAccumulatedDepreciation.ToXmlString(); parent.AppendChild(e); }
			if (_yearEndBookValue != null && _yearEndBookValue.IsSet()) { e = parent.OwnerDocument.CreateElement("YearEndBookValue"); e.InnerText = _yearEndBookValue.ToXmlString(); parent.AppendChild(e); }
			if (_externalGUID != null && _externalGUID.IsSet()) { e = parent.OwnerDocument.CreateElement("ExternalGUID"); e.InnerText = _externalGUID.ToXmlString(); parent.AppendChild(e); }
			// IncludeRetElement entries go to parent.ParentNode, so they land as siblings of
			// parent rather than inside it, and parent must already be attached to a node or the
			// dereference throws. Each string in the list becomes its own element in list order;
			// an empty list writes nothing.
			if (_includeRetElementList != null) foreach (string item in _includeRetElementList) { e = parent.OwnerDocument.CreateElement("IncludeRetElement"); e.InnerText = item; parent.ParentNode.AppendChild(e); }
		}

		/// <summary>
		/// Builds an instance from node's child elements, starting from the null-field form so that
		/// any element missing from node leaves its field null. The indexer node[name] returns the
		/// first direct child element with that name, so repeats beyond the first are ignored. For
		/// example, input holding only &lt;Name&gt; and &lt;Notes&gt; yields _name and _notes
		/// filled through SetAsString and every other field null.
		/// </summary>
		internal static ItemFixedAssetAdd FromXml(XmlNode node)
		{
			ItemFixedAssetAdd obj = new ItemFixedAssetAdd(false);
			XmlElement el;
			// Each plain value gets a fresh wrapper with init false and takes the raw element
			// text; any parsing or checking of that text is left to SetAsString.
			el = node["Name"]; if (el != null) { obj._name = new QBStringType(false); obj._name.SetAsString(el.InnerText); }
			// Nested parts hand the whole child element to their own FromXml.
			el = node["BarCode"]; if (el != null) obj._barCode = global::Ability.QbfcNet.QbfcNet13.BarCode.FromXml(el);
			el = node["IsActive"]; if (el != null) { obj._isActive = new QBBoolType(false); obj._isActive.SetAsString(el.InnerText); }
			el = node["ClassRef"]; if (el != null) obj._classRef = QBBaseRef.FromXml(el);
			el = node["AcquiredAs"]; if (el != null) { obj._acquiredAs = new QBENAcquiredAsType(false); obj._acquiredAs.SetAsString(el.InnerText); }
			el = node["PurchaseDesc"]; if (el != null) { obj._purchaseDesc = new QBStringType(false); obj._purchaseDesc.SetAsString(el.InnerText); }
			el = node["PurchaseDate"]; if (el != null) { obj._purchaseDate = new QBDateType(false); obj._purchaseDate.SetAsString(el.InnerText); }
			el = node["PurchaseCost"]; if (el != null) { obj._purchaseCost = new QBPriceType(false); obj._purchaseCost.SetAsString(el.InnerText); }
			el = node["VendorOrPayeeName"]; if (el != null) { obj._vendorOrPayeeName = new QBStringType(false); obj._vendorOrPayeeName.SetAsString(el.InnerText); }
			el = node["AssetAccountRef"]; if (el != null) obj._assetAccountRef = QBBaseRef.FromXml(el);
			el = node["FixedAssetSalesInfo"]; if (el != null) obj._fixedAssetSalesInfo = global::Ability.QbfcNet.QbfcNet13.FixedAssetSalesInfo.FromXml(el);
			el = node["AssetDesc"]; if (el != null) { obj._assetDesc = new QBStringType(false); obj._assetDesc.SetAsString(el.InnerText); }
			el = node["Location"]; if (el != null) { obj._location = new QBStringType(false); obj._location.SetAsString(el.InnerText); }
			el = node["PONumber"]; if (el != null) { obj._pONumber = new QBStringType(false); obj._pONumber.SetAsString(el.InnerText); }
			el = node["SerialNumber"]; if (el != null) { obj._serialNumber = new QBStringType(false); obj._serialNumber.SetAsString(el.InnerText); }
			el = node["WarrantyExpDate"]; if (el != null) { obj._warrantyExpDate = new QBDateType(false); obj._warrantyExpDate.SetAsString(el.InnerText); }
			el = node["Notes"]; if (el != null) { obj._notes = new QBStringType(false); obj._notes.SetAsString(el.InnerText); }
			el = node["AssetNumber"]; if (el != null) { obj._assetNumber = new QBStringType(false); obj._assetNumber.SetAsString(el.InnerText); }
			el = node["CostBasis"]; if (el != null) { obj._costBasis = new QBAmountType(false); obj._costBasis.SetAsString(el.InnerText); }
			el = node["YearEndAccumulatedDepreciation"]; if (el != null) { obj._yearEndAccumulatedDepreciation = new QBAmountType(false); obj._yearEndAccumulatedDepreciation.SetAsString(el.InnerText); }
			el = node["YearEndBookValue"]; if (el != null) { obj._yearEndBookValue = new QBAmountType(false); obj._yearEndBookValue.SetAsString(el.InnerText); }
			el = node["ExternalGUID"]; if (el != null) { obj._externalGUID = new QBGUIDType(false); obj._externalGUID.SetAsString(el.InnerText); }
			// Reads every IncludeRetElement child of node, not only the first. The list is created
			// on the first match, so with no matches it stays null and ToXml skips it.
			foreach (XmlNode n in node.SelectNodes("IncludeRetElement")) { if (obj._includeRetElementList == null) obj._includeRetElementList = new BSTRList(false); obj._includeRetElementList.Add(n.InnerText); }
			return obj;
		}
	}
}
