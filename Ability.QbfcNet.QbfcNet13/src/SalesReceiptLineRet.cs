using System;
using System.Collections.Generic;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region SalesReceiptLineRet

	/// <summary>
	/// This aggregate is used for responses by various SalesReceipt Add and Mod request types.
	/// </summary>
	public class SalesReceiptLineRet : ISalesReceiptLineRet
	{
		#region Member Variables

		private ObjectType _type = new ObjectType(typeof(SalesReceiptLineRet));
		private QBIDType _txnLineID;
		private QBBaseRef _itemRef;
		private QBStringType _desc;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBBaseRef _overrideUOMSetRef;
		private ORRate _orrate;
		private QBBaseRef _classRef;
		private QBAmountType _amount;
		private QBAmountType _taxAmount;
		private QBBaseRef _inventorySiteRef;
		private QBBaseRef _inventorySiteLocationRef;
		private ORSerialLotNumber _orserialLotNumber;
		private QBDateType _serviceDate;
		private QBBaseRef _salesTaxCodeRef;
		private QBBoolType _isTaxable;
		private QBStringType _other1;
		private QBStringType _other2;
		private CreditCardTxnInfo _creditCardTxnInfo;
		private DataExtRetList _dataExtRetList;

		#endregion

		#region Constructor

		/// <summary>
		/// With init false, every field is left null so FromXml can fill only the elements it
		/// finds. With init true, every field gets an empty holder, so callers of Append never see
		/// a null property.
		/// </summary>
		internal SalesReceiptLineRet(bool init)
		{
			if (false == init)
				return;
			_txnLineID = new QBIDType(true);
			_itemRef = new QBBaseRef(true);
			_desc = new QBStringType(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
			_overrideUOMSetRef = new QBBaseRef(true);
			_orrate = new ORRate(true);
			_classRef = new QBBaseRef(true);
			_amount = new QBAmountType(true);
			_taxAmount = new QBAmountType(true);
			_inventorySiteRef = new QBBaseRef(true);
			_inventorySiteLocationRef = new QBBaseRef(true);
			_orserialLotNumber = new ORSerialLotNumber(true);
			_serviceDate = new QBDateType(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_isTaxable = new QBBoolType(true);
			_other1 = new QBStringType(true);
			_other2 = new QBStringType(true);
			_creditCardTxnInfo = new CreditCardTxnInfo(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Object type
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Returns the TxnLineID value, the TxnLineID is the internal QuickBooks' list ID for this resource line, "-1" for add.
		/// <para>QBFC2 type: QBIDType</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("TxnLineID")]
		public IQBIDType TxnLineID
		{
			get { return _txnLineID; }
		}

		/// <summary>
		/// Returns the ItemRef aggregate, when the line is referring to a valid item.
		/// <para>QBFC2 type: QBBaseRef</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ItemRef")]
		public IQBBaseRef ItemRef
		{
			get { return _itemRef; }
		}

		/// <summary>
		/// Returns the Desc value. This is a string field.
		/// <para>QBFC2 type: QBStringType</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Desc")]
		public IQBStringType Desc
		{
			get { return _desc; }
		}

		/// <summary>
		/// Returns the Quantity value. 
		/// <para>QBFC2 type: QBQuanType</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Quantity")]
		public IQBQuanType Quantity
		{
			get { return _quantity; }
		}

		/// <summary>
		/// Returns the UnitOfMeasure value. 
		/// This is a text field.
		/// <para>QBFC2 type: QBStringType</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("UnitOfMeasure")]
		public IQBStringType UnitOfMeasure
		{
			get { return _unitOfMeasure; }
		}

		/// <summary>
		/// Returns the OverrideUOMSetRef aggregate, it's a link to QuickBooks' list UnitOfMeasureSet.
		/// <para>QBFC2 type: QBBaseRef</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("OverrideUOMSetRef")]
		public IQBBaseRef OverrideUOMSetRef
		{
			get { return _overrideUOMSetRef; }
		}

		/// <summary>
		/// Returns the ORRate object which could be either Rate or PriceLevelRef
		/// <para>QBFC2 type: ORRate</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ORRate")]
		public IORRate ORRate
		{
			get { return _orrate; }
		}

		/// <summary>
		/// Returns the ClassRef aggregate, this is a link to QuickBooks List Class
		/// <para>QBFC2 type: QBBaseRef</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ClassRef")]
		public IQBBaseRef ClassRef
		{
			get { return _classRef; }
		}

		/// <summary>
		/// Returns the Amount value.
		/// <para>QBFC2 type: QBAmountType</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Amount")]
		public IQBAmountType Amount
		{
			get { return _amount; }
		}

		/// <summary>
		/// Returns the TaxAmount value, the calculated tax amount for this line.
		/// <para>QBFC2 type: QBAmountType</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("TaxAmount")]
		public IQBAmountType TaxAmount
		{
			get { return _taxAmount; }
		}

		/// <summary>
		/// Returns the InventorySiteRef aggregate.
		/// <para>QBFC2 type: QBBaseRef</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("InventorySiteRef")]
		public IQBBaseRef InventorySiteRef
		{
			get { return _inventorySiteRef; }
		}

		/// <summary>
		/// Returns the InventorySiteLocationRef aggregate.
		/// <para>QBFC2 type: QBBaseRef</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("InventorySiteLocationRef")]
		public IQBBaseRef InventorySiteLocationRef
		{
			get { return _inventorySiteLocationRef; }
		}

		/// <summary>
		/// Returns the ORSerialLotNumber object which could be either SerialNumber or LotNumber
		/// <para>QBFC2 type: ORSerialLotNumber</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ORSerialLotNumber")]
		public IORSerialLotNumber ORSerialLotNumber
		{
			get { return _orserialLotNumber; }
		}

		/// <summary>
		/// Returns the ServiceDate value.
		/// <para>QBFC2 type: QBDateType</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ServiceDate")]
		public IQBDateType ServiceDate
		{
			get { return _serviceDate; }
		}

		/// <summary>
		/// Returns the SalesTaxCodeRef aggregate, this is a link to QuickBooks SalesTaxCode.
		/// <para>QBFC2 type: QBBaseRef</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef
		{
			get { return _salesTaxCodeRef; }
		}

		/// <summary>
		/// Returns the IsTaxable value.
		/// This is a boolean field.
		/// <para>QBFC2 type: QBBoolType</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IsTaxable")]
		public IQBBoolType IsTaxable
		{
			get { return _isTaxable; }
		}

		/// <summary>
		/// Returns the Other1 value, this is a text field
		/// <para>QBFC2 type: QBStringType</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Other1")]
		public IQBStringType Other1
		{
			get { return _other1; }
		}

		/// <summary>
		/// Returns the Other2 value, this is a text field.
		/// <para>QBFC2 type: QBStringType</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Other2")]
		public IQBStringType Other2
		{
			get { return _other2; }
		}

		/// <summary>
		/// Returns the CreditCardTxnInfo aggregate
		/// <para>QBFC2 type: CreditCardTxnInfo</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("CreditCardTxnInfo")]
		public ICreditCardTxnInfo CreditCardTxnInfo
		{
			get { return _creditCardTxnInfo; }
		}

		/// <summary>
		/// Returns the DataExtRetList aggregate
		/// <para>QBFC2 type: DataExtRetList</para>
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("DataExtRet")]
		public IDataExtRetList DataExtRetList
		{
			get { return _dataExtRetList; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Writes the line's child elements into parent in a fixed order that mirrors FromXml.
		/// Reordering the blocks changes the element order in the produced XML. A field left null
		/// by FromXml is skipped.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// Simple values are written only when IsSet reports true. A set value whose
			// ToXmlString returns null still produces an empty element rather than being skipped.
			if (_txnLineID != null && _txnLineID.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TxnLineID");
				string strval = _txnLineID.ToXmlString();
				if (strval != null)
				{
					elem.InnerText = strval;
				}
				parent.AppendChild(elem);
			}
			// QBBaseRef possibly ItemRef
			QBBaseRef refItemRef = _itemRef;
			// Reference aggregates are written into a detached element first and appended only if
			// they produced children. An empty reference therefore leaves no trace in the output.
			if (null != refItemRef)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ItemRef");
				refItemRef.ToXml(elem);
				if (elem.HasChildNodes)
				{
					parent.AppendChild(elem);
				}
			}
			if (_desc != null && _desc.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Desc");
				string strval = _desc.ToXmlString();
				if (strval != null)
				{
					elem.InnerText = strval;
				}
				parent.AppendChild(elem);
			}
			if (_quantity != null && _quantity.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Quantity");
				string strval = _quantity.ToXmlString();
				if (strval != null)
				{
					elem.InnerText = strval;
				}
				parent.AppendChild(elem);
			}
			if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("UnitOfMeasure");
				string strval = _unitOfMeasure.ToXmlString();
				if (strval != null)
				{
					elem.InnerText = strval;
				}
				parent.AppendChild(elem);
			}
			// QBBaseRef possibly OverrideUOMSetRef
			QBBaseRef refOverrideUOMSetRef = _overrideUOMSetRef;
			if (null != refOverrideUOMSetRef)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
				refOverrideUOMSetRef.ToXml(elem);
				if (elem.HasChildNodes)
				{
					parent.AppendChild(elem);
				}
			}

			// ORRate writes its chosen child straight into parent, with no wrapping element, so it
			// sits between OverrideUOMSetRef and ClassRef.
			ORRate orrate = _orrate;
			if (null != orrate)
			{
				// ORRate is not a element in the XML file
				orrate.ToXml(parent);
			}

			// QBBaseRef possibly ClassRef
			QBBaseRef refClassRef = _classRef;
			if (null != refClassRef)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ClassRef");
				refClassRef.ToXml(elem);
				if (elem.HasChildNodes)
				{
					parent.AppendChild(elem);
				}
			}
			if (_amount != null && _amount.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Amount");
				string strval = _amount.ToXmlString();
				if (strval != null)
				{
					elem.InnerText = strval;
				}
				parent.AppendChild(elem);
			}
			if (_taxAmount != null && _taxAmount.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TaxAmount");
				string strval = _taxAmount.ToXmlString();
				if (strval != null)
				{
					elem.InnerText = strval;
				}
				parent.AppendChild(elem);
			}
			// QBBaseRef possibly InventorySiteRef
			QBBaseRef refInventorySiteRef = _inventorySiteRef;
			if (null != refInventorySiteRef)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("InventorySiteRef");
				refInventorySiteRef.ToXml(elem);
				if (elem.HasChildNodes)
				{
					parent.AppendChild(elem);
				}
			}
			// QBBaseRef possibly InventorySiteLocationRef
			QBBaseRef refInventorySiteLocationRef = _inventorySiteLocationRef;
			if (null != refInventorySiteLocationRef)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
				refInventorySiteLocationRef.ToXml(elem);
				if (elem.HasChildNodes)
				{
					parent.AppendChild(elem);
				}
			}

			// Like ORRate, this choice is written directly into parent, with no wrapper, between
			// the inventory site references and ServiceDate.
			ORSerialLotNumber orserialLotNumber = _orserialLotNumber;
			if (null != orserialLotNumber)
			{
				// ORSerialLotNumber is not a element in the XML file
				orserialLotNumber.ToXml(parent);
			}

			if (_serviceDate != null && _serviceDate.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ServiceDate");
				string strval = _serviceDate.ToXmlString();
				if (strval != null)
				{
					elem.InnerText = strval;
				}
				parent.AppendChild(elem);
			}
			// QBBaseRef possibly SalesTaxCodeRef
			QBBaseRef refSalesTaxCodeRef = _salesTaxCodeRef;
			if (null != refSalesTaxCodeRef)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				refSalesTaxCodeRef.ToXml(elem);
				if (elem.HasChildNodes)
				{
					parent.AppendChild(elem);
				}
			}
			if (_isTaxable != null && _isTaxable.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IsTaxable");
				string strval = _isTaxable.ToXmlString();
				if (strval != null)
				{
					elem.InnerText = strval;
				}
				parent.AppendChild(elem);
			}
			if (_other1 != null && _other1.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Other1");
				string strval = _other1.ToXmlString();
				if (strval != null)
				{
					elem.InnerText = strval;
				}
				parent.AppendChild(elem);
			}
			if (_other2 != null && _other2.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Other2");
				string strval = _other2.ToXmlString();
				if (strval != null)
				{
					elem.InnerText = strval;
				}
				parent.AppendChild(elem);
			}

			CreditCardTxnInfo creditCardTxnInfo = _creditCardTxnInfo;
			if (null != creditCardTxnInfo)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("CreditCardTxnInfo");
				creditCardTxnInfo.ToXml(elem);
				if (elem.HasChildNodes)
				{
					parent.AppendChild(elem);
				}
			}

			// Each DataExtRet becomes its own sibling element, with no list wrapper. It is
			// appended before being filled, so it is emitted even when the item writes nothing
			// into it.
			DataExtRetList dataExtRetList = _dataExtRetList;
			if (null != dataExtRetList)
			{
				foreach (DataExtRet item in dataExtRetList)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(elem);
					item.ToXml(elem);
				}
			}
		}

		/// <summary>
		/// Builds a line from a response element. It starts from the uninitialised constructor, so
		/// every field stays null unless its element is present, except ORRate and
		/// ORSerialLotNumber, which are always assigned from their own FromXml.
		/// </summary>
		internal static SalesReceiptLineRet FromXml(XmlNode node)
		{
			SalesReceiptLineRet retObj = new SalesReceiptLineRet(false);
			// The indexer returns the first child with this name, so later duplicates are ignored.
			// A missing element leaves the field null.
			System.Xml.XmlElement elemTxnLineID = node["TxnLineID"];
			if (null != elemTxnLineID)
			{
				retObj._txnLineID = new QBIDType(false);
				// InnerText is passed through unparsed here. Any conversion or validation happens
				// inside SetAsString.
				retObj._txnLineID.SetAsString(elemTxnLineID.InnerText);
			}
			System.Xml.XmlElement refItemRef = node["ItemRef"];
			if (null != refItemRef)
			{
				retObj._itemRef = QBBaseRef.FromXml(refItemRef);
			}
			System.Xml.XmlElement elemDesc = node["Desc"];
			if (null != elemDesc)
			{
				retObj._desc = new QBStringType(false);
				retObj._desc.SetAsString(elemDesc.InnerText);
			}
			System.Xml.XmlElement elemQuantity = node["Quantity"];
			if (null != elemQuantity)
			{
				retObj._quantity = new QBQuanType(false);
				retObj._quantity.SetAsString(elemQuantity.InnerText);
			}
			System.Xml.XmlElement elemUnitOfMeasure = node["UnitOfMeasure"];
			if (null != elemUnitOfMeasure)
			{
				retObj._unitOfMeasure = new QBStringType(false);
				retObj._unitOfMeasure.SetAsString(elemUnitOfMeasure.InnerText);
			}
			System.Xml.XmlElement refOverrideUOMSetRef = node["OverrideUOMSetRef"];
			if (null != refOverrideUOMSetRef)
			{
				retObj._overrideUOMSetRef = QBBaseRef.FromXml(refOverrideUOMSetRef);
			}
			// ORRate reads from the line node itself because its child elements are siblings of
			// the other line fields. It is called even when neither choice is present.
			retObj._orrate = Zenlenix.QbfcNet.QbfcNet13.ORRate.FromXml(node);
			System.Xml.XmlElement refClassRef = node["ClassRef"];
			if (null != refClassRef)
			{
				retObj._classRef = QBBaseRef.FromXml(refClassRef);
			}
			System.Xml.XmlElement elemAmount = node["Amount"];
			if (null != elemAmount)
			{
				retObj._amount = new QBAmountType(false);
				retObj._amount.SetAsString(elemAmount.InnerText);
			}
			System.Xml.XmlElement elemTaxAmount = node["TaxAmount"];
			if (null != elemTaxAmount)
			{
				retObj._taxAmount = new QBAmountType(false);
				retObj._taxAmount.SetAsString(elemTaxAmount.InnerText);
			}
			System.Xml.XmlElement refInventorySiteRef = node["InventorySiteRef"];
			if (null != refInventorySiteRef)
			{
				retObj._inventorySiteRef = QBBaseRef.FromXml(refInventorySiteRef);
			}
			System.Xml.XmlElement refInventorySiteLocationRef = node["InventorySiteLocationRef"];
			if (null != refInventorySiteLocationRef)
			{
				retObj._inventorySiteLocationRef = QBBaseRef.FromXml(refInventorySiteLocationRef);
			}
			// Reads from the line node for the same reason as ORRate.
			retObj._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
			System.Xml.XmlElement elemServiceDate = node["ServiceDate"];
			if (null != elemServiceDate)
			{
				retObj._serviceDate = new QBDateType(false);
				retObj._serviceDate.SetAsString(elemServiceDate.InnerText);
			}
			System.Xml.XmlElement refSalesTaxCodeRef = node["SalesTaxCodeRef"];
			if (null != refSalesTaxCodeRef)
			{
				retObj._salesTaxCodeRef = QBBaseRef.FromXml(refSalesTaxCodeRef);
			}
			System.Xml.XmlElement elemIsTaxable = node["IsTaxable"];
			if (null != elemIsTaxable)
			{
				retObj._isTaxable = new QBBoolType(false);
				retObj._isTaxable.SetAsString(elemIsTaxable.InnerText);
			}
			System.Xml.XmlElement elemOther1 = node["Other1"];
			if (null != elemOther1)
			{
				retObj._other1 = new QBStringType(false);
				retObj._other1.SetAsString(elemOther1.InnerText);
			}
			System.Xml.XmlElement elemOther2 = node["Other2"];
			if (null != elemOther2)
			{
				retObj._other2 = new QBStringType(false);
				retObj._other2.SetAsString(elemOther2.InnerText);
			}
			System.Xml.XmlElement elemCreditCardTxnInfo = node["CreditCardTxnInfo"];
			if (null != elemCreditCardTxnInfo)
			{
				retObj._creditCardTxnInfo = Ability.QbfcNet.QbfcNet13.CreditCardTxnInfo.FromXml(elemCreditCardTxnInfo);
			}
			// SelectNodes gathers every DataExtRet child. An empty result leaves the list null
			// rather than empty, and ToXml's null check relies on that.
			System.Xml.XmlNodeList dataExtRet = node.SelectNodes("DataExtRet");
			if (null != dataExtRet && dataExtRet.Count > 0)
			{
				retObj._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode item in dataExtRet)
				{
					retObj._dataExtRetList.Add(DataExtRet.FromXml(item));
				}
			}
			return retObj;
		}
		#endregion
	}
	#endregion


	#region SalesReceiptLineRetList
	/// <summary>
	/// List of SalesReceiptLineRet
	/// </summary>
	public class SalesReceiptLineRetList : QBBaseListType<ISalesReceiptLineRet>, ISalesReceiptLineRetList
	{
		#region Member Variables

		private ObjectType _type = new ObjectType(typeof(SalesReceiptLineRetList));

		#endregion

		#region Constructor

		/// <summary>
		/// The init flag is accepted but unused. The list starts empty either way.
		/// </summary>
		internal SalesReceiptLineRetList(bool init)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Type of the collection of ISalesReceiptLineRet.
		/// </summary>
		public override IObjectType Type
		{
			get { return _type; }
		}
		
		#endregion

		#region Methods

		/// <summary>
		/// Add ISalesReceiptLineRet to the collection
		/// </summary>
		public override ISalesReceiptLineRet Append()
		{
			// New lines are created with init true, so all their fields are non-null empty holders
			// that ToXml can handle without an element ever having been read.
			SalesReceiptLineRet obj = new SalesReceiptLineRet(true);
			this.Add(obj);
			return obj;
		}
		#endregion
	}
	#endregion
}
