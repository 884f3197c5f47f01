/*
 * Holds one credit card charge transaction as a set of typed value wrappers, reference objects and
 * child lists, and converts it to and from XML. FromXml starts from the no-init constructor, so a
 * field stays null unless its element is present. It then fills simple values through SetAsString,
 * references through QBBaseRef.FromXml and repeated children into lists. ToXml walks the same
 * fields in declaration order and appends elements to a caller-supplied parent, skipping null
 * fields, unset simple values and references that produce no content. The public properties have
 * only getters, so a field's wrapper is fixed once the constructor or FromXml has assigned it.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	public class CreditCardChargeRet : ICreditCardChargeRet, IQBBase {
		/// <summary>
		/// Every field below except _type is null after FromXml when its element is absent, and
		/// non-null when the object is built with init true; ToXml and the getters must therefore
		/// tolerate null.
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
		/// <summary>
		/// Filled from repeated ExpenseLineRet child elements, one list entry per element, in
		/// document order.
		/// </summary>
		private ExpenseLineRetList _expenseLineRetList;
		/// <summary>
		/// Holds entries read from both ItemLineRet and ItemGroupLineRet children, mixed in one
		/// list in the order they appear.
		/// </summary>
		private ORItemLineRetList _oritemLineRetList;
		private DataExtRetList _dataExtRetList;
		/// <summary>
		/// Created per instance regardless of the constructor argument, so Type is never null even
		/// on an object built by FromXml.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditCardChargeRet));

		/// <summary>
		/// With init false every field but _type stays null, which lets FromXml leave absent
		/// elements as null; with init true all twenty fields get fresh wrappers or empty lists,
		/// each built with true.
		/// </summary>
		internal CreditCardChargeRet(bool init) {
			// Returning here is what keeps the fields null for FromXml; removing it would make
			// absent elements indistinguishable from present ones.
			if (!init) { return; }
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

		/// <summary>
		/// Returns the per-instance ObjectType wrapping this class's runtime type.
		/// </summary>
		public IObjectType Type {
			get { return _type; }
		}

		/// <summary>
		/// These attribute names match the literal element names that ToXml writes and FromXml
		/// reads by hand.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnID")]
		public IQBIDType TxnID {
			get { return _txnID; }
		}

		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated {
			get { return _timeCreated; }
		}

		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified {
			get { return _timeModified; }
		}

		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence {
			get { return _editSequence; }
		}

		[System.Xml.Serialization.XmlElement("TxnNumber")]
		public IQBIntType TxnNumber {
			get { return _txnNumber; }
		}

		[System.Xml.Serialization.XmlElement("AccountRef")]
		public IQBBaseRef AccountRef {
			get { return _accountRef; }
		}

		[System.Xml.Serialization.XmlElement("PayeeEntityRef")]
		public IQBBaseRef PayeeEntityRef {
			get { return _payeeEntityRef; }
		}

		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate {
			get { return _txnDate; }
		}

		[System.Xml.Serialization.XmlElement("Amount")]
		public IQBAmountType Amount {
			get { return _amount; }
		}

		[System.Xml.Serialization.XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef {
			get { return _currencyRef; }
		}

		[System.Xml.Serialization.XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate {
			get { return _exchangeRate; }
		}

		[System.Xml.Serialization.XmlElement("AmountInHomeCurrency")]
		public IQBAmountType AmountInHomeCurrency {
			get { return _amountInHomeCurrency; }
		}

		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber {
			get { return _refNumber; }
		}

		[System.Xml.Serialization.XmlElement("Memo")]
		public IQBStringType Memo {
			get { return _memo; }
		}

		[System.Xml.Serialization.XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded {
			get { return _isTaxIncluded; }
		}

		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef {
			get { return _salesTaxCodeRef; }
		}

		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID {
			get { return _externalGUID; }
		}

		/// <summary>
		/// One ExpenseLineRet element per list entry, not a wrapping list element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ExpenseLineRet")]
		public IExpenseLineRetList ExpenseLineRetList {
			get { return _expenseLineRetList; }
		}

		/// <summary>
		/// FromXml does not look for an element with this name; it collects ItemLineRet and
		/// ItemGroupLineRet children, and ToXml lets each entry write its own element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ORItemLineRet")]
		public IORItemLineRetList ORItemLineRetList {
			get { return _oritemLineRetList; }
		}

		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList {
			get { return _dataExtRetList; }
		}

		/// <summary>
		/// Appends children to parent in the fixed field order TxnID through DataExtRet, and never
		/// clears or checks what parent already holds. The parent must belong to a document: an
		/// XmlDocument passed directly has a null OwnerDocument and the first CreateElement call
		/// would throw.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			// Only set fields are written. Like the reference and list fields, this step skips a
			// field that was never created.
			if (_txnID != null && _txnID.IsSet()) {
				XmlElement elemtxnID = parent.OwnerDocument.CreateElement("TxnID");
				string sTxnID = _txnID.ToXmlString();
				// A set value whose ToXmlString returns null still produces an element, left
				// empty, e.g. an empty TxnNumber element rather than none.
				if (sTxnID != null) { elemtxnID.InnerText = sTxnID; }
				parent.AppendChild(elemtxnID);
			}
			if (_timeCreated != null && _timeCreated.IsSet()) {
				XmlElement elemtimeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
				string sTimeCreated = _timeCreated.ToXmlString();
				if (sTimeCreated != null) { elemtimeCreated.InnerText = sTimeCreated; }
				parent.AppendChild(elemtimeCreated);
			}
			if (_timeModified != null && _timeModified.IsSet()) {
				XmlElement elemtimeModified = parent.OwnerDocument.CreateElement("TimeModified");
				string sTimeModified = _timeModified.ToXmlString();
				if (sTimeModified != null) { elemtimeModified.InnerText = sTimeModified; }
				parent.AppendChild(elemtimeModified);
			}
			if (_editSequence != null && _editSequence.IsSet()) {
				XmlElement elemeditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string sEditSequence = _editSequence.ToXmlString();
				if (sEditSequence != null) { elemeditSequence.InnerText = sEditSequence; }
				parent.AppendChild(elemeditSequence);
			}
			if (_txnNumber != null && _txnNumber.IsSet()) {
				XmlElement elemtxnNumber = parent.OwnerDocument.CreateElement("TxnNumber");
				string sTxnNumber = _txnNumber.ToXmlString();
				if (sTxnNumber != null) { elemtxnNumber.InnerText = sTxnNumber; }
				parent.AppendChild(elemtxnNumber);
			}
			// References get no IsSet check; instead a detached element is filled by
			// QBBaseRef.ToXml and appended only if it gained child nodes, so an unset reference
			// from the init constructor writes nothing.
			QBBaseRef accountRef = _accountRef;
			if (accountRef != null) {
				XmlElement elemaccountRef = parent.OwnerDocument.CreateElement("AccountRef");
				accountRef.ToXml(elemaccountRef);
				// When not appended, the detached element is simply dropped; nothing else refers
				// to it.
				if (elemaccountRef.HasChildNodes) { parent.AppendChild(elemaccountRef); }
			}
			// Same build-then-check pattern as AccountRef.
			QBBaseRef payeeEntityRef = _payeeEntityRef;
			if (payeeEntityRef != null) {
				XmlElement elempayeeEntityRef = parent.OwnerDocument.CreateElement("PayeeEntityRef");
				payeeEntityRef.ToXml(elempayeeEntityRef);
				if (elempayeeEntityRef.HasChildNodes) { parent.AppendChild(elempayeeEntityRef); }
			}
			if (_txnDate != null && _txnDate.IsSet()) {
				XmlElement elemtxnDate = parent.OwnerDocument.CreateElement("TxnDate");
				string sTxnDate = _txnDate.ToXmlString();
				if (sTxnDate != null) { elemtxnDate.InnerText = sTxnDate; }
				parent.AppendChild(elemtxnDate);
			}
			if (_amount != null && _amount.IsSet()) {
				XmlElement elemamount = parent.OwnerDocument.CreateElement("Amount");
				string sAmount = _amount.ToXmlString();
				if (sAmount != null) { elemamount.InnerText = sAmount; }
				parent.AppendChild(elemamount);
			}
			// Same pattern; a CurrencyRef with no content is left out even when ExchangeRate or
			// AmountInHomeCurrency are written.
			QBBaseRef currencyRef = _currencyRef;
			if (currencyRef != null) {
				XmlElement elemcurrencyRef = parent.OwnerDocument.CreateElement("CurrencyRef");
				currencyRef.ToXml(elemcurrencyRef);
				if (elemcurrencyRef.HasChildNodes) { parent.AppendChild(elemcurrencyRef); }
			}
			if (_exchangeRate != null && _exchangeRate.IsSet()) {
				XmlElement elemexchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
				string sExchangeRate = _exchangeRate.ToXmlString();
				if (sExchangeRate != null) { elemexchangeRate.InnerText = sExchangeRate; }
				parent.AppendChild(elemexchangeRate);
			}
			if (_amountInHomeCurrency != null && _amountInHomeCurrency.IsSet()) {
				XmlElement elemamountInHomeCurrency = parent.OwnerDocument.CreateElement("AmountInHomeCurrency");
				string sAmountInHomeCurrency = _amountInHomeCurrency.ToXmlString();
				if (sAmountInHomeCurrency != null) { elemamountInHomeCurrency.InnerText = sAmountInHomeCurrency; }
				parent.AppendChild(elemamountInHomeCurrency);
			}
			if (_refNumber != null && _refNumber.IsSet()) {
				XmlElement elemrefNumber = parent.OwnerDocument.CreateElement("RefNumber");
				string sRefNumber = _refNumber.ToXmlString();
				if (sRefNumber != null) { elemrefNumber.InnerText = sRefNumber; }
				parent.AppendChild(elemrefNumber);
			}
			if (_memo != null && _memo.IsSet()) {
				XmlElement elemmemo = parent.OwnerDocument.CreateElement("Memo");
				string sMemo = _memo.ToXmlString();
				if (sMemo != null) { elemmemo.InnerText = sMemo; }
				parent.AppendChild(elemmemo);
			}
			if (_isTaxIncluded != null && _isTaxIncluded.IsSet()) {
				XmlElement elemisTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string sIsTaxIncluded = _isTaxIncluded.ToXmlString();
				if (sIsTaxIncluded != null) { elemisTaxIncluded.InnerText = sIsTaxIncluded; }
				parent.AppendChild(elemisTaxIncluded);
			}
			// Same build-then-check pattern for the sales tax code reference.
			QBBaseRef salesTaxCodeRef = _salesTaxCodeRef;
			if (salesTaxCodeRef != null) {
				XmlElement elemsalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				salesTaxCodeRef.ToXml(elemsalesTaxCodeRef);
				if (elemsalesTaxCodeRef.HasChildNodes) { parent.AppendChild(elemsalesTaxCodeRef); }
			}
			if (_externalGUID != null && _externalGUID.IsSet()) {
				XmlElement elemexternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
				string sExternalGUID = _externalGUID.ToXmlString();
				if (sExternalGUID != null) { elemexternalGUID.InnerText = sExternalGUID; }
				parent.AppendChild(elemexternalGUID);
			}
			// A null list and an empty list both write nothing, so FromXml leaving the field null
			// on zero elements round-trips the same way.
			ExpenseLineRetList expenseLineRetList = _expenseLineRetList;
			if (expenseLineRetList != null) {
				// Unlike references, each item's element is appended before it is filled and is
				// kept even if the item writes no children, so an empty entry still yields an
				// empty ExpenseLineRet element.
				foreach (ExpenseLineRet oExpenseLineRet in expenseLineRetList) {
					XmlElement elemlistExpenseLineRet = parent.OwnerDocument.CreateElement("ExpenseLineRet");
					parent.AppendChild(elemlistExpenseLineRet);
					oExpenseLineRet.ToXml(elemlistExpenseLineRet);
				}
			}
			ORItemLineRetList oritemLineRetList = _oritemLineRetList;
			if (oritemLineRetList != null) {
				// Entries write directly into parent and choose their own element name; each must
				// be an ORItemLineRet instance, because the as-cast gives null for any other
				// IORItemLineRet implementation and the call then throws.
				foreach (IORItemLineRet oIORItemLineRet in oritemLineRetList) {
					(oIORItemLineRet as ORItemLineRet).ToXml(parent);
				}
			}
			DataExtRetList dataExtRetList = _dataExtRetList;
			if (dataExtRetList != null) {
				// Same append-then-fill pattern as the expense lines, one DataExtRet element per
				// entry.
				foreach (DataExtRet oDataExtRet in dataExtRetList) {
					XmlElement elemlistDataExtRet = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(elemlistDataExtRet);
					oDataExtRet.ToXml(elemlistDataExtRet);
				}
			}
		}

		/// <summary>
		/// Reads only direct children of node. The indexer returns the first child element with a
		/// given name, so a repeated single-valued element keeps its first occurrence and ignores
		/// later ones. For example, a node holding only a Memo element yields an object whose Memo
		/// wrapper carries that text while TxnID and every other property return null.
		/// </summary>
		internal static CreditCardChargeRet FromXml(XmlNode node) {
			// init false so that only elements actually present create wrappers.
			CreditCardChargeRet retObj = new CreditCardChargeRet(false);
			XmlNode nodetxnID = node["TxnID"];
			if (nodetxnID != null) {
				retObj._txnID = new QBIDType(false);
				// Each simple field is built unset with false and then given the element's inner
				// text; parsing and any rejection of the text are left to the wrapper's
				// SetAsString.
				retObj._txnID.SetAsString(nodetxnID.InnerText);
			}
			XmlNode nodetimeCreated = node["TimeCreated"];
			if (nodetimeCreated != null) {
				retObj._timeCreated = new QBDateTimeType(false);
				retObj._timeCreated.SetAsString(nodetimeCreated.InnerText);
			}
			XmlNode nodetimeModified = node["TimeModified"];
			if (nodetimeModified != null) {
				retObj._timeModified = new QBDateTimeType(false);
				retObj._timeModified.SetAsString(nodetimeModified.InnerText);
			}
			XmlNode nodeeditSequence = node["EditSequence"];
			if (nodeeditSequence != null) {
				retObj._editSequence = new QBStringType(false);
				retObj._editSequence.SetAsString(nodeeditSequence.InnerText);
			}
			XmlNode nodetxnNumber = node["TxnNumber"];
			if (nodetxnNumber != null) {
				retObj._txnNumber = new QBIntType(false);
				retObj._txnNumber.SetAsString(nodetxnNumber.InnerText);
			}
			XmlNode nodeaccountRef = node["AccountRef"];
			if (nodeaccountRef != null) {
				// References are parsed whole by QBBaseRef.FromXml, which receives the AccountRef
				// element itself.
				retObj._accountRef = QBBaseRef.FromXml(nodeaccountRef);
			}
			XmlNode nodepayeeEntityRef = node["PayeeEntityRef"];
			if (nodepayeeEntityRef != null) {
				retObj._payeeEntityRef = QBBaseRef.FromXml(nodepayeeEntityRef);
			}
			XmlNode nodetxnDate = node["TxnDate"];
			if (nodetxnDate != null) {
				retObj._txnDate = new QBDateType(false);
				retObj._txnDate.SetAsString(nodetxnDate.InnerText);
			}
			XmlNode nodeamount = node["Amount"];
			if (nodeamount != null) {
				retObj._amount = new QBAmountType(false);
				retObj._amount.SetAsString(nodeamount.InnerText);
			}
			XmlNode nodecurrencyRef = node["CurrencyRef"];
			if (nodecurrencyRef != null) {
				retObj._currencyRef = QBBaseRef.FromXml(nodecurrencyRef);
			}
			XmlNode nodeexchangeRate = node["ExchangeRate"];
			if (nodeexchangeRate != null) {
				retObj._exchangeRate = new QBFloatType(false);
				retObj._exchangeRate.SetAsString(nodeexchangeRate.InnerText);
			}
			XmlNode nodeamountInHomeCurrency = node["AmountInHomeCurrency"];
			if (nodeamountInHomeCurrency != null) {
				retObj._amountInHomeCurrency = new QBAmountType(false);
				retObj._amountInHomeCurrency.SetAsString(nodeamountInHomeCurrency.InnerText);
			}
			XmlNode noderefNumber = node["RefNumber"];
			if (noderefNumber != null) {
				retObj._refNumber = new QBStringType(false);
				retObj._refNumber.SetAsString(noderefNumber.InnerText);
			}
			XmlNode nodememo = node["Memo"];
			if (nodememo != null) {
				retObj._memo = new QBStringType(false);
				retObj._memo.SetAsString(nodememo.InnerText);
			}
			XmlNode nodeisTaxIncluded = node["IsTaxIncluded"];
			if (nodeisTaxIncluded != null) {
				retObj._isTaxIncluded = new QBBoolType(false);
				retObj._isTaxIncluded.SetAsString(nodeisTaxIncluded.InnerText);
			}
			XmlNode nodesalesTaxCodeRef = node["SalesTaxCodeRef"];
			if (nodesalesTaxCodeRef != null) {
				retObj._salesTaxCodeRef = QBBaseRef.FromXml(nodesalesTaxCodeRef);
			}
			XmlNode nodeexternalGUID = node["ExternalGUID"];
			if (nodeexternalGUID != null) {
				retObj._externalGUID = new QBGUIDType(false);
				retObj._externalGUID.SetAsString(nodeexternalGUID.InnerText);
			}
			// SelectNodes with a bare name matches direct child elements only, so DataExtRet or
			// ExpenseLineRet nested deeper inside line items is not picked up here.
			XmlNodeList nodeListlistExpenseLineRet = node.SelectNodes("ExpenseLineRet");
			// The Count check keeps the list null instead of creating an empty one when no
			// ExpenseLineRet children exist.
			if (nodeListlistExpenseLineRet != null && nodeListlistExpenseLineRet.Count > 0) {
				retObj._expenseLineRetList = new ExpenseLineRetList(false);
				foreach (XmlNode nodelistExpenseLineRet in nodeListlistExpenseLineRet) {
					retObj._expenseLineRetList.Add(ExpenseLineRet.FromXml(nodelistExpenseLineRet));
				}
			}
			// The XPath union returns ItemLineRet and ItemGroupLineRet children together in
			// document order, so interleaved item and group lines keep their relative order in the
			// list.
			XmlNodeList nodeListlistORItemLineRet = node.SelectNodes("ItemLineRet|ItemGroupLineRet");
			if (nodeListlistORItemLineRet != null && nodeListlistORItemLineRet.Count > 0) {
				retObj._oritemLineRetList = new ORItemLineRetList(false);
				foreach (XmlNode nodelistORItemLineRet in nodeListlistORItemLineRet) {
					// ORItemLineRet.FromXml receives each node as is, whichever of the two names
					// it has.
					retObj._oritemLineRetList.Add(ORItemLineRet.FromXml(nodelistORItemLineRet));
				}
			}
			XmlNodeList nodeListlistDataExtRet = node.SelectNodes("DataExtRet");
			if (nodeListlistDataExtRet != null && nodeListlistDataExtRet.Count > 0) {
				// Like the other lists, created only when at least one DataExtRet child exists.
				retObj._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode nodelistDataExtRet in nodeListlistDataExtRet) {
					retObj._dataExtRetList.Add(DataExtRet.FromXml(nodelistDataExtRet));
				}
			}
			// Fields whose elements were missing remain null in the returned object, so callers
			// reading properties must check for null.
			return retObj;
		}
	}
}
