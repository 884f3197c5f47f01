/*
 * Holds the fields of a vendor credit modification request and moves them between objects and XML.
 * The internal constructor either builds every field as an empty wrapper (init true) or leaves
 * them all null (init false), so that FromXml fills only what it finds. ToXml walks the fields in
 * a fixed order and writes only those that are set or that produce content. A null or unset field
 * leaves no element. FromXml reads each child element by name, and a field it does not find stays
 * null, which ToXml then skips.
 */
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
	public class VendorCreditMod : IVendorCreditMod, IQBBase {
		private ObjectType _type = new ObjectType(typeof(VendorCreditMod));
		private QBIDType _txnID;

		private QBStringType _editSequence;

		private QBBaseRef _vendorRef;

		private QBBaseRef _apaccountRef;

		private QBDateType _txnDate;

		private QBStringType _refNumber;

		private QBStringType _memo;

		private QBBoolType _isTaxIncluded;

		private QBBaseRef _salesTaxCodeRef;

		private QBFloatType _exchangeRate;

		private QBBoolType _clearExpenseLines;

		private ExpenseLineModList _expenseLineModList;

		private QBBoolType _clearItemLines;

		private ORItemLineModList _oritemLineModList;

		private BSTRList _includeRetElementList;



		/// <summary>
		/// With init false every field stays null, and FromXml depends on this so that elements
		/// missing from the input stay missing when written back. With init true each field is an
		/// empty wrapper, and callers fill it through the getters.
		/// </summary>
		internal VendorCreditMod(bool init) {
			if (!init) return;
			this._txnID = new QBIDType(true);
			this._editSequence = new QBStringType(true);
			this._vendorRef = new QBBaseRef(true);
			this._apaccountRef = new QBBaseRef(true);
			this._txnDate = new QBDateType(true);
			this._refNumber = new QBStringType(true);
			this._memo = new QBStringType(true);
			this._isTaxIncluded = new QBBoolType(true);
			this._salesTaxCodeRef = new QBBaseRef(true);
			this._exchangeRate = new QBFloatType(true);
			this._clearExpenseLines = new QBBoolType(true);
			this._expenseLineModList = new ExpenseLineModList(true);
			this._clearItemLines = new QBBoolType(true);
			this._oritemLineModList = new ORItemLineModList(true);
			this._includeRetElementList = new BSTRList(true);

		}

		public IObjectType Type { get => this._type; }

		/// <summary>
		/// Each property has only a getter and hands out the field itself, so a value set on the
		/// returned wrapper changes what ToXml writes. After FromXml, a property returns null if
		/// its element was absent.
		/// </summary>
		[XmlElement("TxnID")]
		public IQBIDType TxnID { get => this._txnID; }

		[XmlElement("EditSequence")]
		public IQBStringType EditSequence { get => this._editSequence; }

		[XmlElement("VendorRef")]
		public IQBBaseRef VendorRef { get => this._vendorRef; }

		[XmlElement("APAccountRef")]
		public IQBBaseRef APAccountRef { get => this._apaccountRef; }

		[XmlElement("TxnDate")]
		public IQBDateType TxnDate { get => this._txnDate; }

		[XmlElement("RefNumber")]
		public IQBStringType RefNumber { get => this._refNumber; }

		[XmlElement("Memo")]
		public IQBStringType Memo { get => this._memo; }

		[XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded { get => this._isTaxIncluded; }

		[XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef { get => this._salesTaxCodeRef; }

		[XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate { get => this._exchangeRate; }

		[XmlElement("ClearExpenseLines")]
		public IQBBoolType ClearExpenseLines { get => this._clearExpenseLines; }

		[XmlElement("ExpenseLineMod")]
		public IExpenseLineModList ExpenseLineModList { get => this._expenseLineModList; }

		[XmlElement("ClearItemLines")]
		public IQBBoolType ClearItemLines { get => this._clearItemLines; }

		[XmlElement("ORItemLineMod")]
		public IORItemLineModList ORItemLineModList { get => this._oritemLineModList; }

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get => this._includeRetElementList; }
		/// <summary>
		/// Appends this request's elements to parent in the order of the blocks below, so moving a
		/// block changes the element order in the output. Scalar fields are written only when IsSet
		/// reports a value. Reference fields are written only when their own ToXml added children.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent){
			// If ToXmlString returns null, the element is still appended, just with no text.
			if (this._txnID != null && this._txnID.IsSet()) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TxnID");
				string val = this._txnID.ToXmlString();
				if (val != null) elem.InnerText = val;
				parent.AppendChild(elem);
			}
			if (this._editSequence != null && this._editSequence.IsSet()) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("EditSequence");
				string val = this._editSequence.ToXmlString();
				if (val != null) elem.InnerText = val;
				parent.AppendChild(elem);
			}
			// The reference is serialized into a detached element first. It is attached only if
			// that call added child nodes, so a reference that writes nothing leaves no VendorRef
			// element.
			QBBaseRef vendorRef = this._vendorRef;
			if (vendorRef != null) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("VendorRef");
				vendorRef.ToXml(elem);
				if (elem.HasChildNodes) parent.AppendChild(elem);
			}
			QBBaseRef apaccountRef = this._apaccountRef;
			if (apaccountRef != null) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("APAccountRef");
				apaccountRef.ToXml(elem);
				if (elem.HasChildNodes) parent.AppendChild(elem);
			}
			if (this._txnDate != null && this._txnDate.IsSet()) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TxnDate");
				string val = this._txnDate.ToXmlString();
				if (val != null) elem.InnerText = val;
				parent.AppendChild(elem);
			}
			if (this._refNumber != null && this._refNumber.IsSet()) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("RefNumber");
				string val = this._refNumber.ToXmlString();
				if (val != null) elem.InnerText = val;
				parent.AppendChild(elem);
			}
			if (this._memo != null && this._memo.IsSet()) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Memo");
				string val = this._memo.ToXmlString();
				if (val != null) elem.InnerText = val;
				parent.AppendChild(elem);
			}
			if (this._isTaxIncluded != null && this._isTaxIncluded.IsSet()) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string val = this._isTaxIncluded.ToXmlString();
				if (val != null) elem.InnerText = val;
				parent.AppendChild(elem);
			}
			QBBaseRef salesTaxCodeRef = this._salesTaxCodeRef;
			if (salesTaxCodeRef != null) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				salesTaxCodeRef.ToXml(elem);
				if (elem.HasChildNodes) parent.AppendChild(elem);
			}
			if (this._exchangeRate != null && this._exchangeRate.IsSet()) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ExchangeRate");
				string val = this._exchangeRate.ToXmlString();
				if (val != null) elem.InnerText = val;
				parent.AppendChild(elem);
			}
			if (this._clearExpenseLines != null && this._clearExpenseLines.IsSet()) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ClearExpenseLines");
				string val = this._clearExpenseLines.ToXmlString();
				if (val != null) elem.InnerText = val;
				parent.AppendChild(elem);
			}
			// Each line gets its own ExpenseLineMod element, appended before it is filled, so a
			// line with nothing set still yields an empty element. An empty list writes nothing.
			ExpenseLineModList expenseLineModList = this._expenseLineModList;
			if (expenseLineModList != null) {
				foreach(ExpenseLineMod i in expenseLineModList) {
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ExpenseLineMod");
					parent.AppendChild(elem);
					i.ToXml(elem);
				}
			}
			if (this._clearItemLines != null && this._clearItemLines.IsSet()) {
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ClearItemLines");
				string val = this._clearItemLines.ToXmlString();
				if (val != null) elem.InnerText = val;
				parent.AppendChild(elem);
			}
			// Unlike the other lists, each entry writes its own element straight into parent, so
			// the element name comes from the entry's ToXml rather than from this method.
			ORItemLineModList oritemLineModList = this._oritemLineModList;
			if (oritemLineModList != null) {
				foreach(IORItemLineMod i in oritemLineModList) {
					((ORItemLineMod)i).ToXml(parent);
				}
			}
			// Each string becomes one IncludeRetElement element holding that string as a text
			// node, one element per entry in list order.
			BSTRList includeRetElementList = this._includeRetElementList;
			if (includeRetElementList != null) {
				foreach(string i in includeRetElementList) {
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(i.ToString()));
				}
			}
		}
		/// <summary>
		/// Builds an instance from a request element. Starting from the init-false constructor
		/// means only fields whose elements are present get objects. For example, input holding
		/// only TxnID and EditSequence leaves the other thirteen fields null.
		/// </summary>
		internal static VendorCreditMod FromXml(System.Xml.XmlNode node){
			VendorCreditMod val = new VendorCreditMod(false);
			// The indexer returns the first child element with this name, so a repeated TxnID uses
			// only the first one. Parsing of the text is left to SetAsString.
			System.Xml.XmlNode txnIDNode = node["TxnID"];
			if (txnIDNode != null) {
				val._txnID = new QBIDType(false);
				val._txnID.SetAsString(txnIDNode.InnerText);
			}
			System.Xml.XmlNode editSequenceNode = node["EditSequence"];
			if (editSequenceNode != null) {
				val._editSequence = new QBStringType(false);
				val._editSequence.SetAsString(editSequenceNode.InnerText);
			}
			System.Xml.XmlNode vendorRefNode = node["VendorRef"];
			if (vendorRefNode != null) {
				val._vendorRef = QBBaseRef.FromXml(vendorRefNode);
			}
			System.Xml.XmlNode aPAccountRefNode = node["APAccountRef"];
			if (aPAccountRefNode != null) {
				val._apaccountRef = QBBaseRef.FromXml(aPAccountRefNode);
			}
			System.Xml.XmlNode txnDateNode = node["TxnDate"];
			if (txnDateNode != null) {
				val._txnDate = new QBDateType(false);
				val._txnDate.SetAsString(txnDateNode.InnerText);
			}
			System.Xml.XmlNode refNumberNode = node["RefNumber"];
			if (refNumberNode != null) {
				val._refNumber = new QBStringType(false);
				val._refNumber.SetAsString(refNumberNode.InnerText);
			}
			System.Xml.XmlNode memoNode = node["Memo"];
			if (memoNode != null) {
				val._memo = new QBStringType(false);
				val._memo.SetAsString(memoNode.InnerText);
			}
			System.Xml.XmlNode isTaxIncludedNode = node["IsTaxIncluded"];
			if (isTaxIncludedNode != null) {
				val._isTaxIncluded = new QBBoolType(false);
				val._isTaxIncluded.SetAsString(isTaxIncludedNode.InnerText);
			}
			System.Xml.XmlNode salesTaxCodeRefNode = node["SalesTaxCodeRef"];
			if (salesTaxCodeRefNode != null) {
				val._salesTaxCodeRef = QBBaseRef.FromXml(salesTaxCodeRefNode);
			}
			System.Xml.XmlNode exchangeRateNode = node["ExchangeRate"];
			if (exchangeRateNode != null) {
				val._exchangeRate = new QBFloatType(false);
				val._exchangeRate.SetAsString(exchangeRateNode.InnerText);
			}
			System.Xml.XmlNode clearExpenseLinesNode = node["ClearExpenseLines"];
			if (clearExpenseLinesNode != null) {
				val._clearExpenseLines = new QBBoolType(false);
				val._clearExpenseLines.SetAsString(clearExpenseLinesNode.InnerText);
			}
			// SelectNodes with a bare name matches direct children only. The list is created only
			// when there is at least one match, so zero matches leave it null rather than empty.
			System.Xml.XmlNodeList expenseLineModListNodeList = node.SelectNodes("ExpenseLineMod");
			if (expenseLineModListNodeList != null && expenseLineModListNodeList.Count > 0) {
				val._expenseLineModList = new ExpenseLineModList(false);
				foreach (System.Xml.XmlNode j in expenseLineModListNodeList) val._expenseLineModList.Add((IExpenseLineMod)ExpenseLineMod.FromXml(j));
			}
			System.Xml.XmlNode clearItemLinesNode = node["ClearItemLines"];
			if (clearItemLinesNode != null) {
				val._clearItemLines = new QBBoolType(false);
				val._clearItemLines.SetAsString(clearItemLinesNode.InnerText);
			}
			// The union path collects both ItemLineMod and ItemGroupLineMod children, in document
			// order, into one list. Each node is passed to ORItemLineMod.FromXml.
			System.Xml.XmlNodeList oritemLineModListNodeList = node.SelectNodes("ItemLineMod|ItemGroupLineMod");
			if (oritemLineModListNodeList != null && oritemLineModListNodeList.Count > 0) {
				val._oritemLineModList = new ORItemLineModList(false);
				foreach (System.Xml.XmlNode j in oritemLineModListNodeList) val._oritemLineModList.Add((IORItemLineMod)ORItemLineMod.FromXml(j));
			}
			System.Xml.XmlNodeList includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
			if (includeRetElementNodeList != null && includeRetElementNodeList.Count > 0) {
				val._includeRetElementList = new BSTRList(false);
				// Each entry is the element's InnerText, so any nested markup is flattened to its
				// text.
				foreach (System.Xml.XmlNode j in includeRetElementNodeList) val._includeRetElementList.Add(j.InnerText);
			}
			return val;
		}

	}
}
