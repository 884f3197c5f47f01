/*
 * Holds one sales tax payment check as a tree of typed value objects and converts it to and from
 * an XmlNode. FromXml builds an instance with every field null, then fills only the fields whose
 * child elements are present, handing references, addresses, lines and data extensions to their
 * own FromXml methods. ToXml walks the fields in a fixed order and appends a child element for
 * each one that carries data, delegating nested aggregates and each line to their own ToXml.
 * Fields are exposed through getter-only properties, so callers change values through the returned
 * objects rather than by replacing them.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;

	/// <summary>
	/// A field is either null, when the instance came from FromXml and that element was missing, or
	/// a value object; ToXml writes nothing for a null field and nothing for a value object that
	/// holds no data.
	/// </summary>
	public class SalesTaxPaymentCheckRet : ISalesTaxPaymentCheckRet {
		// Aggregate fields
		private QBIDType _txnID = null;
		private QBDateTimeType _timeCreated = null;
		private QBDateTimeType _timeModified = null;
		private QBStringType _editSequence = null;
		private QBIntType _txnNumber = null;
		private QBBaseRef _payeeEntityRef = null;
		private QBDateType _txnDate = null;
		private QBBaseRef _bankAccountRef = null;
		private QBAmountType _amount = null;
		private QBStringType _refNumber = null;
		private QBStringType _memo = null;
		private Address _address = null;
		private AddressBlock _addressBlock = null;
		private QBBoolType _isToBePrinted = null;
		private QBGUIDType _externalGUID = null;
		/// <summary>
		/// Holds the line items in the order ToXml writes them and FromXml reads them.
		/// </summary>
		private SalesTaxPaymentCheckLineRetList _salesTaxPaymentCheckLineRetList = null;
		/// <summary>
		/// Holds the data extensions, which ToXml writes after every line item.
		/// </summary>
		private DataExtRetList _dataExtRetList=null;

		private ObjectType _type = new ObjectType(typeof(SalesTaxPaymentCheckRet));


		/// <summary>
		/// init selects between two states: true creates a value object for every field so callers
		/// can set values through the properties straight away; false leaves every field null so
		/// FromXml can assign only what the XML contains.
		/// </summary>
		internal SalesTaxPaymentCheckRet(bool init) {
			if (!init) {
				// Returning here leaves all seventeen data fields null; FromXml relies on this so
				// that elements absent from the input are not written back out by ToXml.
				return;	//bail
			}

			_txnID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_txnNumber = new QBIntType(true);
			_payeeEntityRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_bankAccountRef = new QBBaseRef(true);
			_amount = new QBAmountType(true);
			_refNumber = new QBStringType(true);
			_memo = new QBStringType(true);
			_address = new Address(true);
			_addressBlock = new AddressBlock(true);
			_isToBePrinted = new QBBoolType(true);
			_externalGUID = new QBGUIDType(true);
			// Lines are added through Append on this list, which builds each line with init true
			// so its own fields are ready to set.
			_salesTaxPaymentCheckLineRetList = new SalesTaxPaymentCheckLineRetList(true);
			_dataExtRetList= new DataExtRetList(true);
		}

		/// <summary>
		/// Gets this object's type, which is 'SalesTaxPaymentCheckRet'
		/// </summary>
		public IObjectType Type {
			get {
				return _type;
			}
		}

		/// <summary>
		/// Gets the <see cref='TxnID'/> element.
		/// <para>The '<c>TxnID</c>' element is optional.</para>
		/// </summary>
		[XmlElement("TxnID")]
		public IQBIDType TxnID {
			get {
				return _txnID;
			}
		}
		/// <summary>
		/// Gets the <see cref='TimeCreated'/> element.
		/// <para>The '<c>TimeCreated</c>' element is optional.</para>
		/// </summary>
		[XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated {
			get {
				return _timeCreated;
			}
		}
		/// <summary>
		/// Gets the <see cref='TimeModified'/> element.
		/// <para>The '<c>TimeModified</c>' element is optional.</para>
		/// </summary>
		[XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified {
			get {
				return _timeModified;
			}
		}
		/// <summary>
		/// Gets the <see cref='EditSequence'/> element.
		/// <para>The '<c>EditSequence</c>' element is optional.</para>
		/// </summary>
		[XmlElement("EditSequence")]
		public IQBStringType EditSequence {
			get {
				return _editSequence;
			}
		}
		/// <summary>
		/// Gets the <see cref='TxnNumber'/> element.
		/// <para>The '<c>TxnNumber</c>' element is optional.</para>
		/// </summary>
		[XmlElement("TxnNumber")]
		public IQBIntType TxnNumber {
			get {
				return _txnNumber;
			}
		}
		/// <summary>
		/// Gets the <see cref='PayeeEntityRef'/> element.
		/// <para>The '<c>PayeeEntityRef</c>' element is optional.</para>
		/// </summary>
		[XmlElement("PayeeEntityRef")]
		public IQBBaseRef PayeeEntityRef {
			get {
				return _payeeEntityRef;
			}
		}
		/// <summary>
		/// Gets the <see cref='TxnDate'/> element.
		/// <para>The '<c>TxnDate</c>' element is optional.</para>
		/// </summary>
		[XmlElement("TxnDate")]
		public IQBDateType TxnDate {
			get {
				return _txnDate;
			}
		}
		/// <summary>
		/// Gets the <see cref='BankAccountRef'/> element.
		/// <para>The '<c>BankAccountRef</c>' element is optional.</para>
		/// </summary>
		[XmlElement("BankAccountRef")]
		public IQBBaseRef BankAccountRef {
			get {
				return _bankAccountRef;
			}
		}
		/// <summary>
		/// Gets the <see cref='Amount'/> element.
		/// <para>The '<c>Amount</c>' element is optional.</para>
		/// </summary>
		[XmlElement("Amount")]
		public IQBAmountType Amount {
			get {
				return _amount;
			}
		}
		/// <summary>
		/// Gets the <see cref='RefNumber'/> element.
		/// <para>The '<c>RefNumber</c>' element is optional.</para>
		/// </summary>
		[XmlElement("RefNumber")]
		public IQBStringType RefNumber {
			get {
				return _refNumber;
			}
		}
		/// <summary>
		/// Gets the <see cref='Memo'/> element.
		/// <para>The '<c>Memo</c>' element is optional.</para>
		/// </summary>
		[XmlElement("Memo")]
		public IQBStringType Memo {
			get {
				return _memo;
			}
		}
		/// <summary>
		/// Gets the <see cref='Address'/> element.
		/// <para>The '<c>Address</c>' element is optional.</para>
		/// </summary>
		[XmlElement("Address")]
		public IAddress Address {
			get {
				return _address;
			}
		}
		/// <summary>
		/// Gets the <see cref='AddressBlock'/> element.
		/// <para>The '<c>AddressBlock</c>' element is optional.</para>
		/// </summary>
		[XmlElement("AddressBlock")]
		public IAddressBlock AddressBlock {
			get {
				return _addressBlock;
			}
		}
		/// <summary>
		/// Gets the <see cref='IsToBePrinted'/> element.
		/// <para>The '<c>IsToBePrinted</c>' element is optional.</para>
		/// </summary>
		[XmlElement("IsToBePrinted")]
		public IQBBoolType IsToBePrinted {
			get {
				return _isToBePrinted;
			}
		}
		/// <summary>
		/// Gets the <see cref='ExternalGUID'/> element.
		/// <para>The '<c>ExternalGUID</c>' element is optional.</para>
		/// </summary>
		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID {
			get {
				return _externalGUID;
			}
		}
		/// <summary>
		/// Gets the <see cref='SalesTaxPaymentCheckLineRetList'/> element.
		/// <para>The '<c>SalesTaxPaymentCheckLineRet</c>' element is a sequence element.</para>
		/// </summary>
		[XmlElement("SalesTaxPaymentCheckLineRet")]
		public ISalesTaxPaymentCheckLineRetList SalesTaxPaymentCheckLineRetList {
			// Returns null rather than a list when this object came from FromXml and the node had
			// no SalesTaxPaymentCheckLineRet children, so callers must allow for null here.
			get {
				return _salesTaxPaymentCheckLineRetList;
			}
		}
		/// <summary>
		/// Gets the <see cref='DataExtRetList'/> collection of <see cref='DataExtRet'/> elements.
		/// <para>The '<c>DataExtRet</c>' element is optional.</para>
		/// </summary>
		[XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList {
			get {
				return _dataExtRetList;
			}
		}

		/// <summary>
		/// Child order follows the schema sequence: the scalar fields and references first, then
		/// every line, then every data extension. Scalar fields are skipped when null or not set;
		/// references and lists are null-checked and skipped when null.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
			// Only the first child uses the constant; the rest are named inline, and the order of
			// the blocks below fixes the order of child elements in the output.
			const string c_sqname = "TxnID";	// sequence name of 1st child

			// Serialize each member element if it's not null
			if (_txnID != null && _txnID.IsSet()) {
				// Scalar pattern: an element is produced only when the field exists and IsSet
				// reports a value; if ToXmlString gives null the element is still appended, just
				// with no text.
				System.Xml.XmlElement txnIDElem = parent.OwnerDocument.CreateElement(c_sqname);
				string txnIDStrX = _txnID.ToXmlString();
				if (txnIDStrX != null) {
					txnIDElem.InnerText = txnIDStrX;
				}
				parent.AppendChild(txnIDElem);
			}

			if (_timeCreated != null && _timeCreated.IsSet()) {
				System.Xml.XmlElement timeCreatedElem = parent.OwnerDocument.CreateElement("TimeCreated");
				string timeCreatedStrX = _timeCreated.ToXmlString();
				if (timeCreatedStrX != null) {
					timeCreatedElem.InnerText = timeCreatedStrX;
				}
				parent.AppendChild(timeCreatedElem);
			}

			if (_timeModified != null && _timeModified.IsSet()) {
				System.Xml.XmlElement timeModifiedElem = parent.OwnerDocument.CreateElement("TimeModified");
				string timeModifiedStrX = _timeModified.ToXmlString();
				if (timeModifiedStrX != null) {
					timeModifiedElem.InnerText = timeModifiedStrX;
				}
				parent.AppendChild(timeModifiedElem);
			}

			if (_editSequence != null && _editSequence.IsSet()) {
				System.Xml.XmlElement editSequenceElem = parent.OwnerDocument.CreateElement("EditSequence");
				string editSequenceStrX = _editSequence.ToXmlString();
				if (editSequenceStrX != null) {
					editSequenceElem.InnerText = editSequenceStrX;
				}
				parent.AppendChild(editSequenceElem);
			}

			if (_txnNumber != null && _txnNumber.IsSet()) {
				System.Xml.XmlElement txnNumberElem = parent.OwnerDocument.CreateElement("TxnNumber");
				string txnNumberStrX = _txnNumber.ToXmlString();
				if (txnNumberStrX != null) {
					txnNumberElem.InnerText = txnNumberStrX;
				}
				parent.AppendChild(txnNumberElem);
			}

			// Reference pattern: the element is built off-tree, filled by the reference's own
			// ToXml, and attached only if it gained children, so a reference with nothing set
			// leaves no empty PayeeEntityRef element behind.
			QBBaseRef payeeEntityRefObj = _payeeEntityRef;
			if (payeeEntityRefObj != null) {
				// Serialize aggregate member element
				System.Xml.XmlElement payeeEntityRefElem = parent.OwnerDocument.CreateElement("PayeeEntityRef");
				payeeEntityRefObj.ToXml(payeeEntityRefElem);
				if (payeeEntityRefElem.HasChildNodes) {
					parent.AppendChild(payeeEntityRefElem);
				}
			}

			if (_txnDate != null && _txnDate.IsSet()) {
				System.Xml.XmlElement txnDateElem = parent.OwnerDocument.CreateElement("TxnDate");
				string txnDateStrX = _txnDate.ToXmlString();
				if (txnDateStrX != null) {
					txnDateElem.InnerText = txnDateStrX;
				}
				parent.AppendChild(txnDateElem);
			}

			// Same build-then-check as PayeeEntityRef, so an empty BankAccountRef is dropped
			// rather than written as an empty element.
			QBBaseRef baRefObj = _bankAccountRef;
			if (baRefObj != null) {
				// Serialize aggregate member element
				System.Xml.XmlElement baRefElem = parent.OwnerDocument.CreateElement("BankAccountRef");
				baRefObj.ToXml(baRefElem);
				if (baRefElem.HasChildNodes) {
					parent.AppendChild(baRefElem);
				}
			}

			if (_amount != null && _amount.IsSet()) {
				System.Xml.XmlElement amountElem = parent.OwnerDocument.CreateElement("Amount");
				string amountStrX = _amount.ToXmlString();
				if (amountStrX != null) {
					amountElem.InnerText = amountStrX;
				}
				parent.AppendChild(amountElem);
			}

			if (_refNumber != null && _refNumber.IsSet()) {
				System.Xml.XmlElement refNumberElem = parent.OwnerDocument.CreateElement("RefNumber");
				string refNumberStrX = _refNumber.ToXmlString();
				if (refNumberStrX != null) {
					refNumberElem.InnerText = refNumberStrX;
				}
				parent.AppendChild(refNumberElem);
			}

			if (_memo != null && _memo.IsSet()) {
				System.Xml.XmlElement memoElem = parent.OwnerDocument.CreateElement("Memo");
				string memoStrX = _memo.ToXmlString();
				if (memoStrX != null) {
					memoElem.InnerText = memoStrX;
				}
				parent.AppendChild(memoElem);
			}

			// Address and AddressBlock follow the reference pattern, so an address with none of
			// its parts filled in is omitted.
			Address addrRetObj = _address;
			if (addrRetObj != null) {
				// Serialize aggregate member element
				System.Xml.XmlElement addrRetElem = parent.OwnerDocument.CreateElement("Address");
				addrRetObj.ToXml(addrRetElem);
				if (addrRetElem.HasChildNodes) {
					parent.AppendChild(addrRetElem);
				}
			}

			AddressBlock addrBlkObj = _addressBlock;
			if (addrBlkObj != null) {
				// Serialize aggregate member element
				System.Xml.XmlElement addrBlkElem = parent.OwnerDocument.CreateElement("AddressBlock");
				addrBlkObj.ToXml(addrBlkElem);
				if (addrBlkElem.HasChildNodes) {
					parent.AppendChild(addrBlkElem);
				}
			}

			if (_isToBePrinted != null && _isToBePrinted.IsSet()) {
				System.Xml.XmlElement isToBePrintedElem = parent.OwnerDocument.CreateElement("IsToBePrinted");
				string isToBePrintedStrX = _isToBePrinted.ToXmlString();
				if (isToBePrintedStrX != null) {
					isToBePrintedElem.InnerText = isToBePrintedStrX;
				}
				parent.AppendChild(isToBePrintedElem);
			}

			if (_externalGUID != null && _externalGUID.IsSet()) {
				System.Xml.XmlElement externalGUIDElem = parent.OwnerDocument.CreateElement("ExternalGUID");
				string externalGUIDStrX = _externalGUID.ToXmlString();
				if (externalGUIDStrX != null) {
					externalGUIDElem.InnerText = externalGUIDStrX;
				}
				parent.AppendChild(externalGUIDElem);
			}

			// Lines work differently from references: each element is appended before the line's
			// ToXml fills it and stays even if the line writes nothing, so an empty line still
			// yields an empty SalesTaxPaymentCheckLineRet element. The foreach casts every item to
			// the concrete SalesTaxPaymentCheckLineRet, so an item of any other
			// ISalesTaxPaymentCheckLineRet implementation would throw InvalidCastException.
			SalesTaxPaymentCheckLineRetList saLiRetListObj = _salesTaxPaymentCheckLineRetList;
			if (saLiRetListObj != null) {
				foreach (SalesTaxPaymentCheckLineRet listItem in saLiRetListObj) {
					System.Xml.XmlElement liRetElem = parent.OwnerDocument.CreateElement("SalesTaxPaymentCheckLineRet");
					parent.AppendChild(liRetElem);
					listItem.ToXml(liRetElem);
				}
			}

			// Data extensions come last, after all lines, with the same append-then-fill behaviour
			// and the same cast to the concrete DataExtRet type.
			DataExtRetList deRetListObj=_dataExtRetList;
			if (deRetListObj != null) {
				foreach (DataExtRet listItem in deRetListObj) {
					System.Xml.XmlElement deRetElem = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(deRetElem);
					listItem.ToXml(deRetElem);
				}
			}
		}

		/// <summary>
		/// Single-valued fields are looked up by element name, not position, so their order in the
		/// input does not matter; the XmlNode indexer returns only the first child of a given name,
		/// so a repeated single-valued element is read once and the rest are ignored.
		/// </summary>
		internal static SalesTaxPaymentCheckRet FromXml(System.Xml.XmlNode node) {
			// Starts from the all-null state so any field without a matching element stays null
			// and is skipped by a later ToXml.
			SalesTaxPaymentCheckRet rc = new SalesTaxPaymentCheckRet(false);

			System.Xml.XmlElement txnIDElem = node["TxnID"];
			if (txnIDElem != null) {
				System.Xml.XmlNode txnIDCur = txnIDElem;
				rc._txnID = new QBIDType(false);
				// The element text is handed unparsed to SetAsString, which is where conversion
				// for each value type happens.
				rc._txnID.SetAsString(txnIDCur.InnerText);
			}

			System.Xml.XmlElement timeCreatedElem = node["TimeCreated"];
			if (timeCreatedElem != null) {
				System.Xml.XmlNode timeCreatedCur = timeCreatedElem;
				rc._timeCreated = new QBDateTimeType(false);
				rc._timeCreated.SetAsString(timeCreatedCur.InnerText);
			}

			System.Xml.XmlElement timeModifiedElem = node["TimeModified"];
			if (timeModifiedElem != null) {
				System.Xml.XmlNode timeModifiedCur = timeModifiedElem;
				rc._timeModified = new QBDateTimeType(false);
				rc._timeModified.SetAsString(timeModifiedCur.InnerText);
			}

			System.Xml.XmlElement editSequenceElem = node["EditSequence"];
			if (editSequenceElem != null) {
				System.Xml.XmlNode editSequenceCur = editSequenceElem;
				rc._editSequence = new QBStringType(false);
				rc._editSequence.SetAsString(editSequenceCur.InnerText);
			}

			System.Xml.XmlElement txnNumberElem = node["TxnNumber"];
			if (txnNumberElem != null) {
				System.Xml.XmlNode txnNumberCur = txnNumberElem;
				rc._txnNumber = new QBIntType(false);
				rc._txnNumber.SetAsString(txnNumberCur.InnerText);
			}

			// Nested aggregates are parsed by their own FromXml from the whole child element
			// rather than from its text.
			System.Xml.XmlElement payeeEntityRefElem = node["PayeeEntityRef"];
			if (payeeEntityRefElem != null) {
				System.Xml.XmlNode payeeEntityRefCur = payeeEntityRefElem;
				// Deserialize aggregate member element
				rc._payeeEntityRef = QBBaseRef.FromXml(payeeEntityRefCur);
			}

			System.Xml.XmlElement txnDateElem = node["TxnDate"];
			if (txnDateElem != null) {
				System.Xml.XmlNode txnDateCur = txnDateElem;
				rc._txnDate = new QBDateType(false);
				rc._txnDate.SetAsString(txnDateCur.InnerText);
			}

			System.Xml.XmlElement baRefElem = node["BankAccountRef"];
			if (baRefElem != null) {
				System.Xml.XmlNode baRefCur = baRefElem;
				// Deserialize aggregate member element
				rc._bankAccountRef = QBBaseRef.FromXml(baRefCur);
			}

			System.Xml.XmlElement amountElem = node["Amount"];
			if (amountElem != null) {
				System.Xml.XmlNode amountCur = amountElem;
				rc._amount = new QBAmountType(false);
				rc._amount.SetAsString(amountCur.InnerText);
			}

			System.Xml.XmlElement refNumberElem = node["RefNumber"];
			if (refNumberElem != null) {
				System.Xml.XmlNode refNumberCur = refNumberElem;
				rc._refNumber = new QBStringType(false);
				rc._refNumber.SetAsString(refNumberCur.InnerText);
			}

			System.Xml.XmlElement memoElem = node["Memo"];
			if (memoElem != null) {
				System.Xml.XmlNode memoCur = memoElem;
				rc._memo = new QBStringType(false);
				rc._memo.SetAsString(memoCur.InnerText);
			}

			System.Xml.XmlElement addrRetElem = node["Address"];
			if (addrRetElem != null) {
				// The type is written with its namespace because inside this class the bare names
				// Address and AddressBlock refer to the properties, whose types are the
				// interfaces, so Address.FromXml would not resolve to the static method.
				System.Xml.XmlNode addrRetCur = addrRetElem;
				// Deserialize aggregate member element
				rc._address = Ability.QbfcNet.QbfcNet13.Address.FromXml(addrRetCur);
			}

			System.Xml.XmlElement addrBlkElem = node["AddressBlock"];
			if (addrBlkElem != null) {
				System.Xml.XmlNode addrBlkCur = addrBlkElem;
				// Deserialize aggregate member element
				rc._addressBlock = Ability.QbfcNet.QbfcNet13.AddressBlock.FromXml(addrBlkCur);
			}

			System.Xml.XmlElement isToBePrintedElem = node["IsToBePrinted"];
			if (isToBePrintedElem != null) {
				System.Xml.XmlNode isToBePrintedCur = isToBePrintedElem;
				rc._isToBePrinted = new QBBoolType(false);
				rc._isToBePrinted.SetAsString(isToBePrintedCur.InnerText);
			}

			System.Xml.XmlElement externalGUIDElem = node["ExternalGUID"];
			if (externalGUIDElem != null) {
				System.Xml.XmlNode externalGUIDCur = externalGUIDElem;
				rc._externalGUID = new QBGUIDType(false);
				rc._externalGUID.SetAsString(externalGUIDCur.InnerText);
			}

			// SelectNodes with a bare name is a relative XPath that picks every direct child
			// element of that name in document order, so all lines are kept, not just the first as
			// with the indexer above.
			System.Xml.XmlNodeList saLiRetListElems = node.SelectNodes("SalesTaxPaymentCheckLineRet");
			// With no matching children the list is never created and the field stays null, unlike
			// an object built with init true.
			if (saLiRetListElems != null && saLiRetListElems.Count > 0) {
				// The list is created with init false and filled through Add with lines parsed by
				// SalesTaxPaymentCheckLineRet.FromXml, one per element, keeping their input order.
				rc._salesTaxPaymentCheckLineRetList = new SalesTaxPaymentCheckLineRetList(false);
				foreach (System.Xml.XmlNode curLiRetNode in saLiRetListElems) {
					rc._salesTaxPaymentCheckLineRetList.Add(SalesTaxPaymentCheckLineRet.FromXml(curLiRetNode));
				}
			}

			// DataExtRet children are collected the same way and parsed one by one by
			// DataExtRet.FromXml.
			System.Xml.XmlNodeList deRetListElems = node.SelectNodes("DataExtRet");
			if (deRetListElems != null && deRetListElems.Count>0) {
				rc._dataExtRetList= new DataExtRetList(false);
				foreach (System.Xml.XmlNode curLiRetNode in deRetListElems) {
					rc._dataExtRetList.Add(DataExtRet.FromXml(curLiRetNode));
				}
			}

			// Fields whose elements were absent remain null here, and their properties return null
			// to callers.
			return rc;
		}
	}
}
