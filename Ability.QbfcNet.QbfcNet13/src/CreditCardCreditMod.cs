/*
 * Models a request to modify a credit card credit, and converts it to and from XML child elements.
 * The internal constructor with init true gives every field an empty, unset value object for
 * callers to fill through the read-only properties. FromXml passes false instead and creates a
 * field only for each element it finds in the node. ToXml walks the fields in a fixed order and
 * skips null fields, unset values and empty references, so a request read by FromXml and written
 * by ToXml carries only what was present. Nested references and line entries are written and read
 * by their own ToXml and FromXml.
 */
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	///	<para>QuickBooks automatically recalculates all the information related to the item,</para>
	///	<para>such as discount percentage, total amount, tax amount, etc.</para>
	///	<para>For each change request, QuickBooks returns the CreditCardCreditRet.</para>
	///	<para>No change is allowed for TxnDate.</para>
	///	<para>To modify an item line, specify the element ItemRef as a child element</para>
	///	<para>of ORItemLineMod and the rest of child elements.</para>
	///	<para><b>QBFC Reference Name:</b> CreditCardCreditMod</para>
	///	<para><b>QBFC Object Type:</b> ENObjectType.eCreditCardCredit</para>
	///	<para><b>QBFC Object Name:</b> ICreditCardCreditMod</para>
	/// </summary>
	public class CreditCardCreditMod:ICreditCardCreditMod
	{
		/// <summary>
		/// With init true, every field gets a fresh unset value or empty list, so each property
		/// returns a non-null object ready to set. With false, all fields stay null, which FromXml
		/// relies on to leave absent elements unset.
		/// </summary>
		internal CreditCardCreditMod(bool init)
		{
			if(init)
			{
				_txnID = new QBIDType(true);
				_editSequence = new QBStringType(true);
				_accountRef = new QBBaseRef(true);
				_payeeEntityRef = new QBBaseRef(true);
				_txnDate = new QBDateType(true);
				_refNumber = new QBStringType(true);
				_memo = new QBStringType(true);
				_isTaxIncluded = new QBBoolType(true);
				_salesTaxCodeRef = new QBBaseRef(true);
				_exchangeRate = new QBFloatType(true);
				_clearExpenseLines = new QBBoolType(true);
				_expenseLineModList = new ExpenseLineModList(true);
				_clearItemLines = new QBBoolType(true);
				_oritemLineModList = new ORItemLineModList(true);
				_includeRetElementList = new BSTRList(true);
			}
		}
		/// <summary>
		/// Created once per instance from this class's runtime type and returned by Type. ToXml
		/// does not write it.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditCardCreditMod));
		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// Every property below is get-only: callers change the request by setting values on the
		/// returned object, not by replacing it.
		/// </summary>
		private QBIDType _txnID;
		[System.Xml.Serialization.XmlElement("TxnID")]
		public IQBIDType TxnID 
		{
			get
			{
				return this._txnID;
			}
		}
		private QBStringType _editSequence;
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence 
		{
			get
			{
				return this._editSequence;
			}
		}
		private QBBaseRef _accountRef;
		[System.Xml.Serialization.XmlElement("AccountRef")]
		public IQBBaseRef AccountRef 
		{
			get
			{
				return this._accountRef;
			}
		}
		private QBBaseRef _payeeEntityRef;
		[System.Xml.Serialization.XmlElement("PayeeEntityRef")]
		public IQBBaseRef PayeeEntityRef 
		{
			get
			{
				return this._payeeEntityRef;
			}
		}
		private QBDateType _txnDate;
		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate 
		{
			get
			{
				return this._txnDate;
			}
		}
		private QBStringType _refNumber;
		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber 
		{
			get
			{
				return this._refNumber;
			}
		}
		private QBStringType _memo;
		[System.Xml.Serialization.XmlElement("Memo")]
		public IQBStringType Memo 
		{
			get
			{
				return this._memo;
			}
		}
		private QBBoolType _isTaxIncluded;
		[System.Xml.Serialization.XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded 
		{
			get
			{
				return this._isTaxIncluded;
			}
		}
		private QBBaseRef _salesTaxCodeRef;
		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef 
		{
			get
			{
				return this._salesTaxCodeRef;
			}
		}
		private QBFloatType _exchangeRate;
		[System.Xml.Serialization.XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate 
		{
			get
			{
				return this._exchangeRate;
			}
		}
		private QBBoolType _clearExpenseLines;
		[System.Xml.Serialization.XmlElement("ClearExpenseLines")]
		public IQBBoolType ClearExpenseLines 
		{
			get
			{
				return this._clearExpenseLines;
			}
		}
		private ExpenseLineModList _expenseLineModList;
		[System.Xml.Serialization.XmlElement("ExpenseLineMod")]
		public IExpenseLineModList ExpenseLineModList 
		{
			get
			{
				return this._expenseLineModList;
			}
		}
		private QBBoolType _clearItemLines;
		[System.Xml.Serialization.XmlElement("ClearItemLines")]
		public IQBBoolType ClearItemLines 
		{
			get
			{
				return this._clearItemLines;
			}
		}
		private ORItemLineModList _oritemLineModList;
		[System.Xml.Serialization.XmlElement("ORItemLineMod")]
		public IORItemLineModList ORItemLineModList 
		{
			get
			{
				return this._oritemLineModList;
			}
		}
		private BSTRList _includeRetElementList;
		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList 
		{
			get
			{
				return this._includeRetElementList;
			}
		}
		/// <summary>
		/// Appends this request's children to parent in the order of the regions below, so moving a
		/// region changes the element order in the output. Elements are created through
		/// parent.OwnerDocument, so parent must be a node that belongs to a document, not the
		/// XmlDocument itself.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			#region TxnID
			// A field left null by FromXml is skipped.
			if(this._txnID != null && this._txnID.IsSet())
			{
				// IsSet tells a value the caller assigned apart from the unset object the
				// constructor created. With init true and nothing assigned, no TxnID element is
				// written.
				System.Xml.XmlElement __TxnIDElement = parent.OwnerDocument.CreateElement("TxnID");
				string __TxnIDValue = this._txnID.ToXmlString();
				// A null string from ToXmlString still leaves an empty TxnID element appended,
				// because the append below sits outside this check.
				if(__TxnIDValue != null)
				{
					__TxnIDElement.InnerText = __TxnIDValue;
				}
				parent.AppendChild(__TxnIDElement);
			}
			#endregion
			#region EditSequence
			if(this._editSequence != null && this._editSequence.IsSet())
			{
				System.Xml.XmlElement __EditSequenceElement = parent.OwnerDocument.CreateElement("EditSequence");
				string __EditSequenceValue = this._editSequence.ToXmlString();
				if(__EditSequenceValue != null)
				{
					__EditSequenceElement.InnerText = __EditSequenceValue;
				}
				parent.AppendChild(__EditSequenceElement);
			}
			#endregion
			#region AccountRef
			// References are not tested with IsSet. Instead, the element is built and filled by
			// the reference's own ToXml, and it is kept only if that produced child nodes. A
			// reference with nothing set therefore adds no AccountRef element.
			if(this._accountRef != null)
			{
				System.Xml.XmlElement __AccountRefElement = parent.OwnerDocument.CreateElement("AccountRef");
				this._accountRef.ToXml(__AccountRefElement);
				if(__AccountRefElement.HasChildNodes)
				{
					parent.AppendChild(__AccountRefElement);
				}
			}
			#endregion
			#region PayeeEntityRef
			if(this._payeeEntityRef != null)
			{
				System.Xml.XmlElement __PayeeEntityRefElement = parent.OwnerDocument.CreateElement("PayeeEntityRef");
				this._payeeEntityRef.ToXml(__PayeeEntityRefElement);
				if(__PayeeEntityRefElement.HasChildNodes)
				{
					parent.AppendChild(__PayeeEntityRefElement);
				}
			}
			#endregion
			#region TxnDate
			// TxnDate is written whenever it is set, like the other scalar fields; nothing in this
			// method holds it back.
			if(this._txnDate != null && this._txnDate.IsSet())
			{
				System.Xml.XmlElement __TxnDateElement = parent.OwnerDocument.CreateElement("TxnDate");
				string __TxnDateValue = this._txnDate.ToXmlString();
				if(__TxnDateValue != null)
				{
					__TxnDateElement.InnerText = __TxnDateValue;
				}
				parent.AppendChild(__TxnDateElement);
			}
			#endregion
			#region RefNumber
			if(this._refNumber != null && this._refNumber.IsSet())
			{
				System.Xml.XmlElement __RefNumberElement = parent.OwnerDocument.CreateElement("RefNumber");
				string __RefNumberValue = this._refNumber.ToXmlString();
				if(__RefNumberValue != null)
				{
					__RefNumberElement.InnerText = __RefNumberValue;
				}
				parent.AppendChild(__RefNumberElement);
			}
			#endregion
			#region Memo
			if(this._memo != null && this._memo.IsSet())
			{
				System.Xml.XmlElement __MemoElement = parent.OwnerDocument.CreateElement("Memo");
				string __MemoValue = this._memo.ToXmlString();
				if(__MemoValue != null)
				{
					__MemoElement.InnerText = __MemoValue;
				}
				parent.AppendChild(__MemoElement);
			}
			#endregion
			#region IsTaxIncluded
			if(this._isTaxIncluded != null && this._isTaxIncluded.IsSet())
			{
				System.Xml.XmlElement __IsTaxIncludedElement = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string __IsTaxIncludedValue = this._isTaxIncluded.ToXmlString();
				if(__IsTaxIncludedValue != null)
				{
					__IsTaxIncludedElement.InnerText = __IsTaxIncludedValue;
				}
				parent.AppendChild(__IsTaxIncludedElement);
			}
			#endregion
			#region SalesTaxCodeRef
			if(this._salesTaxCodeRef != null)
			{
				System.Xml.XmlElement __SalesTaxCodeRefElement = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				this._salesTaxCodeRef.ToXml(__SalesTaxCodeRefElement);
				if(__SalesTaxCodeRefElement.HasChildNodes)
				{
					parent.AppendChild(__SalesTaxCodeRefElement);
				}
			}
			#endregion
			#region ExchangeRate
			if(this._exchangeRate != null && this._exchangeRate.IsSet())
			{
				System.Xml.XmlElement __ExchangeRateElement = parent.OwnerDocument.CreateElement("ExchangeRate");
				string __ExchangeRateValue = this._exchangeRate.ToXmlString();
				if(__ExchangeRateValue != null)
				{
					__ExchangeRateElement.InnerText = __ExchangeRateValue;
				}
				parent.AppendChild(__ExchangeRateElement);
			}
			#endregion
			#region ClearExpenseLines
			// The flag is written ahead of the expense lines. FromXml looks elements up by name,
			// so input order does not matter there, but this output order does.
			if(this._clearExpenseLines != null && this._clearExpenseLines.IsSet())
			{
				System.Xml.XmlElement __ClearExpenseLinesElement = parent.OwnerDocument.CreateElement("ClearExpenseLines");
				string __ClearExpenseLinesValue = this._clearExpenseLines.ToXmlString();
				if(__ClearExpenseLinesValue != null)
				{
					__ClearExpenseLinesElement.InnerText = __ClearExpenseLinesValue;
				}
				parent.AppendChild(__ClearExpenseLinesElement);
			}
			#endregion
			#region ExpenseLineMod
			if(this._expenseLineModList != null)
			{
				// The foreach casts each entry to ExpenseLineMod, so every entry must be that
				// concrete class or the loop throws InvalidCastException.
				foreach(ExpenseLineMod __Obj in this._expenseLineModList)
				{
					System.Xml.XmlElement __ExpenseLineModElement = parent.OwnerDocument.CreateElement("ExpenseLineMod");
					// The element is attached before it is filled and is never checked for
					// children. A line with nothing set therefore still yields an empty
					// ExpenseLineMod element, unlike the reference fields above.
					parent.AppendChild(__ExpenseLineModElement);
					__Obj.ToXml(__ExpenseLineModElement);
				}
			}
			#endregion
			#region ClearItemLines
			if(this._clearItemLines != null && this._clearItemLines.IsSet())
			{
				System.Xml.XmlElement __ClearItemLinesElement = parent.OwnerDocument.CreateElement("ClearItemLines");
				string __ClearItemLinesValue = this._clearItemLines.ToXmlString();
				if(__ClearItemLinesValue != null)
				{
					__ClearItemLinesElement.InnerText = __ClearItemLinesValue;
				}
				parent.AppendChild(__ClearItemLinesElement);
			}
			#endregion
			#region ORItemLineMod
			if(this._oritemLineModList != null)
			{
				// No wrapper element is made here: each entry writes into parent directly. FromXml
				// reads these entries back from ItemLineMod or ItemGroupLineMod children, so the
				// entry's own ToXml names the element it adds.
				foreach(IORItemLineMod __Obj in this._oritemLineModList)
				{
					((ORItemLineMod)__Obj).ToXml((XmlNode)parent);
				}
			}
			#endregion
			#region IncludeRetElement
			if(this._includeRetElementList != null)
			{
				foreach(string __Obj in this._includeRetElementList)
				{
					System.Xml.XmlElement __IncludeRetElementElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(__IncludeRetElementElement);
					__IncludeRetElementElement.AppendChild(parent.OwnerDocument.CreateTextNode(__Obj.ToString())); 
				}
			}
			#endregion
		}
		/// <summary>
		/// Builds an instance with init false, so any field whose element is missing from node
		/// stays null and ToXml later skips it. Only direct children of node are examined.
		/// </summary>
		internal static CreditCardCreditMod FromXml(XmlNode node)
		{
			CreditCardCreditMod __object = new CreditCardCreditMod(false);
			#region TxnID
			// The indexer returns the first child element named TxnID. Later duplicates are
			// ignored, and a missing element leaves the field null.
			XmlElement __TxnIDElement = node["TxnID"];
			XmlNode __TxnIDNode = __TxnIDElement;
			if(__TxnIDElement != null)
			{
				__object._txnID = new QBIDType(false);
				// A present element always creates the value object, even with no text, whereas an
				// absent element leaves the field null.
				__object._txnID.SetAsString(__TxnIDNode.InnerText);
			}
			#endregion
			#region EditSequence
			XmlElement __EditSequenceElement = node["EditSequence"];
			XmlNode __EditSequenceNode = __EditSequenceElement;
			if(__EditSequenceElement != null)
			{
				__object._editSequence = new QBStringType(false);
				__object._editSequence.SetAsString(__EditSequenceNode.InnerText);
			}
			#endregion
			#region AccountRef
			XmlElement __AccountRefElement = node["AccountRef"];
			XmlNode __AccountRefNode = __AccountRefElement;
			if(__AccountRefElement != null)
			{
				// Reference parsing is left to QBBaseRef.FromXml, which receives the AccountRef
				// element itself.
				__object._accountRef = QBBaseRef.FromXml(__AccountRefNode);
			}
			#endregion
			#region PayeeEntityRef
			XmlElement __PayeeEntityRefElement = node["PayeeEntityRef"];
			XmlNode __PayeeEntityRefNode = __PayeeEntityRefElement;
			if(__PayeeEntityRefElement != null)
			{
				__object._payeeEntityRef = QBBaseRef.FromXml(__PayeeEntityRefNode);
			}
			#endregion
			#region TxnDate
			XmlElement __TxnDateElement = node["TxnDate"];
			XmlNode __TxnDateNode = __TxnDateElement;
			if(__TxnDateElement != null)
			{
				__object._txnDate = new QBDateType(false);
				__object._txnDate.SetAsString(__TxnDateNode.InnerText);
			}
			#endregion
			#region RefNumber
			XmlElement __RefNumberElement = node["RefNumber"];
			XmlNode __RefNumberNode = __RefNumberElement;
			if(__RefNumberElement != null)
			{
				__object._refNumber = new QBStringType(false);
				__object._refNumber.SetAsString(__RefNumberNode.InnerText);
			}
			#endregion
			#region Memo
			XmlElement __MemoElement = node["Memo"];
			XmlNode __MemoNode = __MemoElement;
			if(__MemoElement != null)
			{
				__object._memo = new QBStringType(false);
				__object._memo.SetAsString(__MemoNode.InnerText);
			}
			#endregion
			#region IsTaxIncluded
			XmlElement __IsTaxIncludedElement = node["IsTaxIncluded"];
			XmlNode __IsTaxIncludedNode = __IsTaxIncludedElement;
			if(__IsTaxIncludedElement != null)
			{
				__object._isTaxIncluded = new QBBoolType(false);
				__object._isTaxIncluded.SetAsString(__IsTaxIncludedNode.InnerText);
			}
			#endregion
			#region SalesTaxCodeRef
			XmlElement __SalesTaxCodeRefElement = node["SalesTaxCodeRef"];
			XmlNode __SalesTaxCodeRefNode = __SalesTaxCodeRefElement;
			if(__SalesTaxCodeRefElement != null)
			{
				__object._salesTaxCodeRef = QBBaseRef.FromXml(__SalesTaxCodeRefNode);
			}
			#endregion
			#region ExchangeRate
			XmlElement __ExchangeRateElement = node["ExchangeRate"];
			XmlNode __ExchangeRateNode = __ExchangeRateElement;
			if(__ExchangeRateElement != null)
			{
				__object._exchangeRate = new QBFloatType(false);
				__object._exchangeRate.SetAsString(__ExchangeRateNode.InnerText);
			}
			#endregion
			#region ClearExpenseLines
			XmlElement __ClearExpenseLinesElement = node["ClearExpenseLines"];
			XmlNode __ClearExpenseLinesNode = __ClearExpenseLinesElement;
			if(__ClearExpenseLinesElement != null)
			{
				__object._clearExpenseLines = new QBBoolType(false);
				__object._clearExpenseLines.SetAsString(__ClearExpenseLinesNode.InnerText);
			}
			#endregion
			#region ExpenseLineMod
			// SelectNodes with a bare name matches only direct children, in document order, so
			// each ExpenseLineMod child becomes one list entry in the same order.
			XmlNodeList __ExpenseLineModNodeList =  node.SelectNodes("ExpenseLineMod");
			XmlNodeList __ExpenseLineModNode =  __ExpenseLineModNodeList;
			// With no matches the list is left null rather than empty, and ToXml's null check then
			// writes nothing.
			if(__ExpenseLineModNodeList != null && __ExpenseLineModNodeList.Count>0)
			{
				__object._expenseLineModList = new ExpenseLineModList(false);
				foreach(XmlNode __ExpenseLineModNodeListNode in __ExpenseLineModNodeList)
				{
					__object._expenseLineModList.Add(ExpenseLineMod.FromXml(__ExpenseLineModNodeListNode));
				}
			}
			#endregion
			#region ClearItemLines
			XmlElement __ClearItemLinesElement = node["ClearItemLines"];
			XmlNode __ClearItemLinesNode = __ClearItemLinesElement;
			if(__ClearItemLinesElement != null)
			{
				__object._clearItemLines = new QBBoolType(false);
				__object._clearItemLines.SetAsString(__ClearItemLinesNode.InnerText);
			}
			#endregion
			#region ORItemLineMod
			// The union collects both line kinds in document order. For example, children
			// ItemLineMod, ItemGroupLineMod, ItemLineMod yield three entries in that order, each
			// parsed by ORItemLineMod.FromXml.
			XmlNodeList __ORItemLineModNodeList =  node.SelectNodes("ItemLineMod|ItemGroupLineMod");
			XmlNodeList __ORItemLineModNode =  __ORItemLineModNodeList;
			if(__ORItemLineModNodeList != null && __ORItemLineModNodeList.Count>0)
			{
				__object._oritemLineModList = new ORItemLineModList(false);
				foreach(XmlNode __ORItemLineModNodeListNode in __ORItemLineModNodeList)
				{
					__object._oritemLineModList.Add(ORItemLineMod.FromXml(__ORItemLineModNodeListNode));
				}
			}
			#endregion
			#region IncludeRetElement
			XmlNodeList __IncludeRetElementNodeList =  node.SelectNodes("IncludeRetElement");
			XmlNodeList __IncludeRetElementNode =  __IncludeRetElementNodeList;
			if(__IncludeRetElementNodeList != null && __IncludeRetElementNodeList.Count>0)
			{
				__object._includeRetElementList = new BSTRList(false);
				foreach(XmlNode __IncludeRetElementNodeListNode in __IncludeRetElementNodeList)
				{
					// Each IncludeRetElement child contributes its inner text unchanged, one list
					// entry per element.
					__object._includeRetElementList.Add(__IncludeRetElementNodeListNode.InnerText);
				}
			}
			#endregion
			return __object;
		}
	}
}
