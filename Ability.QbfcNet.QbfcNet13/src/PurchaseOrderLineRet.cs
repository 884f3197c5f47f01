/*
 * Converts one purchase-order line between an XML element and typed fields, and keeps a list of
 * such lines. FromXml starts from an instance whose fields are all null and creates a field only
 * for each child element it finds. ToXml walks the fields in a fixed order and appends one child
 * element per field that has something to write. Plain value fields are written when IsSet() is
 * true, reference fields when they produce child nodes, and the DataExtRet collection once per
 * item. PurchaseOrderLineRetList.Append is the other way to get an instance, and there every field
 * is created up front.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{

	#region PurchaseOrderLineRet
	/// <summary>
	/// <para>Object class to hold members of &lt;PurchaseOrderLineRet&gt;:</para>
	/// </summary>
	public class PurchaseOrderLineRet : IPurchaseOrderLineRet
	{
		/// <summary>
		/// Type metadata for this class, created once per instance and returned by the Type
		/// property.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(PurchaseOrderLineRet));

		/// <summary>
		/// <para>Gets object type.</para>
		/// </summary>
		public IObjectType Type { get { return this._type; } }

		/// <summary>
		/// One field per child element of the line. A null field means the element was absent from
		/// the parsed XML, and every public getter below then returns null. Code reading a parsed
		/// line must null-check each property.
		/// </summary>
		QBIDType _txnLineID;
		QBBaseRef _itemRef;
		QBStringType _manufacturerPartNumber;
		QBStringType _desc;
		QBQuanType _quantity;
		QBStringType _unitOfMeasure;
		QBBaseRef _overrideUOMSetRef;
		QBPriceType _rate;
		QBBaseRef _classRef;
		QBAmountType _amount;
		QBAmountType _taxAmount;
		QBBaseRef _inventorySiteLocationRef;
		QBBaseRef _customerRef;
		QBDateType _serviceDate;
		QBBaseRef _salesTaxCodeRef;
		QBQuanType _receivedQuantity;
		QBQuanType _unbilledQuantity;
		QBBoolType _isBilled;
		QBBoolType _isManuallyClosed;
		QBStringType _other1;
		QBStringType _other2;
		DataExtRetList _dataExtRetList;

		/// <summary>
		/// With init false every field stays null, and FromXml fills in only the elements it finds.
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal PurchaseOrderLineRet(bool init)
		{
			// The false path is taken only by FromXml, which must not get pre-built values: ToXml
			// writes any field that is non-null and set, so a pre-built value could bring out an
			// element the input never had.
			if (!init)
			{
				return ;
			}

			// The true path, used by Append, creates every field, so a caller can fill values
			// through the getters without null checks. ToXml still leaves out the ones whose
			// IsSet() stays false and the references that produce no child nodes.
			this._txnLineID = new QBIDType(true);
			this._itemRef = new QBBaseRef(true);
			this._manufacturerPartNumber = new QBStringType(true);
			this._desc = new QBStringType(true);
			this._quantity = new QBQuanType(true);
			this._unitOfMeasure = new QBStringType(true);
			this._overrideUOMSetRef = new QBBaseRef(true);
			this._rate = new QBPriceType(true);
			this._classRef = new QBBaseRef(true);
			this._amount = new QBAmountType(true);
			this._taxAmount = new QBAmountType(true);
			this._inventorySiteLocationRef = new QBBaseRef(true);
			this._customerRef = new QBBaseRef(true);
			this._serviceDate = new QBDateType(true);
			this._salesTaxCodeRef = new QBBaseRef(true);
			this._receivedQuantity = new QBQuanType(true);
			this._unbilledQuantity = new QBQuanType(true);
			this._isBilled = new QBBoolType(true);
			this._isManuallyClosed = new QBBoolType(true);
			this._other1 = new QBStringType(true);
			this._other2 = new QBStringType(true);
			this._dataExtRetList = new DataExtRetList(true);
		}


		/// <summary>
		/// <para>Gets value for &lt;TxnLineID&gt;.</para>
		/// </summary>
		[XmlElement("TxnLineID")]
		public IQBIDType TxnLineID { get { return this._txnLineID; } }

		/// <summary>
		/// <para>Gets ref object for &lt;ItemRef&gt;.</para>
		/// </summary>
		[XmlElement("ItemRef")]
		public IQBBaseRef ItemRef { get { return this._itemRef; } }

		/// <summary>
		/// <para>Gets value for &lt;ManufacturerPartNumber&gt;.</para>
		/// </summary>
		[XmlElement("ManufacturerPartNumber")]
		public IQBStringType ManufacturerPartNumber { get { return this._manufacturerPartNumber; } }

		/// <summary>
		/// <para>Gets value for &lt;Desc&gt;.</para>
		/// </summary>
		[XmlElement("Desc")]
		public IQBStringType Desc { get { return this._desc; } }

		/// <summary>
		/// <para>Gets value for &lt;Quantity&gt;.</para>
		/// </summary>
		[XmlElement("Quantity")]
		public IQBQuanType Quantity { get { return this._quantity; } }

		/// <summary>
		/// <para>Gets value for &lt;UnitOfMeasure&gt;.</para>
		/// </summary>
		[XmlElement("UnitOfMeasure")]
		public IQBStringType UnitOfMeasure { get { return this._unitOfMeasure; } }

		/// <summary>
		/// <para>Gets ref object for &lt;OverrideUOMSetRef&gt;.</para>
		/// </summary>
		[XmlElement("OverrideUOMSetRef")]
		public IQBBaseRef OverrideUOMSetRef { get { return this._overrideUOMSetRef; } }

		/// <summary>
		/// <para>Gets value for &lt;Rate&gt;.</para>
		/// </summary>
		[XmlElement("Rate")]
		public IQBPriceType Rate { get { return this._rate; } }

		/// <summary>
		/// <para>Gets ref object for &lt;ClassRef&gt;.</para>
		/// </summary>
		[XmlElement("ClassRef")]
		public IQBBaseRef ClassRef { get { return this._classRef; } }

		/// <summary>
		/// <para>Gets value for &lt;Amount&gt;.</para>
		/// </summary>
		[XmlElement("Amount")]
		public IQBAmountType Amount { get { return this._amount; } }

		/// <summary>
		/// <para>Gets value for &lt;TaxAmount&gt;.</para>
		/// </summary>
		[XmlElement("TaxAmount")]
		public IQBAmountType TaxAmount { get { return this._taxAmount; } }

		/// <summary>
		/// <para>Gets ref object for &lt;InventorySiteLocationRef&gt;.</para>
		/// </summary>
		[XmlElement("InventorySiteLocationRef")]
		public IQBBaseRef InventorySiteLocationRef { get { return this._inventorySiteLocationRef; } }

		/// <summary>
		/// <para>Gets ref object for &lt;CustomerRef&gt;.</para>
		/// </summary>
		[XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef { get { return this._customerRef; } }

		/// <summary>
		/// <para>Gets value for &lt;ServiceDate&gt;.</para>
		/// </summary>
		[XmlElement("ServiceDate")]
		public IQBDateType ServiceDate { get { return this._serviceDate; } }

		/// <summary>
		/// <para>Gets ref object for &lt;SalesTaxCodeRef&gt;.</para>
		/// </summary>
		[XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef { get { return this._salesTaxCodeRef; } }

		/// <summary>
		/// <para>Gets value for &lt;ReceivedQuantity&gt;.</para>
		/// </summary>
		[XmlElement("ReceivedQuantity")]
		public IQBQuanType ReceivedQuantity { get { return this._receivedQuantity; } }

		/// <summary>
		/// <para>Gets value for &lt;UnbilledQuantity&gt;.</para>
		/// </summary>
		[XmlElement("UnbilledQuantity")]
		public IQBQuanType UnbilledQuantity { get { return this._unbilledQuantity; } }

		/// <summary>
		/// <para>Gets value for &lt;IsBilled&gt;.</para>
		/// </summary>
		[XmlElement("IsBilled")]
		public IQBBoolType IsBilled { get { return this._isBilled; } }

		/// <summary>
		/// <para>Gets value for &lt;IsManuallyClosed&gt;.</para>
		/// </summary>
		[XmlElement("IsManuallyClosed")]
		public IQBBoolType IsManuallyClosed { get { return this._isManuallyClosed; } }

		/// <summary>
		/// <para>Gets value for &lt;Other1&gt;.</para>
		/// </summary>
		[XmlElement("Other1")]
		public IQBStringType Other1 { get { return this._other1; } }

		/// <summary>
		/// <para>Gets value for &lt;Other2&gt;.</para>
		/// </summary>
		[XmlElement("Other2")]
		public IQBStringType Other2 { get { return this._other2; } }

		/// <summary>
		/// <para>Collection warpper for &lt;DataExtRet&gt;.</para>
		/// </summary>
		[XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList { get { return this._dataExtRetList; } }

		/// <summary>
		/// Appends this line's child elements to parent in the order of the code below, so moving a
		/// block changes the element order of the output. Elements are created with
		/// parent.OwnerDocument, so parent must be a node inside a document. An XmlDocument passed
		/// as parent has a null OwnerDocument and would throw.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// Pattern for plain value fields: skip when null or not set. Otherwise the element is
			// appended even when ToXmlString returns null, which gives an empty element rather
			// than none.
			if (this._txnLineID != null && this._txnLineID.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("TxnLineID");
				string val = this._txnLineID.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}

			// Pattern for reference fields: no IsSet check here. The element is built detached,
			// the reference writes its children into it, and it is appended only if it gained at
			// least one child. A reference with nothing filled in therefore emits nothing, even on
			// an Append-created line.
			QBBaseRef refObj;
			{
				if ((refObj = this._itemRef) != null) {
					System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("ItemRef");
					refObj.ToXml(node);
					if (node.HasChildNodes) {
						parent.AppendChild(node);
					}
				}
			}
			if (this._manufacturerPartNumber != null && this._manufacturerPartNumber.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("ManufacturerPartNumber");
				string val = this._manufacturerPartNumber.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}
			if (this._desc != null && this._desc.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("Desc");
				string val = this._desc.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}
			if (this._quantity != null && this._quantity.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("Quantity");
				string val = this._quantity.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}
			if (this._unitOfMeasure != null && this._unitOfMeasure.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("UnitOfMeasure");
				string val = this._unitOfMeasure.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}

			// Same reference pattern. The numbered locals differ only in name, and each block
			// could reuse one variable.
			QBBaseRef refObj3;
			{
				if ((refObj3 = this._overrideUOMSetRef) != null) {
					System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
					refObj3.ToXml(node);
					if (node.HasChildNodes) {
						parent.AppendChild(node);
					}
				}
			}
			// Rate is written between OverrideUOMSetRef and ClassRef, following the order of the
			// field blocks.
			if (this._rate != null && this._rate.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("Rate");
				string val = this._rate.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}

			// ClassRef uses the reference pattern, so it is omitted when its ToXml adds no
			// children.
			QBBaseRef refObj4;
			{
				if ((refObj4 = this._classRef) != null) {
					System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("ClassRef");
					refObj4.ToXml(node);
					if (node.HasChildNodes) {
						parent.AppendChild(node);
					}
				}
			}
			// Amount and TaxAmount share QBAmountType but are checked and written independently,
			// so either can appear without the other.
			if (this._amount != null && this._amount.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("Amount");
				string val = this._amount.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}
			if (this._taxAmount != null && this._taxAmount.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("TaxAmount");
				string val = this._taxAmount.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}

			// InventorySiteLocationRef and CustomerRef follow one after the other, each appended
			// only when non-empty.
			QBBaseRef refObj7;
			{
				if ((refObj7 = this._inventorySiteLocationRef) != null) {
					System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
					refObj7.ToXml(node);
					if (node.HasChildNodes) {
						parent.AppendChild(node);
					}
				}
			}

			QBBaseRef refObj8;
			{
				if ((refObj8 = this._customerRef) != null) {
					System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("CustomerRef");
					refObj8.ToXml(node);
					if (node.HasChildNodes) {
						parent.AppendChild(node);
					}
				}
			}
			// ServiceDate text comes entirely from QBDateType.ToXmlString. This method does no
			// date formatting of its own.
			if (this._serviceDate != null && this._serviceDate.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("ServiceDate");
				string val = this._serviceDate.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}

			// SalesTaxCodeRef is the last reference field written.
			QBBaseRef refObj10;
			{
				if ((refObj10 = this._salesTaxCodeRef) != null) {
					System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
					refObj10.ToXml(node);
					if (node.HasChildNodes) {
						parent.AppendChild(node);
					}
				}
			}
			// ReceivedQuantity and UnbilledQuantity are separate values. Nothing here checks them
			// against Quantity.
			if (this._receivedQuantity != null && this._receivedQuantity.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("ReceivedQuantity");
				string val = this._receivedQuantity.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}
			if (this._unbilledQuantity != null && this._unbilledQuantity.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("UnbilledQuantity");
				string val = this._unbilledQuantity.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}
			// IsBilled and IsManuallyClosed emit whatever text QBBoolType.ToXmlString yields when
			// set.
			if (this._isBilled != null && this._isBilled.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("IsBilled");
				string val = this._isBilled.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}
			if (this._isManuallyClosed != null && this._isManuallyClosed.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("IsManuallyClosed");
				string val = this._isManuallyClosed.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}
			// Other1 and Other2 are written as plain string elements after the flags.
			if (this._other1 != null && this._other1.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("Other1");
				string val = this._other1.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}
			if (this._other2 != null && this._other2.IsSet()) {
				System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("Other2");
				string val = this._other2.ToXmlString();
				if (val != null) {
					node.InnerText = val;
				}
				parent.AppendChild(node);
			}

			// Unlike references, each DataExtRet element is appended to parent before the item
			// fills it, so every item yields an element even if it writes no children. A null or
			// empty collection writes nothing. Example: a list of 3 items writes 3 sibling
			// DataExtRet elements after Other2.
			DataExtRetList coll;
			{
				if ((coll = this._dataExtRetList) != null) {
					foreach (DataExtRet item in coll) {
						System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("DataExtRet");
						parent.AppendChild(node);
						item.ToXml(node);
					}
				}
			}
		}

		/// <summary>
		/// Builds a line from node's child elements. Each lookup is by name, so the order of
		/// elements in the input does not matter, and elements with unknown names are ignored. The
		/// indexer node["X"] returns only the first child element named X, so a repeated
		/// single-value element keeps its first occurrence. Raw InnerText is handed to SetAsString,
		/// leaving any parsing or validation to the value types. Example: input with only a
		/// Quantity child and two DataExtRet children sets _quantity and a two-item
		/// _dataExtRetList. Every other field stays null, so ToXml later writes just those
		/// elements.
		/// </summary>
		internal static PurchaseOrderLineRet FromXml(System.Xml.XmlNode node)
		{
			PurchaseOrderLineRet obj = new PurchaseOrderLineRet(false);

			// element and childNode refer to the same object. The null test on element guards the
			// InnerText read on childNode.
			System.Xml.XmlElement element = node["TxnLineID"];
			System.Xml.XmlNode childNode = element;
			if (element != null) {
				obj._txnLineID = new QBIDType(false);
				obj._txnLineID.SetAsString(childNode.InnerText);
			}

			// References are parsed by QBBaseRef.FromXml from the whole child element, not from
			// its text.
			System.Xml.XmlElement element2 = node["ItemRef"];
			System.Xml.XmlNode childNode2 = element2;
			if (element2 != null) {
				obj._itemRef = QBBaseRef.FromXml(childNode2);
			}

			// An element that is present but empty still creates the field, with an empty
			// InnerText passed to SetAsString. This differs from an absent element, which leaves
			// the field null.
			System.Xml.XmlElement element3 = node["ManufacturerPartNumber"];
			System.Xml.XmlNode childNode3 = element3;
			if (element3 != null) {
				obj._manufacturerPartNumber = new QBStringType(false);
				obj._manufacturerPartNumber.SetAsString(childNode3.InnerText);
			}

			System.Xml.XmlElement element4 = node["Desc"];
			System.Xml.XmlNode childNode4 = element4;
			if (element4 != null) {
				obj._desc = new QBStringType(false);
				obj._desc.SetAsString(childNode4.InnerText);
			}

			System.Xml.XmlElement element5 = node["Quantity"];
			System.Xml.XmlNode childNode5 = element5;
			if (element5 != null) {
				obj._quantity = new QBQuanType(false);
				obj._quantity.SetAsString(childNode5.InnerText);
			}

			System.Xml.XmlElement element6 = node["UnitOfMeasure"];
			System.Xml.XmlNode childNode6 = element6;
			if (element6 != null) {
				obj._unitOfMeasure = new QBStringType(false);
				obj._unitOfMeasure.SetAsString(childNode6.InnerText);
			}

			// Same reference handling as ItemRef, for OverrideUOMSetRef.
			System.Xml.XmlElement element7 = node["OverrideUOMSetRef"];
			System.Xml.XmlNode childNode7 = element7;
			if (element7 != null) {
				obj._overrideUOMSetRef = QBBaseRef.FromXml(childNode7);
			}

			// Rate, Amount and TaxAmount each keep their own text. This method does not derive one
			// value from the others.
			System.Xml.XmlElement element8 = node["Rate"];
			System.Xml.XmlNode childNode8 = element8;
			if (element8 != null) {
				obj._rate = new QBPriceType(false);
				obj._rate.SetAsString(childNode8.InnerText);
			}

			System.Xml.XmlElement element9 = node["ClassRef"];
			System.Xml.XmlNode childNode9 = element9;
			if (element9 != null) {
				obj._classRef = QBBaseRef.FromXml(childNode9);
			}

			System.Xml.XmlElement element10 = node["Amount"];
			System.Xml.XmlNode childNode10 = element10;
			if (element10 != null) {
				obj._amount = new QBAmountType(false);
				obj._amount.SetAsString(childNode10.InnerText);
			}

			System.Xml.XmlElement element11 = node["TaxAmount"];
			System.Xml.XmlNode childNode11 = element11;
			if (element11 != null) {
				obj._taxAmount = new QBAmountType(false);
				obj._taxAmount.SetAsString(childNode11.InnerText);
			}

			// The reference fields are parsed independently, so any subset may be present.
			System.Xml.XmlElement element12 = node["InventorySiteLocationRef"];
			System.Xml.XmlNode childNode12 = element12;
			if (element12 != null) {
				obj._inventorySiteLocationRef = QBBaseRef.FromXml(childNode12);
			}

			System.Xml.XmlElement element13 = node["CustomerRef"];
			System.Xml.XmlNode childNode13 = element13;
			if (element13 != null) {
				obj._customerRef = QBBaseRef.FromXml(childNode13);
			}

			// ServiceDate text goes to QBDateType.SetAsString unchanged.
			System.Xml.XmlElement element14 = node["ServiceDate"];
			System.Xml.XmlNode childNode14 = element14;
			if (element14 != null) {
				obj._serviceDate = new QBDateType(false);
				obj._serviceDate.SetAsString(childNode14.InnerText);
			}

			System.Xml.XmlElement element15 = node["SalesTaxCodeRef"];
			System.Xml.XmlNode childNode15 = element15;
			if (element15 != null) {
				obj._salesTaxCodeRef = QBBaseRef.FromXml(childNode15);
			}

			// The quantity fields are read as text. Zero, negative or malformed values are
			// whatever QBQuanType makes of them.
			System.Xml.XmlElement element16 = node["ReceivedQuantity"];
			System.Xml.XmlNode childNode16 = element16;
			if (element16 != null) {
				obj._receivedQuantity = new QBQuanType(false);
				obj._receivedQuantity.SetAsString(childNode16.InnerText);
			}

			System.Xml.XmlElement element17 = node["UnbilledQuantity"];
			System.Xml.XmlNode childNode17 = element17;
			if (element17 != null) {
				obj._unbilledQuantity = new QBQuanType(false);
				obj._unbilledQuantity.SetAsString(childNode17.InnerText);
			}

			// The boolean flags are read from InnerText like any other value.
			System.Xml.XmlElement element18 = node["IsBilled"];
			System.Xml.XmlNode childNode18 = element18;
			if (element18 != null) {
				obj._isBilled = new QBBoolType(false);
				obj._isBilled.SetAsString(childNode18.InnerText);
			}

			System.Xml.XmlElement element19 = node["IsManuallyClosed"];
			System.Xml.XmlNode childNode19 = element19;
			if (element19 != null) {
				obj._isManuallyClosed = new QBBoolType(false);
				obj._isManuallyClosed.SetAsString(childNode19.InnerText);
			}

			// Other1 and Other2 are independent optional strings.
			System.Xml.XmlElement element20 = node["Other1"];
			System.Xml.XmlNode childNode20 = element20;
			if (element20 != null) {
				obj._other1 = new QBStringType(false);
				obj._other1.SetAsString(childNode20.InnerText);
			}

			System.Xml.XmlElement element21 = node["Other2"];
			System.Xml.XmlNode childNode21 = element21;
			if (element21 != null) {
				obj._other2 = new QBStringType(false);
				obj._other2.SetAsString(childNode21.InnerText);
			}

			// SelectNodes with a bare name selects every direct child named DataExtRet, in
			// document order. Unlike the single-value lookups, repeats are all kept.
			System.Xml.XmlNodeList list = node.SelectNodes("DataExtRet");
			System.Xml.XmlNodeList nodeList;
			// The collection is created only when at least one DataExtRet exists. With none it
			// stays null, and ToXml writes none.
			if ((nodeList = list) != null && nodeList.Count > 0) {
				obj._dataExtRetList = new DataExtRetList(false);
				foreach (System.Xml.XmlNode childNode22 in nodeList) {
					// Each item is parsed by DataExtRet.FromXml and added in input order, so ToXml
					// writes the items back in the same order.
					DataExtRet item = DataExtRet.FromXml(childNode22);
					obj._dataExtRetList.Add(item);
				}
			}

			// The returned line holds only what the input contained.
			return obj;
		}
	}
	#endregion

	#region PurchaseOrderLineRetList
	/// <summary>
	/// <para>Object class to hold list of PurchaseOrderLineRet.</para>
	/// </summary>
	public class PurchaseOrderLineRetList : QBBaseListType<IPurchaseOrderLineRet>, IPurchaseOrderLineRetList
	{
		/// <summary>
		/// Type metadata for the list class, returned by the overridden Type property.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(PurchaseOrderLineRetList));

		/// <summary>
		/// <para>Gets object type.</para>
		/// </summary>
		public override IObjectType Type { get { return this._type; } }

		/// <summary>
		/// The init argument is not used, and the list always starts as whatever the base
		/// constructor creates.
		/// </summary>
		internal PurchaseOrderLineRetList(bool init)
			: base()
		{
		}

		/// <summary>
		/// <para>Create and add to list.</para>
		/// </summary>
		public override IPurchaseOrderLineRet Append()
		{
			// The new line is built with init true, so all of its fields exist. It is added before
			// being returned, so the caller fills it in place and the list already holds it.
			PurchaseOrderLineRet obj = new PurchaseOrderLineRet(true);
			this.Add(obj);
			return obj;
		}
	}
	#endregion
}
