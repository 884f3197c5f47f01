using System;
using System.Xml; 

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	///CreditMemo line preset
	/// </summary>
	public class CreditMemoLineAdd : ICreditMemoLineAdd, IQBBase 
	{ 
		/// <summary>
		/// Predefined macros can be used to create values that are inserted into a 
		/// 	CreditMemoLineAdd field. Macros do not apply to CreditMemoLineRets or to any data that is 
		/// 	returned.
		/// </summary>
		private QBStringType _defMacro;
		/// <summary>
		///Reference to the item for this line. The referenced item must be one of the 
		///	following types: 
		///NonInventoryPart, OtherCharge, InventoryPart, or Service. If OverrideItemAccountRef aggregate is 
		///set, then the reference must not be to an InventoryPart.
		/// </summary>
		private QBBaseRef _itemRef;
		/// <summary>
		///Description of this line. 
		/// </summary>
		private QBStringType _desc;
		private QBQuanType _quantity;
		/// <summary>
		///Unit of measure for the associated item. Must exactly match one of the associated item's 
		///existing sales unit of measure. 
		/// </summary>
		private QBStringType _unitOfMeasure;
		/// <summary>
		///Overrides the usual ItemRef.ORPrice.Price listed for the referenced item. 
		///If OverrideUOMSetRef is specified, then must specify the PriceLevelRef too. 
		/// </summary>
		private ORRatePriceLevel _orratePriceLevel;
		/// <summary>
		///Reference to the class associated with this credit memo line, if any. (Required if used by any 
		///other items on this credit memo. For example, if ClassRef is used for one line in this credit memo, 
		///then that same ClassRef must be used for all other lines in this credit memo to which the ClassRef 
		///applies.) 
		/// </summary>
		private QBBaseRef _classRef;
		/// <summary>
		///Sum of the quantity, unit of measure and rate (price), unless SubtotalLine 
		///is TRUE.
		/// </summary>
		private QBAmountType _amount;
		/// <summary>
		///Amount for sales tax associated with this line. 
		/// </summary>
		private QBAmountType _taxAmount;
		/// <summary>
		///Inventory site name is optional for an item with enhanced inventory enabled; 
		///It is ignored for an item that has not been enhanced. 
		/// </summary>
		private QBBaseRef _inventorySiteRef;
		/// <summary>
		///Applicable only to an enhanced inventory enabled item that has been configured to 
		///track 2-4 levels of site locations (rack, shelf, bin depicting location in sites). 
		/// </summary>
		private QBBaseRef _inventorySiteLocationRef;
		private ORSerialLotNumber _orserialLotNumber;
		/// <summary>
		///Indicates the service date associated when the referenced item in ItemRef is of type 
		///OtherCharge or Service. Note: Prior to QBFC8.1 ServiceDate was preset at the top level of this 
		///object and applied even if the referenced item is not of type OtherCharge or Service, which 
		///was incorrect. Now it is preset here and correctly sets match to the referenced item in ItemRef.
		/// </summary>
		private QBDateType _serviceDate;
		/// <summary>
		///Reference to the sales tax code for this credit memo line, if any. Not applicable if the referenced 
		///ItemRef is an Inventory, NonInventory, or Other Charge type item. The sales tax code accounts 
		///for the relevant taxes on this item to a given jurisdiction. Required if used by any other items on 
		///this credit memo.
		/// </summary>
		private QBBaseRef _salesTaxCodeRef;
		/// <summary>
		///True if this involves a taxable service or non-taxable service.
		/// </summary>
		private QBBoolType _isTaxable;
		/// <summary>
		///Set to override the account assignment on the referenced item of InventorySiteRef.ItemRef. 
		///This allows the ability to specify a different income account to which a sale of this item can 
		///be assigned. 
		/// </summary>
		private QBBaseRef _overrideItemAccountRef;
		/// <summary>
		///Determines to which Custom Field the value will go for account reconcile. "Other1" etc is a 
		///manufacturer's label for the Field. 
		/// </summary>
		private QBStringType _other1;
		/// <summary>
		///Determines to which Custom Field the value will go for account reconcile. "Other2" etc is a 
		///manufacturer's label for the Field. 
		/// </summary>
		private QBStringType _other2;
		private CreditCardTxnInfo _creditCardTxnInfo;
		/// <summary>
		///List of DataExts applied to the main object.
		/// </summary>
		private DataExtList _dataExtList;
		/// <summary>
		/// Nested object type.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditMemoLineAdd));

		#region Constructor
		/// <summary> 
		/// Default Constructor, initializes all Optional nested types. 
		/// </summary> 
		internal CreditMemoLineAdd(bool init) 
		{ 
			// When init is false every field stays null, so FromXml assigns only what the XML
			// holds. When init is true each field gets an empty wrapper, and ToXml can call IsSet
			// on the plain fields.
			if (init) 
			{ 
				_defMacro = new QBStringType(true);
				_itemRef = new QBBaseRef(true);
				_desc = new QBStringType(true);
				_quantity = new QBQuanType(true);
				_unitOfMeasure = new QBStringType(true);
				_orratePriceLevel = new ORRatePriceLevel(true);
				_classRef = new QBBaseRef(true);
				_amount = new QBAmountType(true);
				_taxAmount = new QBAmountType(true);
				_inventorySiteRef = new QBBaseRef(true);
				_inventorySiteLocationRef = new QBBaseRef(true);
				_orserialLotNumber = new ORSerialLotNumber(true);
				_serviceDate = new QBDateType(true);
				_salesTaxCodeRef = new QBBaseRef(true);
				_isTaxable = new QBBoolType(true);
				_overrideItemAccountRef = new QBBaseRef(true);
				_other1 = new QBStringType(true);
				_other2 = new QBStringType(true);
				_creditCardTxnInfo = new CreditCardTxnInfo(true);
				_dataExtList = new DataExtList(true);
			} 
		} 
		#endregion

		#region Interface
		/// <summary>
		/// Gets a ObjectType which contains type information about this object.
		/// </summary>
		public IObjectType Type
		{
			// This is the single ObjectType created when the instance is built. Every call returns
			// that same instance.
			get { return _type; }
		} 

		/// <summary>
		/// Gets a IQBStringType containing the value of the defMacro attribute.
		/// Predefined macros can be used to create values that are inserted into a 
		/// 	CreditMemoLineAdd field. Macros do not apply to CreditMemoLineRets or to any data that is 
		/// 	returned.
		/// Note: strings have a maximum allowed length: 31
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("defMacro")]
		public IQBStringType defMacro
		{ 
			get { return _defMacro; } 
		} 

		/// <summary>
		/// Gets a IQBBaseRef containing the value of the ItemRef element.
		///Reference to the item for this line. The referenced item must be one of the 
		///	following types: 
		///NonInventoryPart, OtherCharge, InventoryPart, or Service. If OverrideItemAccountRef aggregate is 
		///set, then the reference must not be to an InventoryPart.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ItemRef")]
		public IQBBaseRef ItemRef
		{ 
			get { return _itemRef; } 
		} 

		/// <summary>
		/// Gets a IQBStringType containing the value of the Desc element.
		///Description of this line. 
		/// Note: strings have a maximum allowed length: 4095
		/// </summary>
		[System.Xml.Serialization.XmlElement("Desc")]
		public IQBStringType Desc
		{ 
			get { return _desc; } 
		} 

		/// <summary>
		/// Gets a IQBQuanType containing the value of the Quantity element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Quantity")]
		public IQBQuanType Quantity
		{ 
			get { return _quantity; } 
		} 

		/// <summary>
		/// Gets a IQBStringType containing the value of the UnitOfMeasure element.
		///Unit of measure for the associated item. Must exactly match one of the associated item's 
		///existing sales unit of measure. 
		/// Note: strings have a maximum allowed length: 31
		/// </summary>
		[System.Xml.Serialization.XmlElement("UnitOfMeasure")]
		public IQBStringType UnitOfMeasure
		{ 
			get { return _unitOfMeasure; } 
		} 

		/// <summary>
		/// Gets a IORRatePriceLevel containing the value of the ORRatePriceLevel element.
		///Overrides the usual ItemRef.ORPrice.Price listed for the referenced item. 
		///If OverrideUOMSetRef is specified, then must specify the PriceLevelRef too. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("ORRatePriceLevel")]
		public IORRatePriceLevel ORRatePriceLevel
		{ 
			get { return _orratePriceLevel; } 
		} 

		/// <summary>
		/// Gets a IQBBaseRef containing the value of the ClassRef element.
		///Reference to the class associated with this credit memo line, if any. (Required if used by any 
		///other items on this credit memo. For example, if ClassRef is used for one line in this credit memo, 
		///then that same ClassRef must be used for all other lines in this credit memo to which the ClassRef 
		///applies.) 
		/// </summary>
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef
		{ 
			get { return _classRef; } 
		} 

		/// <summary>
		/// Gets a IQBAmountType containing the value of the Amount element.
		///Sum of the quantity, unit of measure and rate (price), unless SubtotalLine 
		///is TRUE.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Amount")]
		public IQBAmountType Amount
		{ 
			get { return _amount; } 
		} 

		/// <summary>
		/// Gets a IQBAmountType containing the value of the TaxAmount element.
		///Amount for sales tax associated with this line. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("TaxAmount")]
		public IQBAmountType TaxAmount
		{ 
			get { return _taxAmount; } 
		} 

		/// <summary>
		/// Gets a IQBBaseRef containing the value of the InventorySiteRef element.
		///Inventory site name is optional for an item with enhanced inventory enabled; 
		///It is ignored for an item that has not been enhanced. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("InventorySiteRef")]
		public IQBBaseRef InventorySiteRef
		{ 
			get { return _inventorySiteRef; } 
		} 

		/// <summary>
		/// Gets a IQBBaseRef containing the value of the InventorySiteLocationRef element.
		///Applicable only to an enhanced inventory enabled item that has been configured to 
		///track 2-4 levels of site locations (rack, shelf, bin depicting location in sites). 
		/// </summary>
		[System.Xml.Serialization.XmlElement("InventorySiteLocationRef")]
		public IQBBaseRef InventorySiteLocationRef
		{ 
			get { return _inventorySiteLocationRef; } 
		} 

		/// <summary>
		/// Gets a IORSerialLotNumber containing the value of the ORSerialLotNumber element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ORSerialLotNumber")]
		public IORSerialLotNumber ORSerialLotNumber
		{ 
			get { return _orserialLotNumber; } 
		} 

		/// <summary>
		/// Gets a IQBDateType containing the value of the ServiceDate element.
		///Indicates the service date associated when the referenced item in ItemRef is of type 
		///OtherCharge or Service. Note: Prior to QBFC8.1 ServiceDate was preset at the top level of this 
		///object and applied even if the referenced item is not of type OtherCharge or Service, which 
		///was incorrect. Now it is preset here and correctly sets match to the referenced item in ItemRef.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ServiceDate")]
		public IQBDateType ServiceDate
		{ 
			get { return _serviceDate; } 
		} 

		/// <summary>
		/// Gets a IQBBaseRef containing the value of the SalesTaxCodeRef element.
		///Reference to the sales tax code for this credit memo line, if any. Not applicable if the referenced 
		///ItemRef is an Inventory, NonInventory, or Other Charge type item. The sales tax code accounts 
		///for the relevant taxes on this item to a given jurisdiction. Required if used by any other items on 
		///this credit memo.
		/// </summary>
		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef
		{ 
			get { return _salesTaxCodeRef; } 
		} 

		/// <summary>
		/// Gets a IQBBoolType containing the value of the IsTaxable element.
		///True if this involves a taxable service or non-taxable service.
		/// </summary>
		[System.Xml.Serialization.XmlElement("IsTaxable")]
		public IQBBoolType IsTaxable
		{ 
			get { return _isTaxable; } 
		} 

		/// <summary>
		/// Gets a IQBBaseRef containing the value of the OverrideItemAccountRef element.
		///Set to override the account assignment on the referenced item of InventorySiteRef.ItemRef. 
		///This allows the ability to specify a different income account to which a sale of this item can 
		///be assigned. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("OverrideItemAccountRef")]
		public IQBBaseRef OverrideItemAccountRef
		{ 
			get { return _overrideItemAccountRef; } 
		} 

		/// <summary>
		/// Gets a IQBStringType containing the value of the Other1 element.
		///Determines to which Custom Field the value will go for account reconcile. "Other1" etc is a 
		///manufacturer's label for the Field. 
		/// Note: strings have a maximum allowed length: 31
		/// </summary>
		[System.Xml.Serialization.XmlElement("Other1")]
		public IQBStringType Other1
		{ 
			get { return _other1; } 
		} 

		/// <summary>
		/// Gets a IQBStringType containing the value of the Other2 element.
		///Determines to which Custom Field the value will go for account reconcile. "Other2" etc is a 
		///manufacturer's label for the Field. 
		/// Note: strings have a maximum allowed length: 31
		/// </summary>
		[System.Xml.Serialization.XmlElement("Other2")]
		public IQBStringType Other2
		{ 
			get { return _other2; } 
		} 

		/// <summary>
		/// Gets a ICreditCardTxnInfo containing the value of the CreditCardTxnInfo element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("CreditCardTxnInfo")]
		public ICreditCardTxnInfo CreditCardTxnInfo
		{ 
			get { return _creditCardTxnInfo; } 
		} 

		/// <summary>
		/// Gets a IDataExtList containing the values of the DataExt elements.
		///List of DataExts applied to the main object.
		/// </summary>
		[System.Xml.Serialization.XmlElement("DataExt")]
		public IDataExtList DataExtList
		{ 
			get { return _dataExtList; } 
		} 

		#endregion
		#region XML

		/// <summary> 
		/// Internal to external XML serialization method. For internal use only. 
		/// </summary> 
		internal void ToXml(XmlNode parent) 
		{ 
			// defMacro and the plain value fields are checked with a null-conditional. A null result
			// counts as not set, so a null _defMacro writes no attribute.
			if (_defMacro?.IsSet() ?? false) 
			{ 
				XmlAttribute attrdefMacro = parent.OwnerDocument.CreateAttribute("defMacro");
				// defMacro is written as an XML attribute on the parent line element, not as a
				// child element. FromXml reads it back from node.Attributes.
				attrdefMacro.Value = _defMacro.ToString();
				parent.Attributes.Append(attrdefMacro);
			}
			// The reference fields are checked for null, not for IsSet. Their element is appended
			// only if the reference's own ToXml added child nodes, so an empty reference leaves no
			// empty <ItemRef/> behind.
			QBBaseRef tmpItemRef;
			if ((tmpItemRef = _itemRef) != null) 
			{ 
				XmlElement elemItemRef = parent.OwnerDocument.CreateElement("ItemRef");
				tmpItemRef.ToXml(elemItemRef);
				// HasChildNodes is the test for whether anything was written. A reference that
				// adds only attributes would therefore be dropped.
				if (elemItemRef.HasChildNodes)
					parent.AppendChild(elemItemRef);
			}
			// Unlike the reference fields, the plain value fields are tested with IsSet, and a
			// null field (left so by FromXml) counts as not set.
			if (_desc?.IsSet() ?? false) 
			{ 
				XmlElement elemDesc = parent.OwnerDocument.CreateElement("Desc");
				string xmlDesc = _desc.ToXmlString();
				if (xmlDesc != null) elemDesc.InnerText = xmlDesc;
				parent.AppendChild(elemDesc);
			}
			if (_quantity?.IsSet() ?? false) 
			{ 
				XmlElement elemQuantity = parent.OwnerDocument.CreateElement("Quantity");
				string xmlQuantity = _quantity.ToXmlString();
				if (xmlQuantity != null) elemQuantity.InnerText = xmlQuantity;
				parent.AppendChild(elemQuantity);
			}
			if (_unitOfMeasure?.IsSet() ?? false) 
			{ 
				XmlElement elemUnitOfMeasure = parent.OwnerDocument.CreateElement("UnitOfMeasure");
				string xmlUnitOfMeasure = _unitOfMeasure.ToXmlString();
				if (xmlUnitOfMeasure != null) elemUnitOfMeasure.InnerText = xmlUnitOfMeasure;
				parent.AppendChild(elemUnitOfMeasure);
			}
			// ORRatePriceLevel writes its chosen element straight into parent with no wrapping
			// element of its own. That is why FromXml hands it the line node itself rather than a
			// child.
			ORRatePriceLevel tmpORRatePriceLevel;
			if((tmpORRatePriceLevel = _orratePriceLevel) != null) 
			{ 
				// Whatever ORRatePriceLevel writes lands between UnitOfMeasure and ClassRef.
				// Moving this call moves those elements in the output.
				tmpORRatePriceLevel.ToXml(parent);
			}
			QBBaseRef tmpClassRef;
			if ((tmpClassRef = _classRef) != null) 
			{ 
				XmlElement elemClassRef = parent.OwnerDocument.CreateElement("ClassRef");
				tmpClassRef.ToXml(elemClassRef);
				if (elemClassRef.HasChildNodes)
					parent.AppendChild(elemClassRef);
			}
			if (_amount?.IsSet() ?? false) 
			{ 
				XmlElement elemAmount = parent.OwnerDocument.CreateElement("Amount");
				string xmlAmount = _amount.ToXmlString();
				if (xmlAmount != null) elemAmount.InnerText = xmlAmount;
				parent.AppendChild(elemAmount);
			}
			if (_taxAmount?.IsSet() ?? false) 
			{ 
				XmlElement elemTaxAmount = parent.OwnerDocument.CreateElement("TaxAmount");
				string xmlTaxAmount = _taxAmount.ToXmlString();
				if (xmlTaxAmount != null) elemTaxAmount.InnerText = xmlTaxAmount;
				parent.AppendChild(elemTaxAmount);
			}
			QBBaseRef tmpInventorySiteRef;
			if ((tmpInventorySiteRef = _inventorySiteRef) != null) 
			{ 
				XmlElement elemInventorySiteRef = parent.OwnerDocument.CreateElement("InventorySiteRef");
				tmpInventorySiteRef.ToXml(elemInventorySiteRef);
				if (elemInventorySiteRef.HasChildNodes)
					parent.AppendChild(elemInventorySiteRef);
			}
			QBBaseRef tmpInventorySiteLocationRef;
			if ((tmpInventorySiteLocationRef = _inventorySiteLocationRef) != null) 
			{ 
				XmlElement elemInventorySiteLocationRef = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
				tmpInventorySiteLocationRef.ToXml(elemInventorySiteLocationRef);
				if (elemInventorySiteLocationRef.HasChildNodes)
					parent.AppendChild(elemInventorySiteLocationRef);
			}
			// ORSerialLotNumber also writes directly into parent, between InventorySiteLocationRef
			// and ServiceDate, and is read back from the line node in FromXml.
			ORSerialLotNumber tmpORSerialLotNumber;
			if((tmpORSerialLotNumber = _orserialLotNumber) != null) 
			{ 
				tmpORSerialLotNumber.ToXml(parent);
			}
			if (_serviceDate?.IsSet() ?? false) 
			{ 
				XmlElement elemServiceDate = parent.OwnerDocument.CreateElement("ServiceDate");
				string xmlServiceDate = _serviceDate.ToXmlString();
				if (xmlServiceDate != null) elemServiceDate.InnerText = xmlServiceDate;
				parent.AppendChild(elemServiceDate);
			}
			QBBaseRef tmpSalesTaxCodeRef;
			if ((tmpSalesTaxCodeRef = _salesTaxCodeRef) != null) 
			{ 
				XmlElement elemSalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				tmpSalesTaxCodeRef.ToXml(elemSalesTaxCodeRef);
				if (elemSalesTaxCodeRef.HasChildNodes)
					parent.AppendChild(elemSalesTaxCodeRef);
			}
			if (_isTaxable?.IsSet() ?? false) 
			{ 
				XmlElement elemIsTaxable = parent.OwnerDocument.CreateElement("IsTaxable");
				string xmlIsTaxable = _isTaxable.ToXmlString();
				if (xmlIsTaxable != null) elemIsTaxable.InnerText = xmlIsTaxable;
				parent.AppendChild(elemIsTaxable);
			}
			QBBaseRef tmpOverrideItemAccountRef;
			if ((tmpOverrideItemAccountRef = _overrideItemAccountRef) != null) 
			{ 
				XmlElement elemOverrideItemAccountRef = parent.OwnerDocument.CreateElement("OverrideItemAccountRef");
				tmpOverrideItemAccountRef.ToXml(elemOverrideItemAccountRef);
				if (elemOverrideItemAccountRef.HasChildNodes)
					parent.AppendChild(elemOverrideItemAccountRef);
			}
			if (_other1?.IsSet() ?? false) 
			{ 
				XmlElement elemOther1 = parent.OwnerDocument.CreateElement("Other1");
				string xmlOther1 = _other1.ToXmlString();
				if (xmlOther1 != null) elemOther1.InnerText = xmlOther1;
				parent.AppendChild(elemOther1);
			}
			if (_other2?.IsSet() ?? false) 
			{ 
				XmlElement elemOther2 = parent.OwnerDocument.CreateElement("Other2");
				string xmlOther2 = _other2.ToXmlString();
				if (xmlOther2 != null) elemOther2.InnerText = xmlOther2;
				parent.AppendChild(elemOther2);
			}
			// CreditCardTxnInfo gets its own wrapper element. The wrapper is appended only if the
			// nested ToXml produced children.
			CreditCardTxnInfo tmpCreditCardTxnInfo;
			if ((tmpCreditCardTxnInfo = _creditCardTxnInfo) != null) 
			{ 
				XmlElement elemCreditCardTxnInfo = parent.OwnerDocument.CreateElement("CreditCardTxnInfo");
				tmpCreditCardTxnInfo.ToXml(elemCreditCardTxnInfo);
				if (elemCreditCardTxnInfo.HasChildNodes)
					parent.AppendChild(elemCreditCardTxnInfo);
			}
			// DataExt entries come last. Each entry gets its own <DataExt> element directly under
			// the line, with no list wrapper. An empty list writes nothing.
			DataExtList tmpDataExtList;
			if((tmpDataExtList = _dataExtList) != null) 
			{ 
				foreach(DataExt p in tmpDataExtList) 
				{ 
					XmlElement elemDataExt = parent.OwnerDocument.CreateElement("DataExt");
					// The element is attached to parent before the entry fills it. Each DataExt
					// element is still appended, even if p.ToXml adds nothing to it.
					parent.AppendChild(elemDataExt);
					p.ToXml(elemDataExt);
				} 
			} 
		} 

		/// <summary> 
		/// External to internal XML deserialization method. For internal use only. 
		/// </summary> 
		internal static CreditMemoLineAdd FromXml(XmlNode node) 
		{ 
			// Starts with all fields null. Only members found in node are assigned, so fields
			// absent from the XML remain null in the returned object.
			CreditMemoLineAdd obj = new CreditMemoLineAdd(false);
			XmlAttribute attrdefMacro;
			// node.Attributes["defMacro"] returns null when the attribute is missing. In that case
			// _defMacro stays null, and ToXml then skips it through its null-conditional check.
			if ((attrdefMacro = node.Attributes["defMacro"]) != null)
			{
				obj._defMacro = new QBStringType(false);
				obj._defMacro.SetAsString(attrdefMacro.Value);
			}
			// Reference elements are parsed whole by QBBaseRef.FromXml, instead of being built
			// with a wrapper and SetAsString as the plain values are.
			XmlElement elemItemRef = node["ItemRef"];
			if (elemItemRef != null)
			{
				obj._itemRef = QBBaseRef.FromXml(elemItemRef);
			}
			XmlElement elemDesc = node["Desc"];
			if (elemDesc != null)
			{
				obj._desc = new QBStringType(false);
				obj._desc.SetAsString(elemDesc.InnerText);
			}
			XmlElement elemQuantity = node["Quantity"];
			if (elemQuantity != null)
			{
				obj._quantity = new QBQuanType(false);
				obj._quantity.SetAsString(elemQuantity.InnerText);
			}
			XmlElement elemUnitOfMeasure = node["UnitOfMeasure"];
			if (elemUnitOfMeasure != null)
			{
				obj._unitOfMeasure = new QBStringType(false);
				obj._unitOfMeasure.SetAsString(elemUnitOfMeasure.InnerText);
			}
			// Always assigned, whether or not any price element is present. What comes back for a
			// line without one depends on ORRatePriceLevel.FromXml.
			obj._orratePriceLevel = Zenlenix.QbfcNet.QbfcNet13.ORRatePriceLevel.FromXml(node);
			XmlElement elemClassRef = node["ClassRef"];
			if (elemClassRef != null)
			{
				obj._classRef = QBBaseRef.FromXml(elemClassRef);
			}
			XmlElement elemAmount = node["Amount"];
			if (elemAmount != null)
			{
				obj._amount = new QBAmountType(false);
				obj._amount.SetAsString(elemAmount.InnerText);
			}
			XmlElement elemTaxAmount = node["TaxAmount"];
			if (elemTaxAmount != null)
			{
				obj._taxAmount = new QBAmountType(false);
				obj._taxAmount.SetAsString(elemTaxAmount.InnerText);
			}
			XmlElement elemInventorySiteRef = node["InventorySiteRef"];
			if (elemInventorySiteRef != null)
			{
				obj._inventorySiteRef = QBBaseRef.FromXml(elemInventorySiteRef);
			}
			XmlElement elemInventorySiteLocationRef = node["InventorySiteLocationRef"];
			if (elemInventorySiteLocationRef != null)
			{
				obj._inventorySiteLocationRef = QBBaseRef.FromXml(elemInventorySiteLocationRef);
			}
			// Also always assigned and read from the line node itself. Serial or lot elements sit
			// directly under the line, as ORSerialLotNumber.ToXml writes them.
			obj._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
			XmlElement elemServiceDate = node["ServiceDate"];
			if (elemServiceDate != null)
			{
				obj._serviceDate = new QBDateType(false);
				obj._serviceDate.SetAsString(elemServiceDate.InnerText);
			}
			XmlElement elemSalesTaxCodeRef = node["SalesTaxCodeRef"];
			if (elemSalesTaxCodeRef != null)
			{
				obj._salesTaxCodeRef = QBBaseRef.FromXml(elemSalesTaxCodeRef);
			}
			XmlElement elemIsTaxable = node["IsTaxable"];
			if (elemIsTaxable != null)
			{
				obj._isTaxable = new QBBoolType(false);
				obj._isTaxable.SetAsString(elemIsTaxable.InnerText);
			}
			XmlElement elemOverrideItemAccountRef = node["OverrideItemAccountRef"];
			if (elemOverrideItemAccountRef != null)
			{
				obj._overrideItemAccountRef = QBBaseRef.FromXml(elemOverrideItemAccountRef);
			}
			XmlElement elemOther1 = node["Other1"];
			if (elemOther1 != null)
			{
				obj._other1 = new QBStringType(false);
				obj._other1.SetAsString(elemOther1.InnerText);
			}
			XmlElement elemOther2 = node["Other2"];
			if (elemOther2 != null)
			{
				obj._other2 = new QBStringType(false);
				obj._other2.SetAsString(elemOther2.InnerText);
			}
			XmlElement elemCreditCardTxnInfo = node["CreditCardTxnInfo"];
			if (elemCreditCardTxnInfo != null)
			{
				// The nested element is handed to CreditCardTxnInfo.FromXml, which reads its
				// children. Only the first CreditCardTxnInfo child is used.
				obj._creditCardTxnInfo = Ability.QbfcNet.QbfcNet13.CreditCardTxnInfo.FromXml(elemCreditCardTxnInfo);
			}
			// SelectNodes with a bare name matches direct children only, and it collects every
			// DataExt, not just the first. The list keeps document order.
			XmlNodeList elemDataExtList = node.SelectNodes("DataExt");
			// The list is created only when at least one DataExt exists. With none, _dataExtList
			// stays null rather than becoming an empty list.
			if (elemDataExtList != null && elemDataExtList.Count > 0)
			{
				obj._dataExtList = new DataExtList(false);
				foreach (XmlNode childNode in elemDataExtList)
					obj._dataExtList.Add(DataExt.FromXml(childNode));
			}

			return obj; 
		}
		#endregion	 
	}
}
