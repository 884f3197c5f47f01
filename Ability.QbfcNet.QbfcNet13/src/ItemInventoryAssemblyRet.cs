/*
 * Holds an inventory assembly item record as returned in a response and converts it to and from
 * XML. Its fields cover identity and audit values, names and hierarchy (ParentRef, Sublevel),
 * sales and purchase details with their references, stock quantities and costs, an external GUID,
 * the component lines and DataExtRet entries. The constructor with init true creates every wrapper
 * for code that builds a record; FromXml creates a bare record and assigns only the elements
 * present in the input. ToXml writes the set values back in one fixed order, with component lines
 * and then DataExtRet entries last. Each component line is handled by ItemInventoryAssemblyLine's
 * own ToXml and FromXml.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemInventoryAssemblyRet : IItemInventoryAssemblyRet
	{
		/// <summary>
		/// Identity and audit fields. In a parsed record, each stays null unless its element was
		/// present.
		/// </summary>
		private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBStringType _name;
		private QBStringType _fullName;
		private QBStringType _barCodeValue;
		private QBBoolType _isActive;
		/// <summary>
		/// ClassRef and ParentRef are references: in ToXml each gets an element only if
		/// QBBaseRef.ToXml wrote children into it.
		/// </summary>
		private QBBaseRef _classRef;
		private QBBaseRef _parentRef;
		/// <summary>
		/// Sublevel is the only integer-typed field here, so its text goes through
		/// QBIntType.SetAsString and ToXmlString.
		/// </summary>
		private QBIntType _sublevel;
		private QBStringType _manufacturerPartNumber;
		private QBBaseRef _unitOfMeasureSetRef;
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _salesTaxCodeRef;
		private QBStringType _salesDesc;
		/// <summary>
		/// Sales and purchase prices use QBPriceType, as does AverageCost further down.
		/// </summary>
		private QBPriceType _salesPrice;
		private QBBaseRef _incomeAccountRef;
		private QBStringType _purchaseDesc;
		private QBPriceType _purchaseCost;
		private QBBaseRef _purchaseTaxCodeRef;
		/// <summary>
		/// The field name differs in case from its XML element name, COGSAccountRef. The element
		/// name comes only from the string literals in ToXml and FromXml, so renaming the field
		/// does not change it.
		/// </summary>
		private QBBaseRef _cOGSAccountRef;
		private QBBaseRef _prefVendorRef;
		private QBBaseRef _assetAccountRef;
		/// <summary>
		/// BuildPoint, Max and the three stock quantities all use QBQuanType.
		/// </summary>
		private QBQuanType _buildPoint;
		private QBQuanType _max;
		private QBQuanType _quantityOnHand;
		private QBPriceType _averageCost;
		private QBQuanType _quantityOnOrder;
		private QBQuanType _quantityOnSalesOrder;
		private QBGUIDType _externalGUID;
		/// <summary>
		/// The component list has the concrete type so that ToXml and FromXml can call
		/// ItemInventoryAssemblyLine's internal members.
		/// </summary>
		private ItemInventoryAssemblyLineList _itemInventoryAssemblyLineList;
		private DataExtRetList _dataExtRetList;
		private ObjectType _type = new ObjectType(typeof(ItemInventoryAssemblyRet));

		/// <summary>
		/// With init true every wrapper and both lists exist but hold nothing, so ToXml on a fresh
		/// record writes no elements until values are set.
		/// </summary>
		internal ItemInventoryAssemblyRet(bool init)
		{
			// Returning early leaves all fields null. Callers handling a parsed record must check
			// each property for null before using it.
			if (!init) return;
			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_fullName = new QBStringType(true);
			_barCodeValue = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_classRef = new QBBaseRef(true);
			_parentRef = new QBBaseRef(true);
			_sublevel = new QBIntType(true);
			_manufacturerPartNumber = new QBStringType(true);
			_unitOfMeasureSetRef = new QBBaseRef(true);
			_isTaxIncluded = new QBBoolType(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_salesDesc = new QBStringType(true);
			_salesPrice = new QBPriceType(true);
			_incomeAccountRef = new QBBaseRef(true);
			_purchaseDesc = new QBStringType(true);
			_purchaseCost = new QBPriceType(true);
			_purchaseTaxCodeRef = new QBBaseRef(true);
			_cOGSAccountRef = new QBBaseRef(true);
			_prefVendorRef = new QBBaseRef(true);
			_assetAccountRef = new QBBaseRef(true);
			_buildPoint = new QBQuanType(true);
			_max = new QBQuanType(true);
			_quantityOnHand = new QBQuanType(true);
			_averageCost = new QBPriceType(true);
			_quantityOnOrder = new QBQuanType(true);
			_quantityOnSalesOrder = new QBQuanType(true);
			_externalGUID = new QBGUIDType(true);
			_itemInventoryAssemblyLineList = new ItemInventoryAssemblyLineList(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		public IObjectType Type { get { return _type; } }
		public IQBIDType ListID { get { return _listID; } }
		public IQBDateTimeType TimeCreated { get { return _timeCreated; } }
		public IQBDateTimeType TimeModified { get { return _timeModified; } }
		public IQBStringType EditSequence { get { return _editSequence; } }
		public IQBStringType Name { get { return _name; } }
		public IQBStringType FullName { get { return _fullName; } }
		public IQBStringType BarCodeValue { get { return _barCodeValue; } }
		public IQBBoolType IsActive { get { return _isActive; } }
		public IQBBaseRef ClassRef { get { return _classRef; } }
		public IQBBaseRef ParentRef { get { return _parentRef; } }
		public IQBIntType Sublevel { get { return _sublevel; } }
		public IQBStringType ManufacturerPartNumber { get { return _manufacturerPartNumber; } }
		public IQBBaseRef UnitOfMeasureSetRef { get { return _unitOfMeasureSetRef; } }
		public IQBBoolType IsTaxIncluded { get { return _isTaxIncluded; } }
		public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }
		public IQBStringType SalesDesc { get { return _salesDesc; } }
		public IQBPriceType SalesPrice { get { return _salesPrice; } }
		public IQBBaseRef IncomeAccountRef { get { return _incomeAccountRef; } }
		public IQBStringType PurchaseDesc { get { return _purchaseDesc; } }
		public IQBPriceType PurchaseCost { get { return _purchaseCost; } }
		public IQBBaseRef PurchaseTaxCodeRef { get { return _purchaseTaxCodeRef; } }
		public IQBBaseRef COGSAccountRef { get { return _cOGSAccountRef; } }
		public IQBBaseRef PrefVendorRef { get { return _prefVendorRef; } }
		public IQBBaseRef AssetAccountRef { get { return _assetAccountRef; } }
		public IQBQuanType BuildPoint { get { return _buildPoint; } }
		public IQBQuanType Max { get { return _max; } }
		public IQBQuanType QuantityOnHand { get { return _quantityOnHand; } }
		public IQBPriceType AverageCost { get { return _averageCost; } }
		public IQBQuanType QuantityOnOrder { get { return _quantityOnOrder; } }
		public IQBQuanType QuantityOnSalesOrder { get { return _quantityOnSalesOrder; } }
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		public IItemInventoryAssemblyLineList ItemInventoryAssemblyLineList { get { return _itemInventoryAssemblyLineList; } }
		public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }

		/// <summary>
		/// Output order is fixed by the statement order below: identity and audit values first,
		/// then names, hierarchy, sales and purchase details, stock values, GUID, component lines
		/// and DataExtRet entries. Parent must belong to an XmlDocument, because every element is
		/// created through OwnerDocument.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			// Scalar fields use two guards. The null check covers parsed records that lacked the
			// element, and IsSet covers wrappers that exist but were never assigned.
			if (_listID != null && _listID.IsSet()) { e = parent.OwnerDocument.CreateElement("ListID"); e.InnerText = _listID.ToXmlString(); parent.AppendChild(e); }
			if (_timeCreated != null && _timeCreated.IsSet()) { e = parent.OwnerDocument.CreateElement("TimeCreated"); e.InnerText = _timeCreated.ToXmlString(); parent.AppendChild(e); }
			if (_timeModified != null && _timeModified.IsSet()) { e = parent.OwnerDocument.CreateElement("TimeModified"); e.InnerText = _timeModified.ToXmlString(); parent.AppendChild(e); }
			if (_editSequence != null && _editSequence.IsSet()) { e = parent.OwnerDocument.CreateElement("EditSequence"); e.InnerText = _editSequence.ToXmlString(); parent.AppendChild(e); }
			if (_name != null && _name.IsSet()) { e = parent.OwnerDocument.CreateElement("Name"); e.InnerText = _name.ToXmlString(); parent.AppendChild(e); }
			if (_fullName != null && _fullName.IsSet()) { e = parent.OwnerDocument.CreateElement("FullName"); e.InnerText = _fullName.ToXmlString(); parent.AppendChild(e); }
			if (_barCodeValue != null && _barCodeValue.IsSet()) { e = parent.OwnerDocument.CreateElement("BarCodeValue"); e.InnerText = _barCodeValue.ToXmlString(); parent.AppendChild(e); }
			if (_isActive != null && _isActive.IsSet()) { e = parent.OwnerDocument.CreateElement("IsActive"); e.InnerText = _isActive.ToXmlString(); parent.AppendChild(e); }
			// For references, the element is built first, filled by the reference and appended
			// only if it ended up with children. A reference that wrote nothing adds nothing to
			// the parent.
			if (_classRef != null) { e = parent.OwnerDocument.CreateElement("ClassRef"); _classRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_parentRef != null) { e = parent.OwnerDocument.CreateElement("ParentRef"); _parentRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// Sublevel is written when set, regardless of whether ParentRef was emitted; the two
			// are handled independently.
			if (_sublevel != null && _sublevel.IsSet()) { e = parent.OwnerDocument.CreateElement("Sublevel"); e.InnerText = _sublevel.ToXmlString(); parent.AppendChild(e); }
			if (_manufacturerPartNumber != null && _manufacturerPartNumber.IsSet()) { e = parent.OwnerDocument.CreateElement("ManufacturerPartNumber"); e.InnerText = _manufacturerPartNumber.ToXmlString(); parent.AppendChild(e); }
			if (_unitOfMeasureSetRef != null) { e = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRef"); _unitOfMeasureSetRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// Boolean flags are written through ToXmlString, so their textual form is whatever
			// QBBoolType produces.
			if (_isTaxIncluded != null && _isTaxIncluded.IsSet()) { e = parent.OwnerDocument.CreateElement("IsTaxIncluded"); e.InnerText = _isTaxIncluded.ToXmlString(); parent.AppendChild(e); }
			if (_salesTaxCodeRef != null) { e = parent.OwnerDocument.CreateElement("SalesTaxCodeRef"); _salesTaxCodeRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_salesDesc != null && _salesDesc.IsSet()) { e = parent.OwnerDocument.CreateElement("SalesDesc"); e.InnerText = _salesDesc.ToXmlString(); parent.AppendChild(e); }
			if (_salesPrice != null && _salesPrice.IsSet()) { e = parent.OwnerDocument.CreateElement("SalesPrice"); e.InnerText = _salesPrice.ToXmlString(); parent.AppendChild(e); }
			if (_incomeAccountRef != null) { e = parent.OwnerDocument.CreateElement("IncomeAccountRef"); _incomeAccountRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_purchaseDesc != null && _purchaseDesc.IsSet()) { e = parent.OwnerDocument.CreateElement("PurchaseDesc"); e.InnerText = _purchaseDesc.ToXmlString(); parent.AppendChild(e); }
			if (_purchaseCost != null && _purchaseCost.IsSet()) { e = parent.OwnerDocument.CreateElement("PurchaseCost"); e.InnerText = _purchaseCost.ToXmlString(); parent.AppendChild(e); }
			if (_purchaseTaxCodeRef != null) { e = parent.OwnerDocument.CreateElement("PurchaseTaxCodeRef"); _purchaseTaxCodeRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// The element is written as COGSAccountRef even though the field is _cOGSAccountRef,
			// matching the name FromXml looks for.
			if (_cOGSAccountRef != null) { e = parent.OwnerDocument.CreateElement("COGSAccountRef"); _cOGSAccountRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_prefVendorRef != null) { e = parent.OwnerDocument.CreateElement("PrefVendorRef"); _prefVendorRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_assetAccountRef != null) { e = parent.OwnerDocument.CreateElement("AssetAccountRef"); _assetAccountRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// Quantity fields follow the scalar rule. For example, with only QuantityOnHand set,
			// just that one element appears in this group.
			if (_buildPoint != null && _buildPoint.IsSet()) { e = parent.OwnerDocument.CreateElement("BuildPoint"); e.InnerText = _buildPoint.ToXmlString(); parent.AppendChild(e); }
			if (_max != null && _max.IsSet()) { e = parent.OwnerDocument.CreateElement("Max"); e.InnerText = _max.ToXmlString(); parent.AppendChild(e); }
			if (_quantityOnHand != null && _quantityOnHand.IsSet()) { e = parent.OwnerDocument.CreateElement("QuantityOnHand"); e.InnerText = _quantityOnHand.ToXmlString(); parent.AppendChild(e); }
			if (_averageCost != null && _averageCost.IsSet()) { e = parent.OwnerDocument.CreateElement("AverageCost"); e.InnerText = _averageCost.ToXmlString(); parent.AppendChild(e); }
			if (_quantityOnOrder != null && _quantityOnOrder.IsSet()) { e = parent.OwnerDocument.CreateElement("QuantityOnOrder"); e.InnerText = _quantityOnOrder.ToXmlString(); parent.AppendChild(e); }
			if (_quantityOnSalesOrder != null && _quantityOnSalesOrder.IsSet()) { e = parent.OwnerDocument.CreateElement("QuantityOnSalesOrder"); e.InnerText = _quantityOnSalesOrder.ToXmlString(); parent.AppendChild(e); }
			// The GUID is the last scalar written, just before the component lines.
			if (_externalGUID != null && _externalGUID.IsSet()) { e = parent.OwnerDocument.CreateElement("ExternalGUID"); e.InnerText = _externalGUID.ToXmlString(); parent.AppendChild(e); }
			// Each component line is appended as an empty ItemInventoryAssemblyLine element and
			// then filled, so a line with nothing set still leaves an empty element. The foreach
			// cast requires every entry to be an ItemInventoryAssemblyLine.
			if (_itemInventoryAssemblyLineList != null) foreach (ItemInventoryAssemblyLine item in _itemInventoryAssemblyLineList) { e = parent.OwnerDocument.CreateElement("ItemInventoryAssemblyLine"); parent.AppendChild(e); item.ToXml(e); }
			// DataExtRet entries come last and follow the same append-then-fill and cast rules.
			if (_dataExtRetList != null) foreach (DataExtRet item in _dataExtRetList) { e = parent.OwnerDocument.CreateElement("DataExtRet"); parent.AppendChild(e); item.ToXml(e); }
		}

		/// <summary>
		/// Only children of node are read, and node's own name is not checked. Unknown child
		/// elements are ignored.
		/// </summary>
		internal static ItemInventoryAssemblyRet FromXml(XmlNode node)
		{
			// Starting from a bare record means any field whose element is missing stays null
			// instead of holding an unset wrapper.
			ItemInventoryAssemblyRet obj = new ItemInventoryAssemblyRet(false);
			XmlElement el;
			// node["ListID"] returns the first child element of that name or null, so input order
			// does not matter and later duplicates are ignored. A present but empty element still
			// creates the wrapper and passes an empty string to SetAsString.
			el = node["ListID"]; if (el != null) { obj._listID = new QBIDType(false); obj._listID.SetAsString(el.InnerText); }
			el = node["TimeCreated"]; if (el != null) { obj._timeCreated = new QBDateTimeType(false); obj._timeCreated.SetAsString(el.InnerText); }
			el = node["TimeModified"]; if (el != null) { obj._timeModified = new QBDateTimeType(false); obj._timeModified.SetAsString(el.InnerText); }
			el = node["EditSequence"]; if (el != null) { obj._editSequence = new QBStringType(false); obj._editSequence.SetAsString(el.InnerText); }
			el = node["Name"]; if (el != null) { obj._name = new QBStringType(false); obj._name.SetAsString(el.InnerText); }
			el = node["FullName"]; if (el != null) { obj._fullName = new QBStringType(false); obj._fullName.SetAsString(el.InnerText); }
			el = node["BarCodeValue"]; if (el != null) { obj._barCodeValue = new QBStringType(false); obj._barCodeValue.SetAsString(el.InnerText); }
			el = node["IsActive"]; if (el != null) { obj._isActive = new QBBoolType(false); obj._isActive.SetAsString(el.InnerText); }
			// A present reference element is handed whole to QBBaseRef.FromXml, which builds the
			// reference from it.
			el = node["ClassRef"]; if (el != null) obj._classRef = QBBaseRef.FromXml(el);
			el = node["ParentRef"]; if (el != null) obj._parentRef = QBBaseRef.FromXml(el);
			// The Sublevel text is passed unchanged to QBIntType.SetAsString, so any parsing
			// failure arises inside that type.
			el = node["Sublevel"]; if (el != null) { obj._sublevel = new QBIntType(false); obj._sublevel.SetAsString(el.InnerText); }
			el = node["ManufacturerPartNumber"]; if (el != null) { obj._manufacturerPartNumber = new QBStringType(false); obj._manufacturerPartNumber.SetAsString(el.InnerText); }
			el = node["UnitOfMeasureSetRef"]; if (el != null) obj._unitOfMeasureSetRef = QBBaseRef.FromXml(el);
			el = node["IsTaxIncluded"]; if (el != null) { obj._isTaxIncluded = new QBBoolType(false); obj._isTaxIncluded.SetAsString(el.InnerText); }
			el = node["SalesTaxCodeRef"]; if (el != null) obj._salesTaxCodeRef = QBBaseRef.FromXml(el);
			el = node["SalesDesc"]; if (el != null) { obj._salesDesc = new QBStringType(false); obj._salesDesc.SetAsString(el.InnerText); }
			// Price text goes to QBPriceType.SetAsString. PurchaseCost and AverageCost use the
			// same path.
			el = node["SalesPrice"]; if (el != null) { obj._salesPrice = new QBPriceType(false); obj._salesPrice.SetAsString(el.InnerText); }
			el = node["IncomeAccountRef"]; if (el != null) obj._incomeAccountRef = QBBaseRef.FromXml(el);
			el = node["PurchaseDesc"]; if (el != null) { obj._purchaseDesc = new QBStringType(false); obj._purchaseDesc.SetAsString(el.InnerText); }
			el = node["PurchaseCost"]; if (el != null) { obj._purchaseCost = new QBPriceType(false); obj._purchaseCost.SetAsString(el.InnerText); }
			el = node["PurchaseTaxCodeRef"]; if (el != null) obj._purchaseTaxCodeRef = QBBaseRef.FromXml(el);
			// The lookup uses the XML spelling COGSAccountRef, which must match the name ToXml
			// writes for the round trip to keep this reference.
			el = node["COGSAccountRef"]; if (el != null) obj._cOGSAccountRef = QBBaseRef.FromXml(el);
			el = node["PrefVendorRef"]; if (el != null) obj._prefVendorRef = QBBaseRef.FromXml(el);
			el = node["AssetAccountRef"]; if (el != null) obj._assetAccountRef = QBBaseRef.FromXml(el);
			// Each stock quantity is read independently; none is derived from another.
			el = node["BuildPoint"]; if (el != null) { obj._buildPoint = new QBQuanType(false); obj._buildPoint.SetAsString(el.InnerText); }
			el = node["Max"]; if (el != null) { obj._max = new QBQuanType(false); obj._max.SetAsString(el.InnerText); }
			el = node["QuantityOnHand"]; if (el != null) { obj._quantityOnHand = new QBQuanType(false); obj._quantityOnHand.SetAsString(el.InnerText); }
			el = node["AverageCost"]; if (el != null) { obj._averageCost = new QBPriceType(false); obj._averageCost.SetAsString(el.InnerText); }
			el = node["QuantityOnOrder"]; if (el != null) { obj._quantityOnOrder = new QBQuanType(false); obj._quantityOnOrder.SetAsString(el.InnerText); }
			el = node["QuantityOnSalesOrder"]; if (el != null) { obj._quantityOnSalesOrder = new QBQuanType(false); obj._quantityOnSalesOrder.SetAsString(el.InnerText); }
			el = node["ExternalGUID"]; if (el != null) { obj._externalGUID = new QBGUIDType(false); obj._externalGUID.SetAsString(el.InnerText); }
			// Component lines are parsed in document order. For example, two
			// ItemInventoryAssemblyLine children give a two-entry list, while none leaves the list
			// property null rather than empty.
			foreach (XmlNode n in node.SelectNodes("ItemInventoryAssemblyLine")) { if (obj._itemInventoryAssemblyLineList == null) obj._itemInventoryAssemblyLineList = new ItemInventoryAssemblyLineList(false); obj._itemInventoryAssemblyLineList.Add(ItemInventoryAssemblyLine.FromXml(n)); }
			// The DataExtRet list is likewise created only when the first DataExtRet child is
			// found.
			foreach (XmlNode n in node.SelectNodes("DataExtRet")) { if (obj._dataExtRetList == null) obj._dataExtRetList = new DataExtRetList(false); obj._dataExtRetList.Add(DataExtRet.FromXml(n)); }
			// A record parsed and then written with ToXml re-emits its elements in ToXml's fixed
			// order, which may differ from the input order.
			return obj;
		}
	}
}
