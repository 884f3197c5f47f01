/*
 * Holds the fields of a check modification and converts them to and from XML elements. Each field
 * is a wrapper object. ToXml walks the fields in a fixed order and writes a simple value only when
 * it reports set. It writes a reference or the address only when it yields child content, and each
 * list item as its own element. FromXml builds an instance with every field null and fills only
 * those whose elements appear under the given node, so reading then writing keeps just the
 * elements that were present. The bool constructor argument chooses between these two starting
 * states.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	///<summary>
	///Check mod
	///</summary>
	public class CheckMod : ICheckMod, IQBBase
	{
		#region private fields
		/// <summary>
		/// Every field below is null after CheckMod(false) and non-null after CheckMod(true), and
		/// ToXml tests each one for null before touching it, so both starting states serialize
		/// without a null dereference.
		/// </summary>
		private QBIDType _txnID;
		private QBStringType _editSequence;
		private QBBaseRef _accountRef;
		private QBBaseRef _payeeEntityRef;
		private QBStringType _refNumber;
		private QBDateType _txnDate;
		private QBStringType _memo;
		private Address _address;
		private QBBoolType _isToBePrinted;
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _salesTaxCodeRef;
		private QBFloatType _exchangeRate;
		/// <summary>
		/// Written as one ApplyCheckToTxnMod element per item directly under the check, with no
		/// wrapping list element, and read back the same way by FromXml.
		/// </summary>
		private ApplyCheckToTxnModList _applyCheckToTxnModList;
		private QBBoolType _clearExpenseLines;
		private ExpenseLineModList _expenseLineModList;
		private QBBoolType _clearItemLines;
		/// <summary>
		/// Items are serialized straight into the check's own node, and FromXml fills this list
		/// from ItemLineMod and ItemGroupLineMod children, so the list name never appears as an
		/// element.
		/// </summary>
		private ORItemLineModList _oritemLineModList;
		private BSTRList _includeRetElementList;
		/// <summary>
		/// Initialized at declaration rather than in the constructor, so Type is non-null on both
		/// constructor paths, including instances created by FromXml.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CheckMod));
		#endregion
		
		#region constructor
		/// <summary>
		/// With init false the constructor returns before any wrapper is created, leaving every
		/// field except _type null; FromXml depends on this so that elements absent from its input
		/// stay null and are skipped by ToXml.
		/// </summary>
		internal CheckMod(bool init)
		{
			if(!init)
				return;
			
			// Each wrapper is created with true, yet ToXml still writes a simple value only when
			// its IsSet call returns true, so creating the wrapper alone does not put an element
			// in the output.
			_txnID = new QBIDType(true);
			_editSequence = new QBStringType(true);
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
			_applyCheckToTxnModList = new ApplyCheckToTxnModList(true);
			_clearExpenseLines = new QBBoolType(true);
			_expenseLineModList = new ExpenseLineModList(true);
			_clearItemLines = new QBBoolType(true);
			_oritemLineModList = new ORItemLineModList(true);
			_includeRetElementList = new BSTRList(true);
		}
		#endregion

		#region Type
		#region public properties	
		public IObjectType Type
		{
			get { return _type; }
		}
		#endregion
		#endregion

		#region TxnID
		#region public properties	
		///<summary>
		///TxnID
		///</summary>
		[System.Xml.Serialization.XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get { return _txnID; }
		}
		
		#endregion
		#endregion

		#region EditSequence
		#region public properties	
		///<summary>
		///EditSequence
		///</summary>
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
		}
		
		#endregion
		#endregion

		#region AccountRef
		#region public properties	
		///<summary>
		///AccountRef
		///</summary>
		[System.Xml.Serialization.XmlElement("AccountRef")]
		public IQBBaseRef AccountRef
		{
			get { return _accountRef; }
		}
		
		#endregion
		#endregion

		#region PayeeEntityRef
		#region public properties	
		///<summary>
		///PayeeEntityRef
		///</summary>
		[System.Xml.Serialization.XmlElement("PayeeEntityRef")]
		public IQBBaseRef PayeeEntityRef
		{
			get { return _payeeEntityRef; }
		}
		
		#endregion
		#endregion

		#region RefNumber
		#region public properties	
		///<summary>
		///RefNumber
		///</summary>
		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get { return _refNumber; }
		}
		
		#endregion
		#endregion

		#region TxnDate
		#region public properties	
		///<summary>
		///TxnDate
		///</summary>
		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
			get { return _txnDate; }
		}
		
		#endregion
		#endregion

		#region Memo
		#region public properties	
		///<summary>
		///Memo
		///</summary>
		[System.Xml.Serialization.XmlElement("Memo")]
		public IQBStringType Memo
		{
			get { return _memo; }
		}
		
		#endregion
		#endregion

		#region Address
		#region public properties	
		///<summary>
		///Address
		///</summary>
		[System.Xml.Serialization.XmlElement("Address")]
		public IAddress Address
		{
			get { return _address; }
		}
		
		#endregion
		#endregion

		#region IsToBePrinted
		#region public properties	
		///<summary>
		///IsToBePrinted
		///</summary>
		[System.Xml.Serialization.XmlElement("IsToBePrinted")]
		public IQBBoolType IsToBePrinted
		{
			get { return _isToBePrinted; }
		}
		
		#endregion
		#endregion

		#region IsTaxIncluded
		#region public properties	
		///<summary>
		///IsTaxIncluded
		///</summary>
		[System.Xml.Serialization.XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded
		{
			get { return _isTaxIncluded; }
		}
		
		#endregion
		#endregion

		#region SalesTaxCodeRef
		#region public properties	
		///<summary>
		///SalesTaxCodeRef
		///</summary>
		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef
		{
			get { return _salesTaxCodeRef; }
		}
		
		#endregion
		#endregion

		#region ExchangeRate
		#region public properties	
		///<summary>
		///ExchangeRate
		///</summary>
		[System.Xml.Serialization.XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate
		{
			get { return _exchangeRate; }
		}
		
		#endregion
		#endregion

		#region ApplyCheckToTxnMod
		#region public properties	
		/// <summary>
		/// Maps to repeated ApplyCheckToTxnMod elements directly under the check, matching the loop
		/// in ToXml and the SelectNodes call in FromXml.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ApplyCheckToTxnMod")]
		public IApplyCheckToTxnModList ApplyCheckToTxnModList
		{
			get { return _applyCheckToTxnModList; }
		}
		#endregion
		#endregion

		#region ClearExpenseLines
		#region public properties	
		///<summary>
		///ClearExpenseLines
		///</summary>
		[System.Xml.Serialization.XmlElement("ClearExpenseLines")]
		public IQBBoolType ClearExpenseLines
		{
			get { return _clearExpenseLines; }
		}
		
		#endregion
		#endregion

		#region ExpenseLineMod
		#region public properties	
		[System.Xml.Serialization.XmlElement("ExpenseLineMod")]
		public IExpenseLineModList ExpenseLineModList
		{
			get { return _expenseLineModList; }
		}
		#endregion
		#endregion

		#region ClearItemLines
		#region public properties	
		///<summary>
		///ClearItemLines
		///</summary>
		[System.Xml.Serialization.XmlElement("ClearItemLines")]
		public IQBBoolType ClearItemLines
		{
			get { return _clearItemLines; }
		}
		
		#endregion
		#endregion

		#region ORItemLineMod
		#region public properties	
		[System.Xml.Serialization.XmlElement("ORItemLineMod")]
		public IORItemLineModList ORItemLineModList
		{
			get { return _oritemLineModList; }
		}
		#endregion
		#endregion

		#region IncludeRetElement
		#region public properties	
		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get { return _includeRetElementList; }
		}
		#endregion
		#endregion

		#region IQBase
		#region internal methods
		/// <summary>
		/// Appends this check's child elements to parent in the fixed order of the blocks below, so
		/// moving a block changes the element order in the output. parent must belong to a
		/// document, because every element is created through parent.OwnerDocument.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			//TxnID
			if(_txnID!=null && _txnID.IsSet())
			{
				XmlElement elemTxnID = parent.OwnerDocument.CreateElement("TxnID");
				string tmpTxnID = _txnID.ToXmlString();
				if(tmpTxnID!=null)
				{
					elemTxnID.InnerText = tmpTxnID;
				}
				parent.AppendChild(elemTxnID);
			}
			//EditSequence
			if(_editSequence!=null && _editSequence.IsSet())
			{
				XmlElement elemEditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string tmpEditSequence = _editSequence.ToXmlString();
				if(tmpEditSequence!=null)
				{
					elemEditSequence.InnerText = tmpEditSequence;
				}
				parent.AppendChild(elemEditSequence);
			}
			//AccountRef
			if(_accountRef!=null)
			{
				// The reference is rendered into a detached element first and attached only if it
				// gained children, so an unset reference leaves no empty AccountRef behind.
				XmlElement elemAccountRef = parent.OwnerDocument.CreateElement("AccountRef");
				_accountRef.ToXml(elemAccountRef);
				if(elemAccountRef.HasChildNodes)
				{
					parent.AppendChild(elemAccountRef);
				}
			}
			//PayeeEntityRef
			if(_payeeEntityRef!=null)
			{
				XmlElement elemPayeeEntityRef = parent.OwnerDocument.CreateElement("PayeeEntityRef");
				_payeeEntityRef.ToXml(elemPayeeEntityRef);
				if(elemPayeeEntityRef.HasChildNodes)
				{
					parent.AppendChild(elemPayeeEntityRef);
				}
			}
			//RefNumber
			if(_refNumber!=null && _refNumber.IsSet())
			{
				XmlElement elemRefNumber = parent.OwnerDocument.CreateElement("RefNumber");
				string tmpRefNumber = _refNumber.ToXmlString();
				if(tmpRefNumber!=null)
				{
					elemRefNumber.InnerText = tmpRefNumber;
				}
				parent.AppendChild(elemRefNumber);
			}
			//TxnDate
			if(_txnDate!=null && _txnDate.IsSet())
			{
				XmlElement elemTxnDate = parent.OwnerDocument.CreateElement("TxnDate");
				string tmpTxnDate = _txnDate.ToXmlString();
				if(tmpTxnDate!=null)
				{
					elemTxnDate.InnerText = tmpTxnDate;
				}
				parent.AppendChild(elemTxnDate);
			}
			//Memo
			if(_memo!=null && _memo.IsSet())
			{
				XmlElement elemMemo = parent.OwnerDocument.CreateElement("Memo");
				string tmpMemo = _memo.ToXmlString();
				if(tmpMemo!=null)
				{
					elemMemo.InnerText = tmpMemo;
				}
				parent.AppendChild(elemMemo);
			}
			//Address
			if(_address!=null)
			{
				// Same detach-then-attach pattern as the references: an Address that renders no
				// child content is dropped entirely.
				XmlElement elemAddress = parent.OwnerDocument.CreateElement("Address");
				_address.ToXml(elemAddress);
				if(elemAddress.HasChildNodes)
				{
					parent.AppendChild(elemAddress);
				}
			}
			//IsToBePrinted
			if(_isToBePrinted!=null && _isToBePrinted.IsSet())
			{
				XmlElement elemIsToBePrinted = parent.OwnerDocument.CreateElement("IsToBePrinted");
				string tmpIsToBePrinted = _isToBePrinted.ToXmlString();
				if(tmpIsToBePrinted!=null)
				{
					elemIsToBePrinted.InnerText = tmpIsToBePrinted;
				}
				parent.AppendChild(elemIsToBePrinted);
			}
			//IsTaxIncluded
			if(_isTaxIncluded!=null && _isTaxIncluded.IsSet())
			{
				XmlElement elemIsTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string tmpIsTaxIncluded = _isTaxIncluded.ToXmlString();
				if(tmpIsTaxIncluded!=null)
				{
					elemIsTaxIncluded.InnerText = tmpIsTaxIncluded;
				}
				parent.AppendChild(elemIsTaxIncluded);
			}
			//SalesTaxCodeRef
			if(_salesTaxCodeRef!=null)
			{
				XmlElement elemSalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef.ToXml(elemSalesTaxCodeRef);
				if(elemSalesTaxCodeRef.HasChildNodes)
				{
					parent.AppendChild(elemSalesTaxCodeRef);
				}
			}
			//ExchangeRate
			if(_exchangeRate!=null && _exchangeRate.IsSet())
			{
				XmlElement elemExchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
				string tmpExchangeRate = _exchangeRate.ToXmlString();
				if(tmpExchangeRate!=null)
				{
					elemExchangeRate.InnerText = tmpExchangeRate;
				}
				parent.AppendChild(elemExchangeRate);
			}
			// ApplyCheckToTxnMod
			if(_applyCheckToTxnModList!=null)
			{
				// Each item gets its own element, appended to parent before the item fills it; an
				// empty list writes nothing, and a list of three items writes three sibling
				// ApplyCheckToTxnMod elements.
				foreach(ApplyCheckToTxnMod childApplyCheckToTxnMod in _applyCheckToTxnModList)
				{
					XmlElement elemApplyCheckToTxnMod = parent.OwnerDocument.CreateElement("ApplyCheckToTxnMod");
					parent.AppendChild(elemApplyCheckToTxnMod);
					childApplyCheckToTxnMod.ToXml(elemApplyCheckToTxnMod);
				}
			}
			//ClearExpenseLines
			if(_clearExpenseLines!=null && _clearExpenseLines.IsSet())
			{
				XmlElement elemClearExpenseLines = parent.OwnerDocument.CreateElement("ClearExpenseLines");
				string tmpClearExpenseLines = _clearExpenseLines.ToXmlString();
				if(tmpClearExpenseLines!=null)
				{
					elemClearExpenseLines.InnerText = tmpClearExpenseLines;
				}
				parent.AppendChild(elemClearExpenseLines);
			}
			// ExpenseLineMod
			if(_expenseLineModList!=null)
			{
				// Same per-item pattern as ApplyCheckToTxnMod, one ExpenseLineMod element per list
				// entry in list order.
				foreach(ExpenseLineMod childExpenseLineMod in _expenseLineModList)
				{
					XmlElement elemExpenseLineMod = parent.OwnerDocument.CreateElement("ExpenseLineMod");
					parent.AppendChild(elemExpenseLineMod);
					childExpenseLineMod.ToXml(elemExpenseLineMod);
				}
			}
			//ClearItemLines
			if(_clearItemLines!=null && _clearItemLines.IsSet())
			{
				XmlElement elemClearItemLines = parent.OwnerDocument.CreateElement("ClearItemLines");
				string tmpClearItemLines = _clearItemLines.ToXmlString();
				if(tmpClearItemLines!=null)
				{
					elemClearItemLines.InnerText = tmpClearItemLines;
				}
				parent.AppendChild(elemClearItemLines);
			}

			// ORItemLineMod
			if(_oritemLineModList!=null)
			{
				// The item is handed parent itself rather than a new element, so no ORItemLineMod
				// element is created here and the item decides which element it adds.
				foreach(ORItemLineMod childORItemLineMod in _oritemLineModList)
				{
					childORItemLineMod.ToXml(parent);
				}
			}
			// IncludeRetElement
			if(_includeRetElementList!=null)
			{
				foreach(string ibsElem in _includeRetElementList)
				{
					XmlElement bstrElem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(bstrElem);
					bstrElem.AppendChild(parent.OwnerDocument.CreateTextNode(ibsElem.ToString()));
				}
			}
		
		}

		/// <summary>
		/// Reads a check modification from node's direct children. node[name] returns the first
		/// child element with that name, so if a single-value element is repeated only its first
		/// occurrence is used.
		/// </summary>
		internal static CheckMod FromXml(XmlNode node)
		{
			CheckMod checkModObj = new CheckMod(false);
			XmlNode txnIDNode = node["TxnID"];
			if(txnIDNode != null)
			{
				checkModObj._txnID = new QBIDType(false);
				// The raw element text is stored through SetAsString, which decides how the text
				// is interpreted.
				checkModObj._txnID.SetAsString(txnIDNode.InnerText);
			}
			XmlNode editSequenceNode = node["EditSequence"];
			if(editSequenceNode != null)
			{
				checkModObj._editSequence = new QBStringType(false);
				checkModObj._editSequence.SetAsString(editSequenceNode.InnerText);
			}
			XmlNode accountRefNode = node["AccountRef"];
			if(accountRefNode != null)
			{
				// References and the address parse their own subtree through their static FromXml
				// methods.
				checkModObj._accountRef = QBBaseRef.FromXml(accountRefNode);
			}
			XmlNode payeeEntityRefNode = node["PayeeEntityRef"];
			if(payeeEntityRefNode != null)
			{
				checkModObj._payeeEntityRef = QBBaseRef.FromXml(payeeEntityRefNode);
			}
			XmlNode refNumberNode = node["RefNumber"];
			if(refNumberNode != null)
			{
				checkModObj._refNumber = new QBStringType(false);
				checkModObj._refNumber.SetAsString(refNumberNode.InnerText);
			}
			XmlNode txnDateNode = node["TxnDate"];
			if(txnDateNode != null)
			{
				checkModObj._txnDate = new QBDateType(false);
				checkModObj._txnDate.SetAsString(txnDateNode.InnerText);
			}
			XmlNode memoNode = node["Memo"];
			if(memoNode != null)
			{
				checkModObj._memo = new QBStringType(false);
				checkModObj._memo.SetAsString(memoNode.InnerText);
			}
			XmlNode addressNode = node["Address"];
			if(addressNode != null)
			{
				// Fully qualified because inside this class the bare name Address resolves to the
				// Address property, not the type.
				checkModObj._address = Ability.QbfcNet.QbfcNet13.Address.FromXml(addressNode);
			}
			XmlNode isToBePrintedNode = node["IsToBePrinted"];
			if(isToBePrintedNode != null)
			{
				checkModObj._isToBePrinted = new QBBoolType(false);
				checkModObj._isToBePrinted.SetAsString(isToBePrintedNode.InnerText);
			}
			XmlNode isTaxIncludedNode = node["IsTaxIncluded"];
			if(isTaxIncludedNode != null)
			{
				checkModObj._isTaxIncluded = new QBBoolType(false);
				checkModObj._isTaxIncluded.SetAsString(isTaxIncludedNode.InnerText);
			}
			XmlNode salesTaxCodeRefNode = node["SalesTaxCodeRef"];
			if(salesTaxCodeRefNode != null)
			{
				checkModObj._salesTaxCodeRef = QBBaseRef.FromXml(salesTaxCodeRefNode);
			}
			XmlNode exchangeRateNode = node["ExchangeRate"];
			if(exchangeRateNode != null)
			{
				checkModObj._exchangeRate = new QBFloatType(false);
				checkModObj._exchangeRate.SetAsString(exchangeRateNode.InnerText);
			}
			// SelectNodes with a bare name matches only direct children; the list is created only
			// when at least one match exists, so zero matches leave the field null and ToXml
			// writes nothing for it.
			XmlNodeList childrenApplyCheckToTxnMods = node.SelectNodes("ApplyCheckToTxnMod");
			if(childrenApplyCheckToTxnMods!=null && childrenApplyCheckToTxnMods.Count>0)
			{
				checkModObj._applyCheckToTxnModList = new ApplyCheckToTxnModList(false);
				foreach(XmlNode applyCheckToTxnModNode in childrenApplyCheckToTxnMods)
				{
					checkModObj._applyCheckToTxnModList.Add(ApplyCheckToTxnMod.FromXml(applyCheckToTxnModNode));
				}
			}
			XmlNode clearExpenseLinesNode = node["ClearExpenseLines"];
			if(clearExpenseLinesNode != null)
			{
				checkModObj._clearExpenseLines = new QBBoolType(false);
				checkModObj._clearExpenseLines.SetAsString(clearExpenseLinesNode.InnerText);
			}
			XmlNodeList childrenExpenseLineMods = node.SelectNodes("ExpenseLineMod");
			if(childrenExpenseLineMods!=null && childrenExpenseLineMods.Count>0)
			{
				checkModObj._expenseLineModList = new ExpenseLineModList(false);
				foreach(XmlNode expenseLineModNode in childrenExpenseLineMods)
				{
					checkModObj._expenseLineModList.Add(ExpenseLineMod.FromXml(expenseLineModNode));
				}
			}
			XmlNode clearItemLinesNode = node["ClearItemLines"];
			if(clearItemLinesNode != null)
			{
				checkModObj._clearItemLines = new QBBoolType(false);
				checkModObj._clearItemLines.SetAsString(clearItemLinesNode.InnerText);
			}
			// The union path matches both ItemLineMod and ItemGroupLineMod children and returns
			// them in document order, so mixed item and group lines keep their relative order in
			// one list.
			XmlNodeList childrenORItemLineMods = node.SelectNodes("ItemLineMod|ItemGroupLineMod");
			if(childrenORItemLineMods!=null && childrenORItemLineMods.Count>0)
			{
				checkModObj._oritemLineModList = new ORItemLineModList(false);
				foreach(XmlNode oritemLineModNode in childrenORItemLineMods)
				{
					checkModObj._oritemLineModList.Add(ORItemLineMod.FromXml(oritemLineModNode));
				}
			}
			XmlNodeList childrenIncludeRetElements = node.SelectNodes("IncludeRetElement");
			if(childrenIncludeRetElements!=null && childrenIncludeRetElements.Count>0)
			{
				checkModObj._includeRetElementList = new BSTRList(false);
				foreach(XmlNode ibsNode in childrenIncludeRetElements)
				{
					// Only the text content of each element is kept, one string per element in
					// document order.
					checkModObj._includeRetElementList.Add(ibsNode.InnerText);
				}
			}
			// For input holding only TxnID and Memo, every other field is null here, and ToXml on
			// the result writes just those two elements.
			return checkModObj;
		}
		#endregion
		#endregion
	}
}
