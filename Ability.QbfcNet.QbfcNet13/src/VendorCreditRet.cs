/*
 * Maps one vendor credit record between XML and typed wrapper objects. Each element has its own
 * wrapper field, and repeated children are kept in list fields. FromXml starts from an instance
 * with no fields and creates a field only for each element it finds. ToXml walks the fields in a
 * fixed order and appends an element for each set scalar, each reference that produced child
 * content, and each list entry. The constructor with a true flag instead creates every field
 * empty, so callers can fill values through the getter-only properties, which hand out the live
 * field objects.
 */
using System;

using System.Xml;
using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13       	// VendorCreditRet
{
	public class VendorCreditRet : IVendorCreditRet, IQBBase     	// VendorCreditRet
	{
		/// <summary>
		/// Describes this class's own runtime type and is what the Type property returns; it is the
		/// only field set whatever flag the constructor gets.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(VendorCreditRet));
		/// <summary>
		/// Every field below may be null. That happens when FromXml did not find the matching
		/// element, and null is how ToXml knows to write nothing for that field.
		/// </summary>
		private QBIDType           _txnID;
		private QBDateTimeType     _timeCreated;
		private QBDateTimeType     _timeModified;
		private QBStringType       _editSequence;
		private QBIntType          _txnNumber;
		private QBBaseRef          _vendorRef;
		private QBBaseRef          _apaccountRef;
		private QBDateType         _txnDate;
		private QBAmountType       _creditAmount;
		private QBBaseRef          _currencyRef;
		private QBFloatType        _exchangeRate;
		private QBAmountType       _creditAmountInHomeCurrency;
		private QBStringType       _refNumber;
		private QBStringType       _memo;
		private QBBoolType         _isTaxIncluded;
		private QBBaseRef          _salesTaxCodeRef;
		private QBGUIDType         _externalGUID;
		private LinkedTxnList      _linkedTxnList;
		private ExpenseLineRetList _expenseLineRetList;
		private ORItemLineRetList  _oritemLineRetList;
		private QBAmountType       _openAmount;
		private DataExtRetList     _dataExtRetList;

		/// <summary>
		/// With init true every field gets an empty wrapper or list, so a caller can set values
		/// through the properties without null checks. With init false all fields stay null, which
		/// FromXml relies on so that absent elements remain absent when written back out.
		/// </summary>
		internal VendorCreditRet(bool init)
		{
			if (init)
			{
				_txnID = new QBIDType(true);
				_timeCreated = new QBDateTimeType(true);
				_timeModified = new QBDateTimeType(true);
				_editSequence = new QBStringType(true);
				_txnNumber = new QBIntType(true);
				_vendorRef = new QBBaseRef(true);
				_apaccountRef = new QBBaseRef(true);
				_txnDate = new QBDateType(true);
				_creditAmount = new QBAmountType(true);
				_currencyRef = new QBBaseRef(true);
				_exchangeRate = new QBFloatType(true);
				_creditAmountInHomeCurrency = new QBAmountType(true);
				_refNumber = new QBStringType(true);
				_memo = new QBStringType(true);
				_isTaxIncluded = new QBBoolType(true);
				_salesTaxCodeRef = new QBBaseRef(true);
				_externalGUID = new QBGUIDType(true);
				_linkedTxnList = new LinkedTxnList(true);
				_expenseLineRetList = new ExpenseLineRetList(true);
				_oritemLineRetList = new ORItemLineRetList(true);
				_openAmount = new QBAmountType(true);
				_dataExtRetList = new DataExtRetList(true);
			}
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// The properties return the backing objects themselves, not copies, so changing a returned
		/// wrapper changes what ToXml writes. On an instance from FromXml they return null for any
		/// element that was missing.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "TxnID")]
		public IQBIDType TxnID
		{
			get { return _txnID; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "TimeCreated")]
		public IQBDateTimeType TimeCreated
		{
			get { return _timeCreated; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "TimeModified")]
		public IQBDateTimeType TimeModified
		{
			get { return _timeModified; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "EditSequence")]
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "TxnNumber")]
		public IQBIntType TxnNumber
		{
			get { return _txnNumber; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "VendorRef")]
		public IQBBaseRef VendorRef
		{
			get { return _vendorRef; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "APAccountRef")]
		public IQBBaseRef APAccountRef
		{
			get { return _apaccountRef; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "TxnDate")]
		public IQBDateType TxnDate
		{
			get { return _txnDate; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "CreditAmount")]
		public IQBAmountType CreditAmount
		{
			get { return _creditAmount; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "CurrencyRef")]
		public IQBBaseRef CurrencyRef
		{
			get { return _currencyRef; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "ExchangeRate")]
		public IQBFloatType ExchangeRate
		{
			get { return _exchangeRate; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "CreditAmountInHomeCurrency")]
		public IQBAmountType CreditAmountInHomeCurrency
		{
			get { return _creditAmountInHomeCurrency; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "RefNumber")]
		public IQBStringType RefNumber
		{
			get { return _refNumber; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "Memo")]
		public IQBStringType Memo
		{
			get { return _memo; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded
		{
			get { return _isTaxIncluded; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef
		{
			get { return _salesTaxCodeRef; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "ExternalGUID")]
		public IQBGUIDType ExternalGUID
		{
			get { return _externalGUID; }
		}

		/// <summary>
		/// The element name is singular because each list entry becomes one LinkedTxn element.
		/// There is no wrapping list element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "LinkedTxn")]
		public ILinkedTxnList LinkedTxnList
		{
			get { return _linkedTxnList; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "ExpenseLineRet")]
		public IExpenseLineRetList ExpenseLineRetList
		{
			get { return _expenseLineRetList; }
		}

		/// <summary>
		/// FromXml fills this list from elements named ItemLineRet or ItemGroupLineRet, not from
		/// elements carrying this name.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "ORItemLineRet")]
		public IORItemLineRetList ORItemLineRetList
		{
			get { return _oritemLineRetList; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "OpenAmount")]
		public IQBAmountType OpenAmount
		{
			get { return _openAmount; }
		}

		[System.Xml.Serialization.XmlElement(ElementName = "DataExtRet")]
		public IDataExtRetList DataExtRetList
		{
			get { return _dataExtRetList; }
		}

		/// <summary>
		/// Elements are created through parent.OwnerDocument, so parent must be a node inside a
		/// document. An XmlDocument passed directly has a null OwnerDocument. Output order follows
		/// the field order below, not the order the input XML had.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// ToXml calls IsSet on each scalar field only when it is non-null; an instance from
			// FromXml whose element was absent leaves that field null, and it is skipped.
			if (_txnID != null && _txnID.IsSet())
			{
				XmlElement txnID = parent.OwnerDocument.CreateElement("TxnID");
				string txnIDVal = _txnID.ToXmlString();
				// A set value whose ToXmlString gives null still produces an element, only an
				// empty one, because the IsSet check has already passed.
				if (txnIDVal != null)
				{
					txnID.InnerText = txnIDVal;
				}
				parent.AppendChild(txnID);
			}

			if (_timeCreated != null && _timeCreated.IsSet())
			{
				XmlElement timeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
				string timeCreatedVal = _timeCreated.ToXmlString();
				if (timeCreatedVal != null)
				{
					timeCreated.InnerText = timeCreatedVal;
				}
				parent.AppendChild(timeCreated);
			}

			if (_timeModified != null && _timeModified.IsSet())
			{
				XmlElement timeModified = parent.OwnerDocument.CreateElement("TimeModified");
				string timeModifiedVal = _timeModified.ToXmlString();
				if (timeModifiedVal != null)
				{
					timeModified.InnerText = timeModifiedVal;
				}
				parent.AppendChild(timeModified);
			}

			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement editSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string editSequenceVal = _editSequence.ToXmlString();
				if (editSequenceVal != null)
				{
					editSequence.InnerText = editSequenceVal;
				}
				parent.AppendChild(editSequence);
			}

			if (_txnNumber != null && _txnNumber.IsSet())
			{
				XmlElement txnNumber = parent.OwnerDocument.CreateElement("TxnNumber");
				string txnNumberVal = _txnNumber.ToXmlString();
				if (txnNumberVal != null)
				{
					txnNumber.InnerText = txnNumberVal;
				}
				parent.AppendChild(txnNumber);
			}

			// A reference is written into a detached element first and attached only if its ToXml
			// added children. A reference that writes nothing, such as one with no content set,
			// leaves no VendorRef element behind.
			QBBaseRef vendorRef;
			if ((vendorRef = _vendorRef) != null)
			{
				XmlElement vendorRefOut = parent.OwnerDocument.CreateElement("VendorRef");
				vendorRef.ToXml(vendorRefOut);
				if (vendorRefOut.HasChildNodes)
				{
					parent.AppendChild(vendorRefOut);
				}
			}

			// Same detached-then-attach pattern as VendorRef, so an APAccountRef with no content
			// is omitted.
			QBBaseRef apaccountRef;
			if ((apaccountRef = _apaccountRef) != null)
			{
				XmlElement apaccountRefOut = parent.OwnerDocument.CreateElement("APAccountRef");
				apaccountRef.ToXml(apaccountRefOut);
				if (apaccountRefOut.HasChildNodes)
				{
					parent.AppendChild(apaccountRefOut);
				}
			}

			if (_txnDate != null && _txnDate.IsSet())
			{
				XmlElement txnDate = parent.OwnerDocument.CreateElement("TxnDate");
				string txnDateVal = _txnDate.ToXmlString();
				if (txnDateVal != null)
				{
					txnDate.InnerText = txnDateVal;
				}
				parent.AppendChild(txnDate);
			}

			if (_creditAmount != null && _creditAmount.IsSet())
			{
				XmlElement creditAmount = parent.OwnerDocument.CreateElement("CreditAmount");
				string creditAmountVal = _creditAmount.ToXmlString();
				if (creditAmountVal != null)
				{
					creditAmount.InnerText = creditAmountVal;
				}
				parent.AppendChild(creditAmount);
			}

			// CurrencyRef follows the same rule and is dropped when it writes no children.
			QBBaseRef currencyRef;
			if ((currencyRef = _currencyRef) != null)
			{
				XmlElement currencyRefOut = parent.OwnerDocument.CreateElement("CurrencyRef");
				currencyRef.ToXml(currencyRefOut);
				if (currencyRefOut.HasChildNodes)
				{
					parent.AppendChild(currencyRefOut);
				}
			}

			if (_exchangeRate != null && _exchangeRate.IsSet())
			{
				XmlElement exchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
				string exchangeRateVal = _exchangeRate.ToXmlString();
				if (exchangeRateVal != null)
				{
					exchangeRate.InnerText = exchangeRateVal;
				}
				parent.AppendChild(exchangeRate);
			}

			if (_creditAmountInHomeCurrency != null && _creditAmountInHomeCurrency.IsSet())
			{
				XmlElement creditAmountInHomeCurrency = parent.OwnerDocument.CreateElement("CreditAmountInHomeCurrency");
				string creditAmountInHomeCurrencyVal = _creditAmountInHomeCurrency.ToXmlString();
				if (creditAmountInHomeCurrencyVal != null)
				{
					creditAmountInHomeCurrency.InnerText = creditAmountInHomeCurrencyVal;
				}
				parent.AppendChild(creditAmountInHomeCurrency);
			}

			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement refNumber = parent.OwnerDocument.CreateElement("RefNumber");
				string refNumberVal = _refNumber.ToXmlString();
				if (refNumberVal != null)
				{
					refNumber.InnerText = refNumberVal;
				}
				parent.AppendChild(refNumber);
			}

			if (_memo != null && _memo.IsSet())
			{
				XmlElement memo = parent.OwnerDocument.CreateElement("Memo");
				string memoVal = _memo.ToXmlString();
				if (memoVal != null)
				{
					memo.InnerText = memoVal;
				}
				parent.AppendChild(memo);
			}

			if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
			{
				XmlElement isTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string isTaxIncludedVal = _isTaxIncluded.ToXmlString();
				if (isTaxIncludedVal != null)
				{
					isTaxIncluded.InnerText = isTaxIncludedVal;
				}
				parent.AppendChild(isTaxIncluded);
			}

			// SalesTaxCodeRef follows the same rule and is dropped when it writes no children.
			QBBaseRef salesTaxCodeRef;
			if ((salesTaxCodeRef = _salesTaxCodeRef) != null)
			{
				XmlElement salesTaxCodeRefOut = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				salesTaxCodeRef.ToXml(salesTaxCodeRefOut);
				if (salesTaxCodeRefOut.HasChildNodes)
				{
					parent.AppendChild(salesTaxCodeRefOut);
				}
			}

			if (_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement externalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
				string externalGUIDVal = _externalGUID.ToXmlString();
				if (externalGUIDVal != null)
				{
					externalGUID.InnerText = externalGUIDVal;
				}
				parent.AppendChild(externalGUID);
			}

			// Unlike references, each list entry's element is appended before the entry fills it.
			// Every entry therefore yields an element even if it writes nothing inside. An empty
			// list yields none.
			LinkedTxnList linkedTxnList;
			if ((linkedTxnList = _linkedTxnList) != null)
			{
				// Entries come out in list order. For example, three LinkedTxn entries produce
				// three sibling LinkedTxn elements placed after ExternalGUID.
				foreach (LinkedTxn linkedTxn in linkedTxnList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("LinkedTxn");
					parent.AppendChild(elem);
					linkedTxn.ToXml(elem);
				}
			}

			// Expense lines use the same append-then-fill pattern, one ExpenseLineRet element per
			// entry.
			ExpenseLineRetList expenseLineRetList;
			if ((expenseLineRetList = _expenseLineRetList) != null)
			{
				foreach (ExpenseLineRet expenseLineRet in expenseLineRetList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("ExpenseLineRet");
					parent.AppendChild(elem);
					expenseLineRet.ToXml(elem);
				}
			}

			ORItemLineRetList oritemLineRetList;
			if ((oritemLineRetList = _oritemLineRetList) != null)
			{
				// Each item line gets the parent itself and creates its own element, so the
				// element name is chosen by the entry rather than here.
				foreach (ORItemLineRet oritemLineRet in oritemLineRetList)
				{
					oritemLineRet.ToXml(parent);
				}
			}

			// OpenAmount is written after all item lines, matching its place in the field order.
			if (_openAmount != null && _openAmount.IsSet())
			{
				XmlElement openAmount = parent.OwnerDocument.CreateElement("OpenAmount");
				string openAmountVal = _openAmount.ToXmlString();
				if (openAmountVal != null)
				{
					openAmount.InnerText = openAmountVal;
				}
				parent.AppendChild(openAmount);
			}

			// Data extensions are written last, one DataExtRet element per entry.
			DataExtRetList dataExtRetList;
			if ((dataExtRetList = _dataExtRetList) != null)
			{
				foreach (DataExtRet dataExtRet in dataExtRetList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(elem);
					dataExtRet.ToXml(elem);
				}
			}
		}

		/// <summary>
		/// Scalars and references are looked up by name with the indexer, which returns only the
		/// first child element of that name. Their order in the input does not matter, and later
		/// duplicates are ignored. Repeated children are gathered with SelectNodes, which keeps
		/// document order.
		/// </summary>
		internal static VendorCreditRet FromXml(XmlNode node)
		{
			// The false flag leaves every field null, so only elements present in node get
			// objects.
			VendorCreditRet ret = new VendorCreditRet(false);
			XmlNode txnID;
			if ((txnID = node["TxnID"]) != null)
			{
				// Each wrapper is created empty and then given the element's InnerText. An element
				// present but empty passes an empty string rather than being skipped.
				ret._txnID = new QBIDType(false);
				ret._txnID.SetAsString(txnID.InnerText);
			}

			XmlNode timeCreated;
			if ((timeCreated = node["TimeCreated"]) != null)
			{
				ret._timeCreated = new QBDateTimeType(false);
				ret._timeCreated.SetAsString(timeCreated.InnerText);
			}

			XmlNode timeModified;
			if ((timeModified = node["TimeModified"]) != null)
			{
				ret._timeModified = new QBDateTimeType(false);
				ret._timeModified.SetAsString(timeModified.InnerText);
			}

			XmlNode editSequence;
			if ((editSequence = node["EditSequence"]) != null)
			{
				ret._editSequence = new QBStringType(false);
				ret._editSequence.SetAsString(editSequence.InnerText);
			}

			XmlNode txnNumber;
			if ((txnNumber = node["TxnNumber"]) != null)
			{
				ret._txnNumber = new QBIntType(false);
				ret._txnNumber.SetAsString(txnNumber.InnerText);
			}

			XmlNode vendorRef;
			if ((vendorRef = node["VendorRef"]) != null)
			{
				// Reference parsing is handed to QBBaseRef.FromXml with the whole VendorRef
				// element, so its inner structure is read there.
				ret._vendorRef = QBBaseRef.FromXml(vendorRef);
			}

			XmlNode apaccountRef;
			if ((apaccountRef = node["APAccountRef"]) != null)
			{
				// APAccountRef is parsed the same way, from its own element.
				ret._apaccountRef = QBBaseRef.FromXml(apaccountRef);
			}

			XmlNode txnDate;
			if ((txnDate = node["TxnDate"]) != null)
			{
				ret._txnDate = new QBDateType(false);
				ret._txnDate.SetAsString(txnDate.InnerText);
			}

			XmlNode creditAmount;
			if ((creditAmount = node["CreditAmount"]) != null)
			{
				ret._creditAmount = new QBAmountType(false);
				ret._creditAmount.SetAsString(creditAmount.InnerText);
			}

			XmlNode currencyRef;
			if ((currencyRef = node["CurrencyRef"]) != null)
			{
				// CurrencyRef is parsed by QBBaseRef.FromXml like the other references.
				ret._currencyRef = QBBaseRef.FromXml(currencyRef);
			}

			XmlNode exchangeRate;
			if ((exchangeRate = node["ExchangeRate"]) != null)
			{
				// Exchange rate text goes through the float wrapper's SetAsString, so its parsing
				// rules live in that type.
				ret._exchangeRate = new QBFloatType(false);
				ret._exchangeRate.SetAsString(exchangeRate.InnerText);
			}

			XmlNode creditAmountInHomeCurrency;
			if ((creditAmountInHomeCurrency = node["CreditAmountInHomeCurrency"]) != null)
			{
				ret._creditAmountInHomeCurrency = new QBAmountType(false);
				ret._creditAmountInHomeCurrency.SetAsString(creditAmountInHomeCurrency.InnerText);
			}

			XmlNode refNumber;
			if ((refNumber = node["RefNumber"]) != null)
			{
				ret._refNumber = new QBStringType(false);
				ret._refNumber.SetAsString(refNumber.InnerText);
			}

			XmlNode memo;
			if ((memo = node["Memo"]) != null)
			{
				ret._memo = new QBStringType(false);
				ret._memo.SetAsString(memo.InnerText);
			}

			XmlNode isTaxIncluded;
			if ((isTaxIncluded = node["IsTaxIncluded"]) != null)
			{
				ret._isTaxIncluded = new QBBoolType(false);
				ret._isTaxIncluded.SetAsString(isTaxIncluded.InnerText);
			}

			XmlNode salesTaxCodeRef;
			if ((salesTaxCodeRef = node["SalesTaxCodeRef"]) != null)
			{
				// SalesTaxCodeRef is parsed by QBBaseRef.FromXml like the other references.
				ret._salesTaxCodeRef = QBBaseRef.FromXml(salesTaxCodeRef);
			}

			XmlNode externalGUID;
			if ((externalGUID = node["ExternalGUID"]) != null)
			{
				ret._externalGUID = new QBGUIDType(false);
				ret._externalGUID.SetAsString(externalGUID.InnerText);
			}

			// The relative path selects only direct children named LinkedTxn. The list is created
			// only when at least one match exists, so zero matches leave the field null and ToXml
			// writes nothing for it.
			XmlNodeList linkedTxnNodes = node.SelectNodes("LinkedTxn");
			if (linkedTxnNodes != null && linkedTxnNodes.Count > 0)
			{
				ret._linkedTxnList = new LinkedTxnList(false);
				foreach (XmlNode linkedTxnNode in linkedTxnNodes)
				{
					// Each matching node is parsed on its own and added in document order. For
					// example, three LinkedTxn children give a three-entry list.
					ret._linkedTxnList.Add(LinkedTxn.FromXml(linkedTxnNode));
				}
			}

			// Expense lines follow the same rule: a list exists only when at least one direct
			// ExpenseLineRet child is found.
			XmlNodeList expenseLineRetNodes = node.SelectNodes("ExpenseLineRet");
			if (expenseLineRetNodes != null && expenseLineRetNodes.Count > 0)
			{
				ret._expenseLineRetList = new ExpenseLineRetList(false);
				foreach (XmlNode expenseLineRetNode in expenseLineRetNodes)
				{
					ret._expenseLineRetList.Add(ExpenseLineRet.FromXml(expenseLineRetNode));
				}
			}

			// The XPath union returns both element kinds in one sequence, in document order. An
			// ItemGroupLineRet placed between two ItemLineRet elements stays in the middle of the
			// list.
			XmlNodeList oritemLineRetNodes = node.SelectNodes("ItemLineRet|ItemGroupLineRet");
			if (oritemLineRetNodes != null && oritemLineRetNodes.Count > 0)
			{
				ret._oritemLineRetList = new ORItemLineRetList(false);
				foreach (XmlNode oritemLineRetNode in oritemLineRetNodes)
				{
					// ORItemLineRet.FromXml receives each node as is, whichever of the two names
					// it has.
					ret._oritemLineRetList.Add(ORItemLineRet.FromXml(oritemLineRetNode));
				}
			}

			XmlNode openAmount;
			// OpenAmount is read by name like the other scalars. It sits after the line lists here
			// only to match the field order.
			if ((openAmount = node["OpenAmount"]) != null)
			{
				ret._openAmount = new QBAmountType(false);
				ret._openAmount.SetAsString(openAmount.InnerText);
			}

			// Data extensions follow the same pattern as the other lists: direct DataExtRet
			// children only, and no list when none are found.
			XmlNodeList dataExtRetNodes = node.SelectNodes("DataExtRet");
			if (dataExtRetNodes != null && dataExtRetNodes.Count > 0)
			{
				ret._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode dataExtRetNode in dataExtRetNodes)
				{
					ret._dataExtRetList.Add(DataExtRet.FromXml(dataExtRetNode));
				}
			}

			// Any element not found leaves its field null on the returned instance, and the
			// matching property returns null.
			return ret;
		}
	}
}
