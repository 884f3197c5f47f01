/*
 * Models a request that modifies an existing credit card charge: scalar fields such as TxnID and
 * Memo, account and payee references, and lists of expense lines, item lines and IncludeRetElement
 * names. ToXml writes each populated member as a child of a given element in a fixed order.
 * FromXml reads the same children back into a new instance. A scalar is written only when it is
 * non-null and IsSet reports true. References and lists are written whenever they are non-null.
 */
#pragma warning disable CS0108, IDE1006


using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary/>
  public class CreditCardChargeMod : ICreditCardChargeMod, IQBBase
  {
    /// <summary>
    /// init true pre-creates every field so callers can set values through the interfaces; init
    /// false leaves them null for FromXml to fill from the XML.
    /// </summary>
    internal CreditCardChargeMod(bool init)
    {
      if (!init) return;
      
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

    #region IQBBase Members

    /// <summary>
    /// Type always reports CreditCardChargeMod regardless of which fields are set.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(CreditCardChargeMod));
    /// <summary/>
    public IObjectType Type { get { return _type; } }

    #endregion


    #region ICreditCardChargeMod Members

        /// <summary>
        /// Each field is both what the getter returns and what ToXml serialises; a null field is
        /// skipped on output.
        /// </summary>
        private QBIDType _txnID;
        /// <summary/>
        [XmlElement("TxnID")]
        public IQBIDType TxnID { get { return _txnID; } }

        private QBStringType _editSequence;
        /// <summary/>
        [XmlElement("EditSequence")]
        public IQBStringType EditSequence { get { return _editSequence; } }

        private QBBaseRef _accountRef;
        /// <summary/>
        [XmlElement("AccountRef")]
        public IQBBaseRef AccountRef { get { return _accountRef; } }

        private QBBaseRef _payeeEntityRef;
        /// <summary/>
        [XmlElement("PayeeEntityRef")]
        public IQBBaseRef PayeeEntityRef { get { return _payeeEntityRef; } }

        private QBDateType _txnDate;
        /// <summary/>
        [XmlElement("TxnDate")]
        public IQBDateType TxnDate { get { return _txnDate; } }

        private QBStringType _refNumber;
        /// <summary/>
        [XmlElement("RefNumber")]
        public IQBStringType RefNumber { get { return _refNumber; } }

        private QBStringType _memo;
        /// <summary/>
        [XmlElement("Memo")]
        public IQBStringType Memo { get { return _memo; } }

        private QBBoolType _isTaxIncluded;
        /// <summary/>
        [XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded { get { return _isTaxIncluded; } }

        private QBBaseRef _salesTaxCodeRef;
        /// <summary/>
        [XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }

        private QBFloatType _exchangeRate;
        /// <summary/>
        [XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate { get { return _exchangeRate; } }

        private QBBoolType _clearExpenseLines;
        /// <summary/>
        [XmlElement("ClearExpenseLines")]
        public IQBBoolType ClearExpenseLines { get { return _clearExpenseLines; } }

        /// <summary>
        /// The XmlElement name is the singular ExpenseLineMod because each list entry becomes its
        /// own element rather than being wrapped in a list element.
        /// </summary>
        private ExpenseLineModList _expenseLineModList;
        /// <summary/>
        [XmlElement("ExpenseLineMod")]
        public IExpenseLineModList ExpenseLineModList { get { return _expenseLineModList; } }

        private QBBoolType _clearItemLines;
        /// <summary/>
        [XmlElement("ClearItemLines")]
        public IQBBoolType ClearItemLines { get { return _clearItemLines; } }

        private ORItemLineModList _oritemLineModList;
        /// <summary/>
        [XmlElement("ORItemLineMod")]
        public IORItemLineModList ORItemLineModList { get { return _oritemLineModList; } }

        private BSTRList _includeRetElementList;
        /// <summary/>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

    #endregion


    /// <summary>
    /// Elements come out in the order of the blocks below, so moving a block changes the element
    /// order in the request. parent must belong to an XmlDocument because every element is made
    /// through OwnerDocument.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      // elements
      if (_txnID != null && _txnID.IsSet())
      {
        XmlElement child = parent.OwnerDocument.CreateElement("TxnID");
        // When ToXmlString returns null the element is still appended, just with no text, since
        // the IsSet check has already passed.
        if (_txnID.ToXmlString() is var txnID and not null)
          child.InnerText = txnID;
        parent.AppendChild(child);
      }
      if (_editSequence != null && _editSequence.IsSet())
      {
        XmlElement child = parent.OwnerDocument.CreateElement("EditSequence");
        if (_editSequence.ToXmlString() is var editSequence and not null)
          child.InnerText = editSequence;
        parent.AppendChild(child);
      }
      // Reference fields are checked only for null, not IsSet; their own ToXml decides what goes
      // inside, and an empty result is dropped below.
      if (_accountRef is var accountRef and not null)
      {
        XmlElement childElement = parent.OwnerDocument.CreateElement("AccountRef");
        accountRef.ToXml(childElement);
        // HasChildNodes counts attributes not at all, so a reference that wrote only attributes
        // would also be dropped.
        if (childElement.HasChildNodes) parent.AppendChild(childElement);
      }
      if (_payeeEntityRef is var payeeEntityRef and not null)
      {
        XmlElement childElement = parent.OwnerDocument.CreateElement("PayeeEntityRef");
        payeeEntityRef.ToXml(childElement);
        if (childElement.HasChildNodes) parent.AppendChild(childElement);
      }
      if (_txnDate != null && _txnDate.IsSet())
      {
        XmlElement child = parent.OwnerDocument.CreateElement("TxnDate");
        if (_txnDate.ToXmlString() is var txnDate and not null)
          child.InnerText = txnDate;
        parent.AppendChild(child);
      }
      if (_refNumber != null && _refNumber.IsSet())
      {
        XmlElement child = parent.OwnerDocument.CreateElement("RefNumber");
        if (_refNumber.ToXmlString() is var refNumber and not null)
          child.InnerText = refNumber;
        parent.AppendChild(child);
      }
      if (_memo != null && _memo.IsSet())
      {
        XmlElement child = parent.OwnerDocument.CreateElement("Memo");
        if (_memo.ToXmlString() is var memo and not null)
          child.InnerText = memo;
        parent.AppendChild(child);
      }
      if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
      {
        XmlElement child = parent.OwnerDocument.CreateElement("IsTaxIncluded");
        if (_isTaxIncluded.ToXmlString() is var isTaxIncluded and not null)
          child.InnerText = isTaxIncluded;
        parent.AppendChild(child);
      }
      if (_salesTaxCodeRef is var salesTaxCodeRef and not null)
      {
        XmlElement childElement = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
        salesTaxCodeRef.ToXml(childElement);
        if (childElement.HasChildNodes) parent.AppendChild(childElement);
      }
      if (_exchangeRate != null && _exchangeRate.IsSet())
      {
        XmlElement child = parent.OwnerDocument.CreateElement("ExchangeRate");
        if (_exchangeRate.ToXmlString() is var exchangeRate and not null)
          child.InnerText = exchangeRate;
        parent.AppendChild(child);
      }
      if (_clearExpenseLines != null && _clearExpenseLines.IsSet())
      {
        XmlElement child = parent.OwnerDocument.CreateElement("ClearExpenseLines");
        if (_clearExpenseLines.ToXmlString() is var clearExpenseLines and not null)
          child.InnerText = clearExpenseLines;
        parent.AppendChild(child);
      }
      if (_expenseLineModList is var expenseLineModList and not null)
        foreach (ExpenseLineMod nodeExpenseLineMod in expenseLineModList)
        {
          XmlElement childElement = parent.OwnerDocument.CreateElement("ExpenseLineMod");
          // The element is appended before being filled, so every list entry yields an
          // ExpenseLineMod element even if nothing is written into it, unlike the reference
          // blocks.
          parent.AppendChild(childElement);
          nodeExpenseLineMod.ToXml(childElement);
        }
      if (_clearItemLines != null && _clearItemLines.IsSet())
      {
        XmlElement child = parent.OwnerDocument.CreateElement("ClearItemLines");
        if (_clearItemLines.ToXmlString() is var clearItemLines and not null)
          child.InnerText = clearItemLines;
        parent.AppendChild(child);
      }
      // Each ORItemLineMod receives parent itself, with no wrapper made here, so whatever element
      // it writes lands directly among this node's children.
      if (_oritemLineModList is var oritemLineModList and not null)
        foreach (ORItemLineMod nodeORItemLineMod in oritemLineModList)
          nodeORItemLineMod.ToXml(parent);
      if (_includeRetElementList is var includeRetElementList and not null)
        foreach (string nodeIncludeRetElement in includeRetElementList)
        {
          XmlElement childElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.ParentNode.AppendChild(childElement);
          childElement.AppendChild(parent.OwnerDocument.CreateTextNode(nodeIncludeRetElement.ToString()));
        }
    }

    /// <summary>
    /// The node indexer returns only the first child element of a name, so a duplicated
    /// single-valued element after the first is ignored.
    /// </summary>
    internal static CreditCardChargeMod FromXml(XmlNode node)
    {
      // Starting from the uninitialised constructor means any field whose element is missing stays
      // null and is skipped by a later ToXml.
      var retVal = new CreditCardChargeMod(false);

      // elements
      if (node["TxnID"] is var nodeTxnID and not null)
      {
        // InnerText includes the text of any descendants, and all of it is handed to SetAsString.
        retVal._txnID = new QBIDType(false);
        retVal._txnID.SetAsString(nodeTxnID.InnerText);
      }
      if (node["EditSequence"] is var nodeEditSequence and not null)
      {
        retVal._editSequence = new QBStringType(false);
        retVal._editSequence.SetAsString(nodeEditSequence.InnerText);
      }
      // References are parsed by QBBaseRef.FromXml from their own element, not by SetAsString.
      if (node["AccountRef"] is var nodeAccountRef and not null)
        retVal._accountRef = QBBaseRef.FromXml(nodeAccountRef);
      if (node["PayeeEntityRef"] is var nodePayeeEntityRef and not null)
        retVal._payeeEntityRef = QBBaseRef.FromXml(nodePayeeEntityRef);
      if (node["TxnDate"] is var nodeTxnDate and not null)
      {
        retVal._txnDate = new QBDateType(false);
        retVal._txnDate.SetAsString(nodeTxnDate.InnerText);
      }
      if (node["RefNumber"] is var nodeRefNumber and not null)
      {
        retVal._refNumber = new QBStringType(false);
        retVal._refNumber.SetAsString(nodeRefNumber.InnerText);
      }
      if (node["Memo"] is var nodeMemo and not null)
      {
        retVal._memo = new QBStringType(false);
        retVal._memo.SetAsString(nodeMemo.InnerText);
      }
      if (node["IsTaxIncluded"] is var nodeIsTaxIncluded and not null)
      {
        retVal._isTaxIncluded = new QBBoolType(false);
        retVal._isTaxIncluded.SetAsString(nodeIsTaxIncluded.InnerText);
      }
      if (node["SalesTaxCodeRef"] is var nodeSalesTaxCodeRef and not null)
        retVal._salesTaxCodeRef = QBBaseRef.FromXml(nodeSalesTaxCodeRef);
      if (node["ExchangeRate"] is var nodeExchangeRate and not null)
      {
        retVal._exchangeRate = new QBFloatType(false);
        retVal._exchangeRate.SetAsString(nodeExchangeRate.InnerText);
      }
      if (node["ClearExpenseLines"] is var nodeClearExpenseLines and not null)
      {
        retVal._clearExpenseLines = new QBBoolType(false);
        retVal._clearExpenseLines.SetAsString(nodeClearExpenseLines.InnerText);
      }
      // A bare name selects direct children in document order; the Count check keeps the list null
      // when there are none, matching the null check in ToXml.
      if (node.SelectNodes("ExpenseLineMod") is var nodeListExpenseLineMod and not null && nodeListExpenseLineMod.Count > 0)
      {
        retVal._expenseLineModList = new ExpenseLineModList(false);
        foreach (XmlNode childNode in nodeListExpenseLineMod)
          retVal._expenseLineModList.Add(ExpenseLineMod.FromXml(childNode));
      }
      if (node["ClearItemLines"] is var nodeClearItemLines and not null)
      {
        retVal._clearItemLines = new QBBoolType(false);
        retVal._clearItemLines.SetAsString(nodeClearItemLines.InnerText);
      }

      // The XPath union selects both element kinds in document order, so ItemLineMod,
      // ItemGroupLineMod, ItemLineMod yields three entries in that same order, each parsed by
      // ORItemLineMod.FromXml from its own element.
      if (node.SelectNodes("ItemLineMod|ItemGroupLineMod") is var nodeListItemLineMod and not null && nodeListItemLineMod.Count > 0)
      {
        retVal._oritemLineModList = new ORItemLineModList(false);
        foreach (XmlNode childNode in nodeListItemLineMod)
          retVal._oritemLineModList.Add(ORItemLineMod.FromXml(childNode));
      }
      // Each IncludeRetElement child adds its text as one list entry, duplicates included.
      if (node.SelectNodes("IncludeRetElement") is var nodeListIncludeRetElement and not null && nodeListIncludeRetElement.Count > 0)
      {
        retVal._includeRetElementList = new BSTRList(false);
        foreach (XmlNode childNode in nodeListIncludeRetElement)
          retVal._includeRetElementList.Add(childNode.InnerText);
      }

      // Fields with no matching element are null here, unlike an instance made with init true,
      // where every field exists.
      return retVal;
    }
  }
}
