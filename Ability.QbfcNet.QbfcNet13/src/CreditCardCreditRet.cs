/*
 * Holds one credit card credit transaction as typed field wrappers and converts it to and from
 * XML. FromXml starts from an object built with init false, so every field stays null until its
 * element is found under the node, and each line list is created only when at least one matching
 * child exists. ToXml walks the same fields in the same order. It writes an element for each
 * scalar that is non-null and IsSet, for each reference whose own ToXml produced children, and for
 * each list entry. The properties only hand out the stored field objects through their interfaces;
 * none of them has a setter.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Summary description for CreditCardCreditRet.
	/// </summary>
	public class CreditCardCreditRet : ICreditCardCreditRet, IQBBase
	{
		/// <summary>
		/// A null field means the element was absent when read, and ToXml treats null as "omit".
		/// The init constructor instead gives every field an object.
		/// </summary>
		private QBIDType _txnID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBIntType _txnNumber;
		private QBBaseRef _accountRef;
		private QBBaseRef _payeeEntityRef;
		private QBDateType _txnDate;
		private QBAmountType _amount;
		private QBBaseRef _currencyRef;
		private QBFloatType _exchangeRate;
		private QBAmountType _amountInHomeCurrency;
		private QBStringType _refNumber;
		private QBStringType _memo;
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _salesTaxCodeRef;
		private QBGUIDType _externalGUID;
		private ExpenseLineRetList _expenseLineRetList;
		private ORItemLineRetList _oritemLineRetList;
		private DataExtRetList _dataExtRetList;
		/// <summary>
		/// The initializer runs before either constructor path, so Type is never null, even on an
		/// object FromXml left otherwise empty.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditCardCreditRet));

		/// <summary>
		/// With init false the constructor returns before creating any field, leaving them all
		/// null. FromXml relies on this so that only elements present in the input become non-null.
		/// With init true every field, including the three lists, gets a fresh object.
		/// </summary>
		internal CreditCardCreditRet(bool init)
		{
			if (!init)
				return;

			_txnID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_txnNumber = new QBIntType(true);
			_accountRef = new QBBaseRef(true);
			_payeeEntityRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_amount = new QBAmountType(true);
			_currencyRef = new QBBaseRef(true);
			_exchangeRate = new QBFloatType(true);
			_amountInHomeCurrency = new QBAmountType(true);
			_refNumber = new QBStringType(true);
			_memo = new QBStringType(true);
			_isTaxIncluded = new QBBoolType(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_externalGUID = new QBGUIDType(true);
			_expenseLineRetList = new ExpenseLineRetList(true);
			_oritemLineRetList = new ORItemLineRetList(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// The names on the scalar and reference properties match the element names that ToXml
		/// writes and FromXml reads by hand.
		/// </summary>
		[XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get { return _txnID; }
		}

		[XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated
		{
			get { return _timeCreated; }
		}

		[XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified
		{
			get { return _timeModified; }
		}

		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
		}

		[XmlElement("TxnNumber")]
		public IQBIntType TxnNumber
		{
			get { return _txnNumber; }
		}

		[XmlElement("AccountRef")]
		public IQBBaseRef AccountRef
		{
			get { return _accountRef; }
		}

		[XmlElement("PayeeEntityRef")]
		public IQBBaseRef PayeeEntityRef
		{
			get { return _payeeEntityRef; }
		}

		[XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
			get { return _txnDate; }
		}

		[XmlElement("Amount")]
		public IQBAmountType Amount
		{
			get { return _amount; }
		}

		[XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef
		{
			get { return _currencyRef; }
		}

		[XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate
		{
			get { return _exchangeRate; }
		}

		[XmlElement("AmountInHomeCurrency")]
		public IQBAmountType AmountInHomeCurrency
		{
			get { return _amountInHomeCurrency; }
		}

		[XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get { return _refNumber; }
		}

		[XmlElement("Memo")]
		public IQBStringType Memo
		{
			get { return _memo; }
		}

		[XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded
		{
			get { return _isTaxIncluded; }
		}

		[XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef
		{
			get { return _salesTaxCodeRef; }
		}

		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID
		{
			get { return _externalGUID; }
		}

		[XmlElement("ExpenseLineRet")]
		public IExpenseLineRetList ExpenseLineRetList
		{
			get { return _expenseLineRetList; }
		}

		[XmlElement("ORItemLineRet")]
		public IORItemLineRetList ORItemLineRetList
		{
			get { return _oritemLineRetList; }
		}

		[XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList
		{
			get { return _dataExtRetList; }
		}

		/// <summary>
		/// Appends child elements to parent in the order of these blocks, so reordering them
		/// changes the element order of the output. Elements are made through parent.OwnerDocument,
		/// which is null when parent is an XmlDocument itself, so parent must be a node inside a
		/// document. Null fields are skipped, so an object from FromXml writes nothing for elements
		/// that were absent from its input.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			//TxnID : QBIDType
			if (_txnID != null && _txnID.IsSet())
			{
				// The element is created and appended even when ToXmlString returns null; in that
				// case it is written empty.
				XmlElement field = parent.OwnerDocument.CreateElement("TxnID");
				string val = _txnID.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//TimeCreated : QBDateTimeType
			if (_timeCreated != null && _timeCreated.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TimeCreated");
				string val = _timeCreated.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//TimeModified : QBDateTimeType
			if (_timeModified != null && _timeModified.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TimeModified");
				string val = _timeModified.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//EditSequence : QBStringType
			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("EditSequence");
				string val = _editSequence.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//TxnNumber : QBIntType
			if (_txnNumber != null && _txnNumber.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TxnNumber");
				string val = _txnNumber.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//AccountRef : QBBaseRef
			if (_accountRef != null)
			{
				// References follow a different pattern. The element is built first, the reference
				// writes its children into it, and it is appended only if something was written,
				// so an unset reference leaves no empty AccountRef behind.
				XmlElement field = parent.OwnerDocument.CreateElement("AccountRef");
				_accountRef.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

			//PayeeEntityRef : QBBaseRef
			if (_payeeEntityRef != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("PayeeEntityRef");
				_payeeEntityRef.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

			//TxnDate : QBDateType
			if (_txnDate != null && _txnDate.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TxnDate");
				string val = _txnDate.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//Amount : QBAmountType
			if (_amount != null && _amount.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Amount");
				string val = _amount.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//CurrencyRef : QBBaseRef
			if (_currencyRef != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("CurrencyRef");
				_currencyRef.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

			//ExchangeRate : QBFloatType
			if (_exchangeRate != null && _exchangeRate.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("ExchangeRate");
				string val = _exchangeRate.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//AmountInHomeCurrency : QBAmountType
			if (_amountInHomeCurrency != null && _amountInHomeCurrency.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("AmountInHomeCurrency");
				string val = _amountInHomeCurrency.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//RefNumber : QBStringType
			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("RefNumber");
				string val = _refNumber.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//Memo : QBStringType
			if (_memo != null && _memo.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Memo");
				string val = _memo.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//IsTaxIncluded : QBBoolType
			if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string val = _isTaxIncluded.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//SalesTaxCodeRef : QBBaseRef
			if (_salesTaxCodeRef != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

			//ExternalGUID : QBGUIDType
			if (_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("ExternalGUID");
				string val = _externalGUID.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//ExpenseLineRetList : ExpenseLineRetList 
			if (_expenseLineRetList != null)
			{
				// Each expense line gets its own ExpenseLineRet wrapper, appended before the line
				// fills it, so the wrapper is written even if the line adds nothing. An empty list
				// writes nothing at all.
				foreach (ExpenseLineRet o in _expenseLineRetList)
				{
					XmlElement field = parent.OwnerDocument.CreateElement("ExpenseLineRet");
					parent.AppendChild(field);
					o.ToXml(field);
				}
			}

			//ORItemLineRetList : ORItemLineRetList ChoiceList
			if (_oritemLineRetList != null)
			{
				// Item lines get no wrapper here. Each entry is handed parent and writes directly
				// under it, so its elements sit beside the expense lines instead of inside a
				// shared container.
				foreach (ORItemLineRet o in _oritemLineRetList)
				{
					//Mixed/diff nodes
					o.ToXml(parent);
				}
			}

			//DataExtRetList : DataExtRetList 
			if (_dataExtRetList != null)
			{
				// Data extension entries come last, after all line entries, each in a DataExtRet
				// wrapper that is appended before it is filled.
				foreach (DataExtRet o in _dataExtRetList)
				{
					XmlElement field = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(field);
					o.ToXml(field);
				}
			}

		}


		/// <summary>
		/// Builds the object from a node that holds the transaction's child elements. The string
		/// indexer returns only the first child element with that name. A repeated element
		/// therefore keeps its first occurrence, and a missing one leaves the field null. Scalar
		/// reading does not depend on the order of the elements.
		/// </summary>
		internal static CreditCardCreditRet FromXml(XmlNode node)
		{
			CreditCardCreditRet ret = new CreditCardCreditRet(false);

			//TxnID : QBIDType
			XmlNode TxnID_FIELD = node["TxnID"]; 
			if (TxnID_FIELD != null)
			{
				// A scalar found in the input gets a wrapper made with init false and takes the
				// element's InnerText through SetAsString. An empty element passes an empty
				// string.
				ret._txnID = new QBIDType(false);
				ret._txnID.SetAsString(TxnID_FIELD.InnerText);
			}

			//TimeCreated : QBDateTimeType
			XmlNode TimeCreated_FIELD = node["TimeCreated"]; 
			if (TimeCreated_FIELD != null)
			{
				ret._timeCreated = new QBDateTimeType(false);
				ret._timeCreated.SetAsString(TimeCreated_FIELD.InnerText);
			}

			//TimeModified : QBDateTimeType
			XmlNode TimeModified_FIELD = node["TimeModified"]; 
			if (TimeModified_FIELD != null)
			{
				ret._timeModified = new QBDateTimeType(false);
				ret._timeModified.SetAsString(TimeModified_FIELD.InnerText);
			}

			//EditSequence : QBStringType
			XmlNode EditSequence_FIELD = node["EditSequence"]; 
			if (EditSequence_FIELD != null)
			{
				ret._editSequence = new QBStringType(false);
				ret._editSequence.SetAsString(EditSequence_FIELD.InnerText);
			}

			//TxnNumber : QBIntType
			XmlNode TxnNumber_FIELD = node["TxnNumber"]; 
			if (TxnNumber_FIELD != null)
			{
				ret._txnNumber = new QBIntType(false);
				ret._txnNumber.SetAsString(TxnNumber_FIELD.InnerText);
			}

			//AccountRef : QBBaseRef
			XmlNode AccountRef_FIELD = node["AccountRef"]; 
			if (AccountRef_FIELD != null)
			{
				// References are parsed from the whole AccountRef element by QBBaseRef.FromXml,
				// not from its text.
				ret._accountRef = QBBaseRef.FromXml(AccountRef_FIELD);
			}

			//PayeeEntityRef : QBBaseRef
			XmlNode PayeeEntityRef_FIELD = node["PayeeEntityRef"]; 
			if (PayeeEntityRef_FIELD != null)
			{
				ret._payeeEntityRef = QBBaseRef.FromXml(PayeeEntityRef_FIELD);
			}

			//TxnDate : QBDateType
			XmlNode TxnDate_FIELD = node["TxnDate"]; 
			if (TxnDate_FIELD != null)
			{
				ret._txnDate = new QBDateType(false);
				ret._txnDate.SetAsString(TxnDate_FIELD.InnerText);
			}

			//Amount : QBAmountType
			XmlNode Amount_FIELD = node["Amount"]; 
			if (Amount_FIELD != null)
			{
				ret._amount = new QBAmountType(false);
				ret._amount.SetAsString(Amount_FIELD.InnerText);
			}

			//CurrencyRef : QBBaseRef
			XmlNode CurrencyRef_FIELD = node["CurrencyRef"]; 
			if (CurrencyRef_FIELD != null)
			{
				ret._currencyRef = QBBaseRef.FromXml(CurrencyRef_FIELD);
			}

			//ExchangeRate : QBFloatType
			XmlNode ExchangeRate_FIELD = node["ExchangeRate"]; 
			if (ExchangeRate_FIELD != null)
			{
				ret._exchangeRate = new QBFloatType(false);
				ret._exchangeRate.SetAsString(ExchangeRate_FIELD.InnerText);
			}

			//AmountInHomeCurrency : QBAmountType
			XmlNode AmountInHomeCurrency_FIELD = node["AmountInHomeCurrency"]; 
			if (AmountInHomeCurrency_FIELD != null)
			{
				ret._amountInHomeCurrency = new QBAmountType(false);
				ret._amountInHomeCurrency.SetAsString(AmountInHomeCurrency_FIELD.InnerText);
			}

			//RefNumber : QBStringType
			XmlNode RefNumber_FIELD = node["RefNumber"]; 
			if (RefNumber_FIELD != null)
			{
				ret._refNumber = new QBStringType(false);
				ret._refNumber.SetAsString(RefNumber_FIELD.InnerText);
			}

			//Memo : QBStringType
			XmlNode Memo_FIELD = node["Memo"]; 
			if (Memo_FIELD != null)
			{
				ret._memo = new QBStringType(false);
				ret._memo.SetAsString(Memo_FIELD.InnerText);
			}

			//IsTaxIncluded : QBBoolType
			XmlNode IsTaxIncluded_FIELD = node["IsTaxIncluded"]; 
			if (IsTaxIncluded_FIELD != null)
			{
				ret._isTaxIncluded = new QBBoolType(false);
				ret._isTaxIncluded.SetAsString(IsTaxIncluded_FIELD.InnerText);
			}

			//SalesTaxCodeRef : QBBaseRef
			XmlNode SalesTaxCodeRef_FIELD = node["SalesTaxCodeRef"]; 
			if (SalesTaxCodeRef_FIELD != null)
			{
				ret._salesTaxCodeRef = QBBaseRef.FromXml(SalesTaxCodeRef_FIELD);
			}

			//ExternalGUID : QBGUIDType
			XmlNode ExternalGUID_FIELD = node["ExternalGUID"]; 
			if (ExternalGUID_FIELD != null)
			{
				ret._externalGUID = new QBGUIDType(false);
				ret._externalGUID.SetAsString(ExternalGUID_FIELD.InnerText);
			}

			//ExpenseLineRetList : ExpenseLineRetList 
			XmlNodeList ExpenseLineRetList_Nodes = node.SelectNodes("ExpenseLineRet");
			if (ExpenseLineRetList_Nodes != null && ExpenseLineRetList_Nodes.Count > 0)
			{
				ret._expenseLineRetList = new ExpenseLineRetList(false);
				foreach (XmlNode n in ExpenseLineRetList_Nodes)
					ret._expenseLineRetList.Add((IExpenseLineRet)ExpenseLineRet.FromXml(n));
			}

			//ORItemLineRetList : ORItemLineRetList ChoiceList
			XmlNodeList ORItemLineRetList_Nodes = node.SelectNodes("ItemLineRet|ItemGroupLineRet");
			if (ORItemLineRetList_Nodes != null && ORItemLineRetList_Nodes.Count > 0)
			{
				ret._oritemLineRetList = new ORItemLineRetList(false);
				foreach (XmlNode n in ORItemLineRetList_Nodes)
					ret._oritemLineRetList.Add((IORItemLineRet)ORItemLineRet.FromXml(n));
			}

			//DataExtRetList : DataExtRetList 
			XmlNodeList DataExtRetList_Nodes = node.SelectNodes("DataExtRet");
			// DataExtRet children are gathered the same way; with none, _dataExtRetList stays null
			// and ToXml writes no DataExtRet elements.
			if (DataExtRetList_Nodes != null && DataExtRetList_Nodes.Count > 0)
			{
				ret._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode n in DataExtRetList_Nodes)
					ret._dataExtRetList.Add((IDataExtRet)DataExtRet.FromXml(n));
			}

			// Unlike an object made with init true, the returned object holds null for every
			// absent element, so callers reading its properties must expect null.
			return ret;
		}
	}
}
