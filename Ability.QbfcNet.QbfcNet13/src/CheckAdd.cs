/*
 * Builds a check-add request as XML and reads one back. The init constructor gives every field an
 * empty holder so callers can set values directly, while FromXml starts with all fields null and
 * creates only those whose element or attribute appears in the node. ToXml then writes just the
 * set scalars, the reference and address objects that produced content, and every entry of each
 * list, in a fixed element order. Item lines are handed the parent node itself, and
 * IncludeRetElement values are written one level up, beside that node.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13  {
	public class CheckAdd : ICheckAdd {

		private ObjectType _type = new ObjectType(typeof(CheckAdd));

		/// <summary>
		/// With init false every field stays null; the null checks in ToXml let such a partially
		/// read object be written back without failing.
		/// </summary>
		internal CheckAdd(bool  init){
			if (!init) return;
			_defMacro = new QBStringType(true);
			_accountRef = new QBBaseRef(true);
			_payeeEntityRef = new QBBaseRef(true);
			_refNumber = new QBStringType(true);
			_txnDate = new QBDateType(true);
			_memo = new QBStringType(true);
			_address = new Address(true);
			_isToBePrinted = new QBBoolType(true);
			_isTaxIncluded = new QBBoolType(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_exchangeRate = new QBFloatType(true);
			_externalGUID = new QBGUIDType(true);
			_applyCheckToTxnAddList = new ApplyCheckToTxnAddList(true);
			_expenseLineAddList = new ExpenseLineAddList(true);
			_oritemLineAddList = new ORItemLineAddList(true);
			_includeRetElementList = new BSTRList(true);
		}

		#region IQBBase Members

		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}

		#endregion

		#region member fields

		private QBStringType _defMacro;
		[System.Xml.Serialization.XmlAttribute("defMacro")]
		public IQBStringType defMacro{ get { return _defMacro; } }

		private QBBaseRef _accountRef;
		[System.Xml.Serialization.XmlElement("AccountRef")]
		public IQBBaseRef AccountRef { get { return _accountRef; } }

		private QBBaseRef _payeeEntityRef;
		[System.Xml.Serialization.XmlElement("PayeeEntityRef")]
		public IQBBaseRef PayeeEntityRef { get { return _payeeEntityRef; } }

		private QBStringType _refNumber;
		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber { get { return _refNumber; } }

		private QBDateType _txnDate;
		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate { get { return _txnDate; } }

		private QBStringType _memo;
		[System.Xml.Serialization.XmlElement("Memo")]
		public IQBStringType Memo { get { return _memo; } }

		private Address _address;
		[System.Xml.Serialization.XmlElement("Address")]
		public IAddress Address { get { return _address; } }

		private QBBoolType _isToBePrinted;
		[System.Xml.Serialization.XmlElement("IsToBePrinted")]
		public IQBBoolType IsToBePrinted { get { return _isToBePrinted; } }

		private QBBoolType _isTaxIncluded;
		[System.Xml.Serialization.XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded { get { return _isTaxIncluded; } }

		private QBBaseRef _salesTaxCodeRef;
		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }

		private QBFloatType _exchangeRate;
		[System.Xml.Serialization.XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate { get { return _exchangeRate; } }

		private QBGUIDType _externalGUID;
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }

		private ApplyCheckToTxnAddList _applyCheckToTxnAddList;
		[System.Xml.Serialization.XmlElement("ApplyCheckToTxnAdd")]
		public IApplyCheckToTxnAddList ApplyCheckToTxnAddList { get { return _applyCheckToTxnAddList; } }

		private ExpenseLineAddList _expenseLineAddList;
		[System.Xml.Serialization.XmlElement("ExpenseLineAdd")]
		public IExpenseLineAddList ExpenseLineAddList { get { return _expenseLineAddList; } }

		private ORItemLineAddList _oritemLineAddList;
		[System.Xml.Serialization.XmlElement("ORItemLineAdd")]
		public IORItemLineAddList ORItemLineAddList { get { return _oritemLineAddList; } }

		private BSTRList _includeRetElementList;
		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

		#endregion

		#region ToFromXml
		internal void ToXml(XmlNode parent){
			// defMacro is the only value written as an attribute, and only when it holds a value;
			// its text comes from ToString, while the child elements below use ToXmlString.
			if(_defMacro?.IsSet() ?? false){
				var defMacroAttr = parent.OwnerDocument.CreateAttribute("defMacro");
				defMacroAttr.Value = _defMacro.ToString();
				parent.Attributes.Append(defMacroAttr);
			}
			// The child element is filled first and attached only if it gained child nodes, so an
			// empty reference leaves no AccountRef element behind.
			if(_accountRef!=null){
				var childElement = parent.OwnerDocument.CreateElement("AccountRef");
				_accountRef.ToXml(childElement);
				if(childElement.HasChildNodes){
					parent.AppendChild(childElement);
				}
			}
			if(_payeeEntityRef!=null){
				var childElement = parent.OwnerDocument.CreateElement("PayeeEntityRef");
				_payeeEntityRef.ToXml(childElement);
				if(childElement.HasChildNodes){
					parent.AppendChild(childElement);
				}
			}
			// Scalar fields may be null on an object from FromXml whose element was missing,
			// so they are checked with the null-conditional.
			if(_refNumber?.IsSet() ?? false){
				var childElement = parent.OwnerDocument.CreateElement("RefNumber");
				var v = _refNumber.ToXmlString();
				// When ToXmlString returns null the element is still appended, just with no text.
				if(v!=null){ childElement.InnerText = v; }
				parent.AppendChild(childElement );
			}
			if(_txnDate?.IsSet() ?? false){
				var childElement = parent.OwnerDocument.CreateElement("TxnDate");
				var v = _txnDate.ToXmlString();
				if(v!=null){ childElement.InnerText = v; }
				parent.AppendChild(childElement );
			}
			if(_memo?.IsSet() ?? false){
				var childElement = parent.OwnerDocument.CreateElement("Memo");
				var v = _memo.ToXmlString();
				if(v!=null){ childElement.InnerText = v; }
				parent.AppendChild(childElement );
			}
			// Same fill-then-attach rule as the references: an Address with nothing set writes no
			// element.
			if(_address!=null){
				var childElement = parent.OwnerDocument.CreateElement("Address");
				_address.ToXml(childElement);
				if(childElement.HasChildNodes){
					parent.AppendChild(childElement);
				}
			}
			if(_isToBePrinted?.IsSet() ?? false){
				var childElement = parent.OwnerDocument.CreateElement("IsToBePrinted");
				var v = _isToBePrinted.ToXmlString();
				if(v!=null){ childElement.InnerText = v; }
				parent.AppendChild(childElement );
			}
			if(_isTaxIncluded?.IsSet() ?? false){
				var childElement = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				var v = _isTaxIncluded.ToXmlString();
				if(v!=null){ childElement.InnerText = v; }
				parent.AppendChild(childElement );
			}
			if(_salesTaxCodeRef!=null){
				var childElement = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef.ToXml(childElement);
				if(childElement.HasChildNodes){
					parent.AppendChild(childElement);
				}
			}
			if(_exchangeRate?.IsSet() ?? false){
				var childElement = parent.OwnerDocument.CreateElement("ExchangeRate");
				var v = _exchangeRate.ToXmlString();
				if(v!=null){ childElement.InnerText = v; }
				parent.AppendChild(childElement );
			}
			if(_externalGUID?.IsSet() ?? false){
				var childElement = parent.OwnerDocument.CreateElement("ExternalGUID");
				var v = _externalGUID.ToXmlString();
				if(v!=null){ childElement.InnerText = v; }
				parent.AppendChild(childElement );
			}
			if (_applyCheckToTxnAddList!=null) {
				// Unlike the single references, each list entry's element is attached before it is
				// filled, so every entry yields an element even if it writes nothing; entries keep
				// their list order.
				foreach (ApplyCheckToTxnAdd fld in _applyCheckToTxnAddList) {
					var childElement = parent.OwnerDocument.CreateElement("ApplyCheckToTxnAdd");
					parent.AppendChild(childElement);
					fld.ToXml(childElement);
				}
			}
			if (_expenseLineAddList!=null) {
				foreach (ExpenseLineAdd fld in _expenseLineAddList) {
					var childElement = parent.OwnerDocument.CreateElement("ExpenseLineAdd");
					parent.AppendChild(childElement);
					fld.ToXml(childElement);
				}
			}
			if (_oritemLineAddList!=null) {
				foreach (ORItemLineAdd fld in _oritemLineAddList) {
					// Each item line receives parent itself rather than a fresh child, so the
					// entry chooses and creates its own element; FromXml reads these lines back
					// from ItemLineAdd and ItemGroupLineAdd children.
					fld.ToXml(parent);
				}
			}
			if (_includeRetElementList!=null) {
				foreach (string fld in _includeRetElementList) {
					var childElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					// These elements go to parent's own parent, becoming siblings of the check
					// element; parent must already be attached to a node here, or ParentNode is
					// null and this throws.
					parent.ParentNode.AppendChild(childElement);
					childElement.AppendChild(parent.OwnerDocument.CreateTextNode(fld.ToString()));
				}
			}
		}

		/// <summary>
		/// node["Name"] returns the first direct child element with that name, or null, so a
		/// missing element leaves the matching field null and any repeats after the first are
		/// ignored.
		/// </summary>
		internal static CheckAdd FromXml(XmlNode node){
			var ret = new CheckAdd(false);
			XmlAttribute attr;
			if((attr=node.Attributes["defMacro"])!=null){
				ret._defMacro = new QBStringType(false);
				// A fresh holder is made for the attribute's raw text, since init false left the
				// field null.
				ret._defMacro.SetAsString(attr.Value); 
			}
			var _accountRef = node["AccountRef"];
			if(_accountRef!=null){
				ret._accountRef = QBBaseRef.FromXml(_accountRef);
			}
			var _payeeEntityRef = node["PayeeEntityRef"];
			if(_payeeEntityRef!=null){
				ret._payeeEntityRef = QBBaseRef.FromXml(_payeeEntityRef);
			}
			var _refNumber = node["RefNumber"];
			if(_refNumber!=null){
				// Scalar values are stored through SetAsString from the element's inner text, so
				// each holder does its own conversion from the string form.
				ret._refNumber = new QBStringType(false);
				ret._refNumber.SetAsString(_refNumber.InnerText);
			}
			var _txnDate = node["TxnDate"];
			if(_txnDate!=null){
				ret._txnDate = new QBDateType(false);
				ret._txnDate.SetAsString(_txnDate.InnerText);
			}
			var _memo = node["Memo"];
			if(_memo!=null){
				ret._memo = new QBStringType(false);
				ret._memo.SetAsString(_memo.InnerText);
			}
			var _address = node["Address"];
			if(_address!=null){
				// The type is fully qualified because the bare name Address would resolve to this
				// class's property of the same name.
				ret._address = Ability.QbfcNet.QbfcNet13.Address.FromXml(_address);
			}
			var _isToBePrinted = node["IsToBePrinted"];
			if(_isToBePrinted!=null){
				ret._isToBePrinted = new QBBoolType(false);
				ret._isToBePrinted.SetAsString(_isToBePrinted.InnerText);
			}
			var _isTaxIncluded = node["IsTaxIncluded"];
			if(_isTaxIncluded!=null){
				ret._isTaxIncluded = new QBBoolType(false);
				ret._isTaxIncluded.SetAsString(_isTaxIncluded.InnerText);
			}
			var _salesTaxCodeRef = node["SalesTaxCodeRef"];
			if(_salesTaxCodeRef!=null){
				ret._salesTaxCodeRef = QBBaseRef.FromXml(_salesTaxCodeRef);
			}
			var _exchangeRate = node["ExchangeRate"];
			if(_exchangeRate!=null){
				ret._exchangeRate = new QBFloatType(false);
				ret._exchangeRate.SetAsString(_exchangeRate.InnerText);
			}
			var _externalGUID = node["ExternalGUID"];
			if(_externalGUID!=null){
				ret._externalGUID = new QBGUIDType(false);
				ret._externalGUID.SetAsString(_externalGUID.InnerText);
			}
			var _applyCheckToTxnAddList = node.SelectNodes("ApplyCheckToTxnAdd");
			// Lists are created only when at least one matching child exists; otherwise they stay
			// null, which ToXml skips.
			if(_applyCheckToTxnAddList!=null && _applyCheckToTxnAddList.Count>0){
				ret._applyCheckToTxnAddList = new ApplyCheckToTxnAddList(false);
				foreach(XmlNode fld in _applyCheckToTxnAddList){
					ret._applyCheckToTxnAddList.Add(ApplyCheckToTxnAdd.FromXml(fld));
				}
			}
			var _expenseLineAddList = node.SelectNodes("ExpenseLineAdd");
			if(_expenseLineAddList!=null && _expenseLineAddList.Count>0){
				ret._expenseLineAddList = new ExpenseLineAddList(false);
				foreach(XmlNode fld in _expenseLineAddList){
					ret._expenseLineAddList.Add(ExpenseLineAdd.FromXml(fld));
				}
			}
			// The union gathers both kinds of item line into one list, in the order they appear in
			// the document.
			var _oritemLineAddList = node.SelectNodes("ItemLineAdd|ItemGroupLineAdd");
			if(_oritemLineAddList!=null && _oritemLineAddList.Count>0){
				ret._oritemLineAddList = new ORItemLineAddList(false);
				foreach(XmlNode fld in _oritemLineAddList){
					ret._oritemLineAddList.Add(ORItemLineAdd.FromXml(fld));
				}
			}
			var _includeRetElementList = node.SelectNodes("IncludeRetElement");
			if(_includeRetElementList!=null && _includeRetElementList.Count>0){
				ret._includeRetElementList = new BSTRList(false);
				foreach(XmlNode fld in _includeRetElementList){
					// Each value is stored as its element's raw inner text.
					ret._includeRetElementList.Add(fld.InnerText);
				}
			}
			// The returned object may mix null and filled fields; ToXml writes only the filled
			// ones.
			return ret;
		}

		#endregion

	}

}
