/*
 * Holds one estimate transaction as a set of typed value wrappers and converts it to and from XML
 * elements. FromXml builds an instance through the non-initializing constructor and fills only the
 * fields whose elements are present, so any field may be null afterwards. ToXml walks the same
 * fields in a fixed order and appends child elements to a caller-supplied parent, skipping null or
 * unset values. The read-only properties expose the field objects themselves through interfaces.
 * No value is computed from another here: totals, tax and home-currency amounts are copied exactly
 * as read or set.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	using System.Xml;

	using Ability.QbfcNet;

	using System.Xml.Serialization;

	/// <summary>
	/// Every field is private and only assigned in the constructor or in FromXml, and the
	/// properties have no setters, so code outside this class cannot replace a field object once
	/// the instance exists.
	/// </summary>
	public class EstimateRet : IEstimateRet, IQBBase
	{
		/// <summary>
		/// Each instance builds its own ObjectType from typeof(EstimateRet); the Type property
		/// hands back this same object on every call.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(EstimateRet));

		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}

		#region Private Data


		/// <summary>
		/// Any of these fields can be null when the instance came from FromXml and the matching
		/// element was absent. ToXml checks each one for null, and property callers must do the
		/// same.
		/// </summary>
		private QBIDType _txnID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBIntType _txnNumber;
		private QBBaseRef _customerRef;
		private QBBaseRef _classRef;
		private QBBaseRef _templateRef;
		private QBDateType _txnDate;
		private QBStringType _refNumber;
		private Address _billAddress;
		private AddressBlock _billAddressBlock;
		private Address _shipAddress;
		private AddressBlock _shipAddressBlock;
		private QBBoolType _isActive;
		private QBStringType _ponumber;
		private QBBaseRef _termsRef;
		private QBDateType _dueDate;
		private QBBaseRef _salesRepRef;
		private QBStringType _fob;
		private QBAmountType _subtotal;
		private QBBaseRef _itemSalesTaxRef;
		private QBPercentType _salesTaxPercentage;
		private QBAmountType _salesTaxTotal;
		private QBAmountType _totalAmount;
		private QBBaseRef _currencyRef;
		private QBFloatType _exchangeRate;
		private QBAmountType _totalAmountInHomeCurrency;
		private QBStringType _memo;
		private QBBaseRef _customerMsgRef;
		private QBBoolType _isToBeEmailed;
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _customerSalesTaxCodeRef;
		private QBStringType _other;
		private QBGUIDType _externalGUID;
		private LinkedTxnList _linkedTxnList;
		private OREstimateLineRetList _orestimateLineRetList;
		private DataExtRetList _dataExtRetList;


		#endregion //Private Data


		#region Constructor

		/// <summary>
		/// With init false every field stays null, which FromXml relies on so that only elements
		/// present in the input produce objects. With init true every field gets a fresh wrapper or
		/// list, each built with true as well.
		/// </summary>
		internal EstimateRet(bool init)
		{
			// Returning here skips all allocation; the resulting instance is only useful once
			// something fills its fields.
			if(!init)
			{
				return;
			}

			// Adding a field means changing four places that must stay in step: the declarations,
			// this list, ToXml and FromXml, plus a property to expose it.
			_txnID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_txnNumber = new QBIntType(true);
			_customerRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_templateRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_billAddress = new Address(true);
			_billAddressBlock = new AddressBlock(true);
			_shipAddress = new Address(true);
			_shipAddressBlock = new AddressBlock(true);
			_isActive = new QBBoolType(true);
			_ponumber = new QBStringType(true);
			_termsRef = new QBBaseRef(true);
			_dueDate = new QBDateType(true);
			_salesRepRef = new QBBaseRef(true);
			_fob = new QBStringType(true);
			_subtotal = new QBAmountType(true);
			_itemSalesTaxRef = new QBBaseRef(true);
			_salesTaxPercentage = new QBPercentType(true);
			_salesTaxTotal = new QBAmountType(true);
			_totalAmount = new QBAmountType(true);
			_currencyRef = new QBBaseRef(true);
			_exchangeRate = new QBFloatType(true);
			_totalAmountInHomeCurrency = new QBAmountType(true);
			_memo = new QBStringType(true);
			_customerMsgRef = new QBBaseRef(true);
			_isToBeEmailed = new QBBoolType(true);
			_isTaxIncluded = new QBBoolType(true);
			_customerSalesTaxCodeRef = new QBBaseRef(true);
			_other = new QBStringType(true);
			_externalGUID = new QBGUIDType(true);
			_linkedTxnList = new LinkedTxnList(true);
			_orestimateLineRetList = new OREstimateLineRetList(true);
			_dataExtRetList = new DataExtRetList(true);

		}

		#endregion //Constructor


		#region IQBBase

		#region ToXml

		/// <summary>
		/// Appends this estimate's values as children of parent, in the order of the blocks below,
		/// so reordering the blocks reorders the XML. parent must belong to a document, because
		/// elements are created through parent.OwnerDocument; an XmlDocument passed directly has a
		/// null OwnerDocument and the first CreateElement call would fail.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{

			// These locals take a copy of each compound field's reference before the null check,
			// and every block uses the local from then on.
			QBBaseRef tCustomerRef;
			QBBaseRef tClassRef;
			QBBaseRef tTemplateRef;
			Address tBillAddress;
			AddressBlock tBillAddressBlock;
			Address tShipAddress;
			AddressBlock tShipAddressBlock;
			QBBaseRef tTermsRef;
			QBBaseRef tSalesRepRef;
			QBBaseRef tItemSalesTaxRef;
			QBBaseRef tCurrencyRef;
			QBBaseRef tCustomerMsgRef;
			QBBaseRef tCustomerSalesTaxCodeRef;
			LinkedTxnList tLinkedTxnList;
			OREstimateLineRetList tOREstimateLineRetList;
			DataExtRetList tDataExtRetList;


			// TxnID
			if(_txnID != null && _txnID.IsSet())
			{
				// Scalar pattern, repeated for every simple value: the element is appended before
				// its text is known. If IsSet is true but ToXmlString returns null, an empty TxnID
				// element is still written, unlike the compound blocks, which drop empty elements.
				XmlElement TxnID = parent.OwnerDocument.CreateElement("TxnID");
				parent.AppendChild(TxnID);


				// When set, the string form produced by the wrapper becomes the element's entire
				// text content.
				string sTxnID = _txnID.ToXmlString();
				if(sTxnID != null)
				{
					TxnID.InnerText = sTxnID;
				}
			}
		
			// TimeCreated
			if(_timeCreated != null && _timeCreated.IsSet())
			{
				// Same scalar rule as TxnID; the order TxnID, TimeCreated, TimeModified,
				// EditSequence, TxnNumber is the order they appear in the output.
				XmlElement TimeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
				parent.AppendChild(TimeCreated);


				string sTimeCreated = _timeCreated.ToXmlString();
				if(sTimeCreated != null)
				{
					TimeCreated.InnerText = sTimeCreated;
				}
			}
		
			// TimeModified
			if(_timeModified != null && _timeModified.IsSet())
			{
				XmlElement TimeModified = parent.OwnerDocument.CreateElement("TimeModified");
				parent.AppendChild(TimeModified);


				string sTimeModified = _timeModified.ToXmlString();
				if(sTimeModified != null)
				{
					TimeModified.InnerText = sTimeModified;
				}
			}
		
			// EditSequence
			if(_editSequence != null && _editSequence.IsSet())
			{
				// EditSequence is written only when set, so an instance whose EditSequence wrapper
				// was never given a value emits no EditSequence element at all.
				XmlElement EditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				parent.AppendChild(EditSequence);


				string sEditSequence = _editSequence.ToXmlString();
				if(sEditSequence != null)
				{
					EditSequence.InnerText = sEditSequence;
				}
			}
		
			// TxnNumber
			if(_txnNumber != null && _txnNumber.IsSet())
			{
				XmlElement TxnNumber = parent.OwnerDocument.CreateElement("TxnNumber");
				parent.AppendChild(TxnNumber);


				string sTxnNumber = _txnNumber.ToXmlString();
				if(sTxnNumber != null)
				{
					TxnNumber.InnerText = sTxnNumber;
				}
			}
		
			// CustomerRef
			tCustomerRef = _customerRef;
			// Compound pattern: the element is created detached, the child object writes into it,
			// and it is attached only if it gained child nodes. A reference whose parts are all
			// unset therefore leaves no trace. Attributes do not count as child nodes, so an
			// element holding only attributes would be dropped.
			if(tCustomerRef != null)
			{
				// Create the element
				XmlElement CustomerRef = parent.OwnerDocument.CreateElement("CustomerRef");

				// Output
				tCustomerRef.ToXml(CustomerRef);

				// Do we need to append? Only append if stuff was output
				if(CustomerRef.HasChildNodes)
				{
					parent.AppendChild(CustomerRef);
				}
			}
		
			// ClassRef
			tClassRef = _classRef;
			// ClassRef follows CustomerRef and precedes TemplateRef in the output.
			if(tClassRef != null)
			{
				// Create the element
				XmlElement ClassRef = parent.OwnerDocument.CreateElement("ClassRef");

				// Output
				tClassRef.ToXml(ClassRef);

				// Do we need to append? Only append if stuff was output
				if(ClassRef.HasChildNodes)
				{
					parent.AppendChild(ClassRef);
				}
			}
		
			// TemplateRef
			tTemplateRef = _templateRef;
			if(tTemplateRef != null)
			{
				// Create the element
				XmlElement TemplateRef = parent.OwnerDocument.CreateElement("TemplateRef");

				// Output
				tTemplateRef.ToXml(TemplateRef);

				// Do we need to append? Only append if stuff was output
				if(TemplateRef.HasChildNodes)
				{
					// Attaching only after the child has written means the parent never briefly
					// holds an empty element that has to be removed again.
					parent.AppendChild(TemplateRef);
				}
			}
		
			// TxnDate
			if(_txnDate != null && _txnDate.IsSet())
			{
				// TxnDate uses the scalar rule even though it sits between reference blocks.
				// Example: with CustomerRef set and TxnDate unset, the output goes CustomerRef,
				// then any set TemplateRef, then RefNumber.
				XmlElement TxnDate = parent.OwnerDocument.CreateElement("TxnDate");
				parent.AppendChild(TxnDate);


				string sTxnDate = _txnDate.ToXmlString();
				if(sTxnDate != null)
				{
					TxnDate.InnerText = sTxnDate;
				}
			}
		
			// RefNumber
			if(_refNumber != null && _refNumber.IsSet())
			{
				XmlElement RefNumber = parent.OwnerDocument.CreateElement("RefNumber");
				parent.AppendChild(RefNumber);


				string sRefNumber = _refNumber.ToXmlString();
				if(sRefNumber != null)
				{
					RefNumber.InnerText = sRefNumber;
				}
			}
		
			// BillAddress
			tBillAddress = _billAddress;
			// Address and AddressBlock use the compound rule, so BillAddress appears only if
			// Address.ToXml added at least one child element.
			if(tBillAddress != null)
			{
				// Create the element
				XmlElement BillAddress = parent.OwnerDocument.CreateElement("BillAddress");

				// Output
				tBillAddress.ToXml(BillAddress);

				// Do we need to append? Only append if stuff was output
				if(BillAddress.HasChildNodes)
				{
					parent.AppendChild(BillAddress);
				}
			}
		
			// BillAddressBlock
			tBillAddressBlock = _billAddressBlock;
			// BillAddressBlock is written independently of BillAddress; both, either or neither
			// may appear, and no consistency between them is checked here.
			if(tBillAddressBlock != null)
			{
				// Create the element
				XmlElement BillAddressBlock = parent.OwnerDocument.CreateElement("BillAddressBlock");

				// Output
				tBillAddressBlock.ToXml(BillAddressBlock);

				// Do we need to append? Only append if stuff was output
				if(BillAddressBlock.HasChildNodes)
				{
					parent.AppendChild(BillAddressBlock);
				}
			}
		
			// ShipAddress
			tShipAddress = _shipAddress;
			// The ship-to pair follows the bill-to pair, again as two independent compound blocks.
			if(tShipAddress != null)
			{
				// Create the element
				XmlElement ShipAddress = parent.OwnerDocument.CreateElement("ShipAddress");

				// Output
				tShipAddress.ToXml(ShipAddress);

				// Do we need to append? Only append if stuff was output
				if(ShipAddress.HasChildNodes)
				{
					parent.AppendChild(ShipAddress);
				}
			}
		
			// ShipAddressBlock
			tShipAddressBlock = _shipAddressBlock;
			if(tShipAddressBlock != null)
			{
				// Create the element
				XmlElement ShipAddressBlock = parent.OwnerDocument.CreateElement("ShipAddressBlock");

				// Output
				tShipAddressBlock.ToXml(ShipAddressBlock);

				// Do we need to append? Only append if stuff was output
				if(ShipAddressBlock.HasChildNodes)
				{
					parent.AppendChild(ShipAddressBlock);
				}
			}
		
			// IsActive
			if(_isActive != null && _isActive.IsSet())
			{
				// IsActive is written as whatever text the boolean wrapper produces; no conversion
				// happens in this class.
				XmlElement IsActive = parent.OwnerDocument.CreateElement("IsActive");
				parent.AppendChild(IsActive);


				string sIsActive = _isActive.ToXmlString();
				if(sIsActive != null)
				{
					IsActive.InnerText = sIsActive;
				}
			}
		
			// PONumber
			if(_ponumber != null && _ponumber.IsSet())
			{
				// PONumber text is passed through unchanged; any length or format limits would
				// have to live in the string wrapper.
				XmlElement PONumber = parent.OwnerDocument.CreateElement("PONumber");
				parent.AppendChild(PONumber);


				string sPONumber = _ponumber.ToXmlString();
				if(sPONumber != null)
				{
					PONumber.InnerText = sPONumber;
				}
			}
		
			// TermsRef
			tTermsRef = _termsRef;
			// TermsRef, like every reference here, relies on QBBaseRef.ToXml to decide which inner
			// elements appear.
			if(tTermsRef != null)
			{
				// Create the element
				XmlElement TermsRef = parent.OwnerDocument.CreateElement("TermsRef");

				// Output
				tTermsRef.ToXml(TermsRef);

				// Do we need to append? Only append if stuff was output
				if(TermsRef.HasChildNodes)
				{
					parent.AppendChild(TermsRef);
				}
			}
		
			// DueDate
			if(_dueDate != null && _dueDate.IsSet())
			{
				// DueDate is not derived from TxnDate or TermsRef here; it is written only if it
				// was set on its own.
				XmlElement DueDate = parent.OwnerDocument.CreateElement("DueDate");
				parent.AppendChild(DueDate);


				string sDueDate = _dueDate.ToXmlString();
				if(sDueDate != null)
				{
					DueDate.InnerText = sDueDate;
				}
			}
		
			// SalesRepRef
			tSalesRepRef = _salesRepRef;
			if(tSalesRepRef != null)
			{
				// Create the element
				XmlElement SalesRepRef = parent.OwnerDocument.CreateElement("SalesRepRef");

				// Output
				tSalesRepRef.ToXml(SalesRepRef);

				// Do we need to append? Only append if stuff was output
				if(SalesRepRef.HasChildNodes)
				{
					parent.AppendChild(SalesRepRef);
				}
			}
		
			// FOB
			if(_fob != null && _fob.IsSet())
			{
				// FOB is a plain string scalar placed between SalesRepRef and Subtotal.
				XmlElement FOB = parent.OwnerDocument.CreateElement("FOB");
				parent.AppendChild(FOB);


				string sFOB = _fob.ToXmlString();
				if(sFOB != null)
				{
					FOB.InnerText = sFOB;
				}
			}
		
			// Subtotal
			if(_subtotal != null && _subtotal.IsSet())
			{
				// Subtotal, SalesTaxTotal and TotalAmount are each written as set; nothing checks
				// that subtotal plus tax equals the total.
				XmlElement Subtotal = parent.OwnerDocument.CreateElement("Subtotal");
				parent.AppendChild(Subtotal);


				string sSubtotal = _subtotal.ToXmlString();
				if(sSubtotal != null)
				{
					Subtotal.InnerText = sSubtotal;
				}
			}
		
			// ItemSalesTaxRef
			tItemSalesTaxRef = _itemSalesTaxRef;
			if(tItemSalesTaxRef != null)
			{
				// Create the element
				XmlElement ItemSalesTaxRef = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");

				// Output
				tItemSalesTaxRef.ToXml(ItemSalesTaxRef);

				// Do we need to append? Only append if stuff was output
				if(ItemSalesTaxRef.HasChildNodes)
				{
					parent.AppendChild(ItemSalesTaxRef);
				}
			}
		
			// SalesTaxPercentage
			if(_salesTaxPercentage != null && _salesTaxPercentage.IsSet())
			{
				// The percentage text comes straight from the percent wrapper, in whatever scale
				// that wrapper uses.
				XmlElement SalesTaxPercentage = parent.OwnerDocument.CreateElement("SalesTaxPercentage");
				parent.AppendChild(SalesTaxPercentage);


				string sSalesTaxPercentage = _salesTaxPercentage.ToXmlString();
				if(sSalesTaxPercentage != null)
				{
					SalesTaxPercentage.InnerText = sSalesTaxPercentage;
				}
			}
		
			// SalesTaxTotal
			if(_salesTaxTotal != null && _salesTaxTotal.IsSet())
			{
				XmlElement SalesTaxTotal = parent.OwnerDocument.CreateElement("SalesTaxTotal");
				parent.AppendChild(SalesTaxTotal);


				string sSalesTaxTotal = _salesTaxTotal.ToXmlString();
				if(sSalesTaxTotal != null)
				{
					SalesTaxTotal.InnerText = sSalesTaxTotal;
				}
			}
		
			// TotalAmount
			if(_totalAmount != null && _totalAmount.IsSet())
			{
				XmlElement TotalAmount = parent.OwnerDocument.CreateElement("TotalAmount");
				parent.AppendChild(TotalAmount);


				string sTotalAmount = _totalAmount.ToXmlString();
				if(sTotalAmount != null)
				{
					TotalAmount.InnerText = sTotalAmount;
				}
			}
		
			// CurrencyRef
			tCurrencyRef = _currencyRef;
			// CurrencyRef, ExchangeRate and TotalAmountInHomeCurrency are written independently;
			// the home-currency amount is not recalculated from TotalAmount and ExchangeRate.
			if(tCurrencyRef != null)
			{
				// Create the element
				XmlElement CurrencyRef = parent.OwnerDocument.CreateElement("CurrencyRef");

				// Output
				tCurrencyRef.ToXml(CurrencyRef);

				// Do we need to append? Only append if stuff was output
				if(CurrencyRef.HasChildNodes)
				{
					parent.AppendChild(CurrencyRef);
				}
			}
		
			// ExchangeRate
			if(_exchangeRate != null && _exchangeRate.IsSet())
			{
				XmlElement ExchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
				parent.AppendChild(ExchangeRate);


				string sExchangeRate = _exchangeRate.ToXmlString();
				if(sExchangeRate != null)
				{
					ExchangeRate.InnerText = sExchangeRate;
				}
			}
		
			// TotalAmountInHomeCurrency
			if(_totalAmountInHomeCurrency != null && _totalAmountInHomeCurrency.IsSet())
			{
				XmlElement TotalAmountInHomeCurrency = parent.OwnerDocument.CreateElement("TotalAmountInHomeCurrency");
				parent.AppendChild(TotalAmountInHomeCurrency);


				string sTotalAmountInHomeCurrency = _totalAmountInHomeCurrency.ToXmlString();
				if(sTotalAmountInHomeCurrency != null)
				{
					TotalAmountInHomeCurrency.InnerText = sTotalAmountInHomeCurrency;
				}
			}
		
			// Memo
			if(_memo != null && _memo.IsSet())
			{
				// Memo follows the currency group and precedes CustomerMsgRef in the output order.
				XmlElement Memo = parent.OwnerDocument.CreateElement("Memo");
				parent.AppendChild(Memo);


				string sMemo = _memo.ToXmlString();
				if(sMemo != null)
				{
					Memo.InnerText = sMemo;
				}
			}
		
			// CustomerMsgRef
			tCustomerMsgRef = _customerMsgRef;
			if(tCustomerMsgRef != null)
			{
				// Create the element
				XmlElement CustomerMsgRef = parent.OwnerDocument.CreateElement("CustomerMsgRef");

				// Output
				tCustomerMsgRef.ToXml(CustomerMsgRef);

				// Do we need to append? Only append if stuff was output
				if(CustomerMsgRef.HasChildNodes)
				{
					parent.AppendChild(CustomerMsgRef);
				}
			}
		
			// IsToBeEmailed
			if(_isToBeEmailed != null && _isToBeEmailed.IsSet())
			{
				// Both boolean flags use the scalar rule, so an unset flag emits nothing instead
				// of a false value.
				XmlElement IsToBeEmailed = parent.OwnerDocument.CreateElement("IsToBeEmailed");
				parent.AppendChild(IsToBeEmailed);


				string sIsToBeEmailed = _isToBeEmailed.ToXmlString();
				if(sIsToBeEmailed != null)
				{
					IsToBeEmailed.InnerText = sIsToBeEmailed;
				}
			}
		
			// IsTaxIncluded
			if(_isTaxIncluded != null && _isTaxIncluded.IsSet())
			{
				XmlElement IsTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				parent.AppendChild(IsTaxIncluded);


				string sIsTaxIncluded = _isTaxIncluded.ToXmlString();
				if(sIsTaxIncluded != null)
				{
					IsTaxIncluded.InnerText = sIsTaxIncluded;
				}
			}
		
			// CustomerSalesTaxCodeRef
			tCustomerSalesTaxCodeRef = _customerSalesTaxCodeRef;
			if(tCustomerSalesTaxCodeRef != null)
			{
				// Create the element
				XmlElement CustomerSalesTaxCodeRef = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef");

				// Output
				tCustomerSalesTaxCodeRef.ToXml(CustomerSalesTaxCodeRef);

				// Do we need to append? Only append if stuff was output
				if(CustomerSalesTaxCodeRef.HasChildNodes)
				{
					parent.AppendChild(CustomerSalesTaxCodeRef);
				}
			}
		
			// Other
			if(_other != null && _other.IsSet())
			{
				// Other and ExternalGUID are the last scalars; every repeated collection comes
				// after them.
				XmlElement Other = parent.OwnerDocument.CreateElement("Other");
				parent.AppendChild(Other);


				string sOther = _other.ToXmlString();
				if(sOther != null)
				{
					Other.InnerText = sOther;
				}
			}
		
			// ExternalGUID
			if(_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement ExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
				parent.AppendChild(ExternalGUID);


				string sExternalGUID = _externalGUID.ToXmlString();
				if(sExternalGUID != null)
				{
					ExternalGUID.InnerText = sExternalGUID;
				}
			}

			// LinkedTxn
			tLinkedTxnList = _linkedTxnList;
			// Each LinkedTxn gets its own element appended straight to parent, with no surrounding
			// list element. The element is attached before LinkedTxn.ToXml runs, so an entry that
			// writes nothing still yields an empty LinkedTxn element. Example: two entries give
			// two sibling LinkedTxn elements; an empty or null list gives none.
			if(tLinkedTxnList != null)
			{
				foreach(LinkedTxn LinkedTxn in tLinkedTxnList)
				{
					XmlElement LinkedTxnWrapper = parent.OwnerDocument.CreateElement("LinkedTxn");
					parent.AppendChild(LinkedTxnWrapper);

					LinkedTxn.ToXml(LinkedTxnWrapper);
				}
			}
		
			// OREstimateLineRet
			tOREstimateLineRetList = _orestimateLineRetList;
			if(tOREstimateLineRetList != null)
			{
				// Lines are written straight into parent with no wrapper; each item's own ToXml
				// picks its element name, which matches the two names FromXml accepts:
				// EstimateLineRet and EstimateLineGroupRet.
				foreach(OREstimateLineRet OREstimateLineRet in tOREstimateLineRetList)
				{
					// Does not insert wrapper
					OREstimateLineRet.ToXml(parent);
				}
			}
		
			// DataExtRet
			tDataExtRetList = _dataExtRetList;
			if(tDataExtRetList != null)
			{
				// Data extensions follow the LinkedTxn rule, one appended DataExtRet element per
				// entry, and come last in the output.
				foreach(DataExtRet DataExtRet in tDataExtRetList)
				{
					XmlElement DataExtRetWrapper = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(DataExtRetWrapper);

					DataExtRet.ToXml(DataExtRetWrapper);
				}
			}
		}

		#endregion //ToXml


		#region FromXml

		/// <summary>
		/// Builds an instance from an element's children. The indexer node["Name"] returns only the
		/// first child element with that name, so a repeated single-valued element contributes only
		/// its first occurrence. Unknown children are ignored, and missing ones leave their field
		/// null.
		/// </summary>
		internal static EstimateRet FromXml(XmlNode node)
		{
			XmlNodeList nodes;


			// The non-initializing constructor leaves every field null, so presence in the XML is
			// the only thing that creates a field object.
			EstimateRet output = new EstimateRet(false);
			// TxnID
			XmlElement TxnID = node["TxnID"];
			// This is only the same reference typed as XmlNode; it points to the same element as
			// the line above.
			XmlNode TxnIDnode = TxnID;
			// An element that exists but is empty still creates the wrapper and passes an empty
			// string to SetAsString; how that parses is up to the wrapper.
			if(TxnID != null)
			{
				output._txnID = new QBIDType(false);
				// InnerText joins the text of all descendant nodes, so stray nested markup inside
				// a scalar element is flattened into one string.
				output._txnID.SetAsString(TxnIDnode.InnerText);
			}
		
			// TimeCreated
			XmlElement TimeCreated = node["TimeCreated"];
			XmlNode TimeCreatednode = TimeCreated;
			if(TimeCreated != null)
			{
				output._timeCreated = new QBDateTimeType(false);
				output._timeCreated.SetAsString(TimeCreatednode.InnerText);
			}
		
			// TimeModified
			XmlElement TimeModified = node["TimeModified"];
			XmlNode TimeModifiednode = TimeModified;
			if(TimeModified != null)
			{
				output._timeModified = new QBDateTimeType(false);
				output._timeModified.SetAsString(TimeModifiednode.InnerText);
			}
		
			// EditSequence
			XmlElement EditSequence = node["EditSequence"];
			XmlNode EditSequencenode = EditSequence;
			if(EditSequence != null)
			{
				output._editSequence = new QBStringType(false);
				output._editSequence.SetAsString(EditSequencenode.InnerText);
			}
		
			// TxnNumber
			XmlElement TxnNumber = node["TxnNumber"];
			XmlNode TxnNumbernode = TxnNumber;
			if(TxnNumber != null)
			{
				output._txnNumber = new QBIntType(false);
				output._txnNumber.SetAsString(TxnNumbernode.InnerText);
			}
		
			// CustomerRef
			XmlElement CustomerRef = node["CustomerRef"];
			XmlNode CustomerRefnode = CustomerRef;
			if(CustomerRef != null)
			{
				// References are built by QBBaseRef.FromXml rather than by constructing a wrapper
				// and setting a string, because they hold several inner elements.
				output._customerRef = QBBaseRef.FromXml(CustomerRefnode);
			}
		
			// ClassRef
			XmlElement ClassRef = node["ClassRef"];
			XmlNode ClassRefnode = ClassRef;
			if(ClassRef != null)
			{
				output._classRef = QBBaseRef.FromXml(ClassRefnode);
			}
		
			// TemplateRef
			XmlElement TemplateRef = node["TemplateRef"];
			XmlNode TemplateRefnode = TemplateRef;
			if(TemplateRef != null)
			{
				output._templateRef = QBBaseRef.FromXml(TemplateRefnode);
			}
		
			// TxnDate
			XmlElement TxnDate = node["TxnDate"];
			XmlNode TxnDatenode = TxnDate;
			if(TxnDate != null)
			{
				output._txnDate = new QBDateType(false);
				output._txnDate.SetAsString(TxnDatenode.InnerText);
			}
		
			// RefNumber
			XmlElement RefNumber = node["RefNumber"];
			XmlNode RefNumbernode = RefNumber;
			if(RefNumber != null)
			{
				output._refNumber = new QBStringType(false);
				output._refNumber.SetAsString(RefNumbernode.InnerText);
			}
		
			// BillAddress
			XmlElement BillAddress = node["BillAddress"];
			XmlNode BillAddressnode = BillAddress;
			if(BillAddress != null)
			{
				// Address.FromXml builds the address from the element's children; the same method
				// serves BillAddress and ShipAddress.
				output._billAddress = Address.FromXml(BillAddressnode);
			}
		
			// BillAddressBlock
			XmlElement BillAddressBlock = node["BillAddressBlock"];
			XmlNode BillAddressBlocknode = BillAddressBlock;
			if(BillAddressBlock != null)
			{
				// BillAddressBlock is parsed separately from BillAddress, matching the independent
				// blocks in ToXml.
				output._billAddressBlock = AddressBlock.FromXml(BillAddressBlocknode);
			}
		
			// ShipAddress
			XmlElement ShipAddress = node["ShipAddress"];
			XmlNode ShipAddressnode = ShipAddress;
			if(ShipAddress != null)
			{
				output._shipAddress = Address.FromXml(ShipAddressnode);
			}
		
			// ShipAddressBlock
			XmlElement ShipAddressBlock = node["ShipAddressBlock"];
			XmlNode ShipAddressBlocknode = ShipAddressBlock;
			if(ShipAddressBlock != null)
			{
				output._shipAddressBlock = AddressBlock.FromXml(ShipAddressBlocknode);
			}
		
			// IsActive
			XmlElement IsActive = node["IsActive"];
			XmlNode IsActivenode = IsActive;
			if(IsActive != null)
			{
				output._isActive = new QBBoolType(false);
				// The boolean text is handed to the wrapper as is; parse failures, if any, come
				// from SetAsString and are not caught here.
				output._isActive.SetAsString(IsActivenode.InnerText);
			}
		
			// PONumber
			XmlElement PONumber = node["PONumber"];
			XmlNode PONumbernode = PONumber;
			if(PONumber != null)
			{
				output._ponumber = new QBStringType(false);
				output._ponumber.SetAsString(PONumbernode.InnerText);
			}
		
			// TermsRef
			XmlElement TermsRef = node["TermsRef"];
			XmlNode TermsRefnode = TermsRef;
			if(TermsRef != null)
			{
				output._termsRef = QBBaseRef.FromXml(TermsRefnode);
			}
		
			// DueDate
			XmlElement DueDate = node["DueDate"];
			XmlNode DueDatenode = DueDate;
			if(DueDate != null)
			{
				output._dueDate = new QBDateType(false);
				output._dueDate.SetAsString(DueDatenode.InnerText);
			}
		
			// SalesRepRef
			XmlElement SalesRepRef = node["SalesRepRef"];
			XmlNode SalesRepRefnode = SalesRepRef;
			if(SalesRepRef != null)
			{
				output._salesRepRef = QBBaseRef.FromXml(SalesRepRefnode);
			}
		
			// FOB
			XmlElement FOB = node["FOB"];
			XmlNode FOBnode = FOB;
			if(FOB != null)
			{
				output._fob = new QBStringType(false);
				output._fob.SetAsString(FOBnode.InnerText);
			}
		
			// Subtotal
			XmlElement Subtotal = node["Subtotal"];
			XmlNode Subtotalnode = Subtotal;
			if(Subtotal != null)
			{
				// The amount wrappers receive the raw text and are not compared with each other
				// after parsing.
				output._subtotal = new QBAmountType(false);
				output._subtotal.SetAsString(Subtotalnode.InnerText);
			}
		
			// ItemSalesTaxRef
			XmlElement ItemSalesTaxRef = node["ItemSalesTaxRef"];
			XmlNode ItemSalesTaxRefnode = ItemSalesTaxRef;
			if(ItemSalesTaxRef != null)
			{
				output._itemSalesTaxRef = QBBaseRef.FromXml(ItemSalesTaxRefnode);
			}
		
			// SalesTaxPercentage
			XmlElement SalesTaxPercentage = node["SalesTaxPercentage"];
			XmlNode SalesTaxPercentagenode = SalesTaxPercentage;
			if(SalesTaxPercentage != null)
			{
				output._salesTaxPercentage = new QBPercentType(false);
				output._salesTaxPercentage.SetAsString(SalesTaxPercentagenode.InnerText);
			}
		
			// SalesTaxTotal
			XmlElement SalesTaxTotal = node["SalesTaxTotal"];
			XmlNode SalesTaxTotalnode = SalesTaxTotal;
			if(SalesTaxTotal != null)
			{
				output._salesTaxTotal = new QBAmountType(false);
				output._salesTaxTotal.SetAsString(SalesTaxTotalnode.InnerText);
			}
		
			// TotalAmount
			XmlElement TotalAmount = node["TotalAmount"];
			XmlNode TotalAmountnode = TotalAmount;
			if(TotalAmount != null)
			{
				output._totalAmount = new QBAmountType(false);
				output._totalAmount.SetAsString(TotalAmountnode.InnerText);
			}
		
			// CurrencyRef
			XmlElement CurrencyRef = node["CurrencyRef"];
			XmlNode CurrencyRefnode = CurrencyRef;
			if(CurrencyRef != null)
			{
				output._currencyRef = QBBaseRef.FromXml(CurrencyRefnode);
			}
		
			// ExchangeRate
			XmlElement ExchangeRate = node["ExchangeRate"];
			XmlNode ExchangeRatenode = ExchangeRate;
			if(ExchangeRate != null)
			{
				// ExchangeRate is parsed as a float wrapper and is not applied to any amount.
				output._exchangeRate = new QBFloatType(false);
				output._exchangeRate.SetAsString(ExchangeRatenode.InnerText);
			}
		
			// TotalAmountInHomeCurrency
			XmlElement TotalAmountInHomeCurrency = node["TotalAmountInHomeCurrency"];
			XmlNode TotalAmountInHomeCurrencynode = TotalAmountInHomeCurrency;
			if(TotalAmountInHomeCurrency != null)
			{
				output._totalAmountInHomeCurrency = new QBAmountType(false);
				output._totalAmountInHomeCurrency.SetAsString(TotalAmountInHomeCurrencynode.InnerText);
			}
		
			// Memo
			XmlElement Memo = node["Memo"];
			XmlNode Memonode = Memo;
			if(Memo != null)
			{
				output._memo = new QBStringType(false);
				output._memo.SetAsString(Memonode.InnerText);
			}
		
			// CustomerMsgRef
			XmlElement CustomerMsgRef = node["CustomerMsgRef"];
			XmlNode CustomerMsgRefnode = CustomerMsgRef;
			if(CustomerMsgRef != null)
			{
				output._customerMsgRef = QBBaseRef.FromXml(CustomerMsgRefnode);
			}
		
			// IsToBeEmailed
			XmlElement IsToBeEmailed = node["IsToBeEmailed"];
			XmlNode IsToBeEmailednode = IsToBeEmailed;
			if(IsToBeEmailed != null)
			{
				output._isToBeEmailed = new QBBoolType(false);
				output._isToBeEmailed.SetAsString(IsToBeEmailednode.InnerText);
			}
		
			// IsTaxIncluded
			XmlElement IsTaxIncluded = node["IsTaxIncluded"];
			XmlNode IsTaxIncludednode = IsTaxIncluded;
			if(IsTaxIncluded != null)
			{
				output._isTaxIncluded = new QBBoolType(false);
				output._isTaxIncluded.SetAsString(IsTaxIncludednode.InnerText);
			}
		
			// CustomerSalesTaxCodeRef
			XmlElement CustomerSalesTaxCodeRef = node["CustomerSalesTaxCodeRef"];
			XmlNode CustomerSalesTaxCodeRefnode = CustomerSalesTaxCodeRef;
			if(CustomerSalesTaxCodeRef != null)
			{
				output._customerSalesTaxCodeRef = QBBaseRef.FromXml(CustomerSalesTaxCodeRefnode);
			}
		
			// Other
			XmlElement Other = node["Other"];
			XmlNode Othernode = Other;
			if(Other != null)
			{
				output._other = new QBStringType(false);
				output._other.SetAsString(Othernode.InnerText);
			}
		
			// ExternalGUID
			XmlElement ExternalGUID = node["ExternalGUID"];
			XmlNode ExternalGUIDnode = ExternalGUID;
			if(ExternalGUID != null)
			{
				output._externalGUID = new QBGUIDType(false);
				output._externalGUID.SetAsString(ExternalGUIDnode.InnerText);
			}
		
			// LinkedTxn
			nodes = node.SelectNodes("LinkedTxn");
			// SelectNodes with a bare name returns every direct child LinkedTxn in document order,
			// unlike the indexer above. The list is created only when at least one match exists,
			// so zero matches leave LinkedTxnList null rather than empty.
			if(nodes != null && nodes.Count > 0)
			{
				output._linkedTxnList = new LinkedTxnList(false);
				foreach(XmlNode LinkedTxnnode in nodes)
				{
					output._linkedTxnList.Add(LinkedTxn.FromXml(LinkedTxnnode));
				}
			}
			
			// OREstimateLineRet
			nodes = node.SelectNodes("EstimateLineRet|EstimateLineGroupRet");
			// The union XPath returns both line kinds in one set in document order, so mixed plain
			// lines and group lines keep their relative order. OREstimateLineRet.FromXml decides
			// which kind each node becomes.
			if(nodes != null && nodes.Count > 0)
			{
				output._orestimateLineRetList = new OREstimateLineRetList(false);
				
				foreach(XmlNode OREstimateLineRetnode in nodes)
				{
					output._orestimateLineRetList.Add(OREstimateLineRet.FromXml(OREstimateLineRetnode));
				}
			}
		
			// DataExtRet
			nodes = node.SelectNodes("DataExtRet");
			// Same rule as LinkedTxn: every DataExtRet child is read in order, and the list stays
			// null when there are none.
			if(nodes != null && nodes.Count > 0)
			{
				output._dataExtRetList = new DataExtRetList(false);
				foreach(XmlNode DataExtRetnode in nodes)
				{
					output._dataExtRetList.Add(DataExtRet.FromXml(DataExtRetnode));
				}
			}

			// The result has set wrappers only for elements that were present; passing it to ToXml
			// writes back just those, in this class's fixed order.
			return output;
		}

		#endregion //FromXml


		#endregion //IQBBase


		#region Properties


		/// <summary>
		/// Each getter returns the object held in its field, not a copy, and returns null when
		/// FromXml found no matching element. The XmlElement attributes are read only by
		/// XmlSerializer; ToXml and FromXml use their own literal names.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get
			{
				return _txnID;
			}
		}
		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated
		{
			get
			{
				return _timeCreated;
			}
		}
		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified
		{
			get
			{
				return _timeModified;
			}
		}
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get
			{
				return _editSequence;
			}
		}
		[System.Xml.Serialization.XmlElement("TxnNumber")]
		public IQBIntType TxnNumber
		{
			get
			{
				return _txnNumber;
			}
		}
		/// <summary>
		/// Reference properties expose the parsed or freshly built QBBaseRef through its interface;
		/// null means no CustomerRef element was read.
		/// </summary>
		[System.Xml.Serialization.XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef
		{
			get
			{
				return _customerRef;
			}
		}
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef
		{
			get
			{
				return _classRef;
			}
		}
		[System.Xml.Serialization.XmlElement("TemplateRef")]
		public IQBBaseRef TemplateRef
		{
			get
			{
				return _templateRef;
			}
		}
		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
			get
			{
				return _txnDate;
			}
		}
		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get
			{
				return _refNumber;
			}
		}
		/// <summary>
		/// BillAddress and BillAddressBlock are separate objects; reading one says nothing about
		/// whether the other is present.
		/// </summary>
		[System.Xml.Serialization.XmlElement("BillAddress")]
		public IAddress BillAddress
		{
			get
			{
				return _billAddress;
			}
		}
		[System.Xml.Serialization.XmlElement("BillAddressBlock")]
		public IAddressBlock BillAddressBlock
		{
			get
			{
				return _billAddressBlock;
			}
		}
		[System.Xml.Serialization.XmlElement("ShipAddress")]
		public IAddress ShipAddress
		{
			get
			{
				return _shipAddress;
			}
		}
		[System.Xml.Serialization.XmlElement("ShipAddressBlock")]
		public IAddressBlock ShipAddressBlock
		{
			get
			{
				return _shipAddressBlock;
			}
		}
		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType IsActive
		{
			get
			{
				return _isActive;
			}
		}
		[System.Xml.Serialization.XmlElement("PONumber")]
		public IQBStringType PONumber
		{
			get
			{
				return _ponumber;
			}
		}
		[System.Xml.Serialization.XmlElement("TermsRef")]
		public IQBBaseRef TermsRef
		{
			get
			{
				return _termsRef;
			}
		}
		[System.Xml.Serialization.XmlElement("DueDate")]
		public IQBDateType DueDate
		{
			get
			{
				return _dueDate;
			}
		}
		[System.Xml.Serialization.XmlElement("SalesRepRef")]
		public IQBBaseRef SalesRepRef
		{
			get
			{
				return _salesRepRef;
			}
		}
		[System.Xml.Serialization.XmlElement("FOB")]
		public IQBStringType FOB
		{
			get
			{
				return _fob;
			}
		}
		/// <summary>
		/// These amount getters return the stored wrappers; no total is computed on access.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Subtotal")]
		public IQBAmountType Subtotal
		{
			get
			{
				return _subtotal;
			}
		}
		[System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
		public IQBBaseRef ItemSalesTaxRef
		{
			get
			{
				return _itemSalesTaxRef;
			}
		}
		[System.Xml.Serialization.XmlElement("SalesTaxPercentage")]
		public IQBPercentType SalesTaxPercentage
		{
			get
			{
				return _salesTaxPercentage;
			}
		}
		[System.Xml.Serialization.XmlElement("SalesTaxTotal")]
		public IQBAmountType SalesTaxTotal
		{
			get
			{
				return _salesTaxTotal;
			}
		}
		[System.Xml.Serialization.XmlElement("TotalAmount")]
		public IQBAmountType TotalAmount
		{
			get
			{
				return _totalAmount;
			}
		}
		[System.Xml.Serialization.XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef
		{
			get
			{
				return _currencyRef;
			}
		}
		[System.Xml.Serialization.XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate
		{
			get
			{
				return _exchangeRate;
			}
		}
		/// <summary>
		/// TotalAmountInHomeCurrency is whatever was read or set, not a product of TotalAmount and
		/// ExchangeRate.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TotalAmountInHomeCurrency")]
		public IQBAmountType TotalAmountInHomeCurrency
		{
			get
			{
				return _totalAmountInHomeCurrency;
			}
		}
		[System.Xml.Serialization.XmlElement("Memo")]
		public IQBStringType Memo
		{
			get
			{
				return _memo;
			}
		}
		[System.Xml.Serialization.XmlElement("CustomerMsgRef")]
		public IQBBaseRef CustomerMsgRef
		{
			get
			{
				return _customerMsgRef;
			}
		}
		[System.Xml.Serialization.XmlElement("IsToBeEmailed")]
		public IQBBoolType IsToBeEmailed
		{
			get
			{
				return _isToBeEmailed;
			}
		}
		[System.Xml.Serialization.XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded
		{
			get
			{
				return _isTaxIncluded;
			}
		}
		[System.Xml.Serialization.XmlElement("CustomerSalesTaxCodeRef")]
		public IQBBaseRef CustomerSalesTaxCodeRef
		{
			get
			{
				return _customerSalesTaxCodeRef;
			}
		}
		[System.Xml.Serialization.XmlElement("Other")]
		public IQBStringType Other
		{
			get
			{
				return _other;
			}
		}
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID
		{
			get
			{
				return _externalGUID;
			}
		}
		/// <summary>
		/// The attribute names the single repeated element LinkedTxn, while the property exposes
		/// the whole list, null when none were read.
		/// </summary>
		[System.Xml.Serialization.XmlElement("LinkedTxn")]
		public ILinkedTxnList LinkedTxnList
		{
			get
			{
				return _linkedTxnList;
			}
		}
		/// <summary>
		/// The attribute name OREstimateLineRet is not one of the element names FromXml reads or
		/// ToXml writes for lines; those two methods ignore this attribute.
		/// </summary>
		[System.Xml.Serialization.XmlElement("OREstimateLineRet")]
		public IOREstimateLineRetList OREstimateLineRetList
		{
			get
			{
				return _orestimateLineRetList;
			}
		}
		/// <summary>
		/// DataExtRetList is null when the source had no DataExtRet children, so callers should
		/// check before enumerating.
		/// </summary>
		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList
		{
			get
			{
				return _dataExtRetList;
			}
		}

		
		#endregion //Properties

	}
}
