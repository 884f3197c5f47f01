using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// This aggregate is used to modify a bill payment. It returns the modified BillPaymentCheck (BillPaymentCheckRet).
    /// </summary>
    public class BillPaymentCheckMod : IBillPaymentCheckMod, IQBBase
    {
        private QBIDType _txnID;
        private QBStringType _editSequence;
        private QBDateType _txnDate;
        private QBBaseRef _bankAccountRef;
        private QBAmountType _amount;
        private QBFloatType _exchangeRate;
        private ORCheckPrint _orcheckPrint;
        private QBStringType _memo;
        private AppliedToTxnModList _appliedToTxnModList;
        private BSTRList _includeRetElementList;
        private ObjectType _type = new ObjectType(typeof(BillPaymentCheckMod));

        /// <summary>
        /// With init true every field gets an empty wrapper, so ToXml can call IsSet on the simple
        /// fields without a null check; with false FromXml fills only what the input contains.
        /// </summary>
        internal BillPaymentCheckMod(bool init)
        {
            if (!init) return;
            _txnID = new QBIDType(true);
            _editSequence = new QBStringType(true);
            _txnDate = new QBDateType(true);
            _bankAccountRef = new QBBaseRef(true);
            _amount = new QBAmountType(true);
            _exchangeRate = new QBFloatType(true);
            _orcheckPrint = new ORCheckPrint(true);
            _memo = new QBStringType(true);
            _appliedToTxnModList = new AppliedToTxnModList(true);
            _includeRetElementList = new BSTRList(true);
        }

        /// <summary>
        /// The Object Type. [Read Only]
        /// <para>The Object type identifies the aggregate and any corresponding add / mod / and rets aggregates</para>
        /// </summary>
        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// (Required)The QuickBooks assigned ID of the BillPaymentCheck that you want to modify with this request.
        /// <para>It is required and cannot be modified. It will have been returned to you in a previous response. It identifies the specific BillPaymentCheck to be modified.</para>
        /// <para>Max: 36 Characters.</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("TxnID")]
        public IQBIDType TxnID { get { return _txnID; } }

        /// <summary>
        /// (Required)Indicates the version of the BillPaymentCheck that you want to modify.
        /// <para>It is required. It will have been returned to you in a previous response.</para>
        /// <para>Max: 16 Characters.</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("EditSequence")]
        public IQBStringType EditSequence { get { return _editSequence; } }

        /// <summary>
        /// (Optional)The date of the bill payment transaction.
        /// <para>Specify an empty element if you want to clear this data.</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("TxnDate")]
        public IQBDateType TxnDate { get { return _txnDate; } }

        /// <summary>
        /// (Optional)The bank account to which you are assigning the transaction.
        /// <para>If it is empty, which means that you are clearing the bank account from the transaction.</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("BankAccountRef")]
        public IQBBaseRef BankAccountRef { get { return _bankAccountRef; } }

        /// <summary>
        /// (Optional)The amount of the bill payment transaction.
        /// <para>Specify an empty element if you want to clear this data.</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("Amount")]
        public IQBAmountType Amount { get { return _amount; } }

        /// <summary>
        /// (Optional)The exchange rate at which the foreign currency amount recorded for the transaction was converted to the home currency of the QuickBooks company file, relative to the US dollar.<para/>
        /// <para>When creating transactions in QuickBooks, a user sees the foreign currency amounts of each transaction item translated to their home currency values according to this exchange rate. When the user selects a different foreign currency for that item, the translated home currency amount is recalculated according to the foreign currency exchange rate that was entered.</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate { get { return _exchangeRate; } }

        /// <summary>
        /// (optional) The Is Bill Payment to Print field.
        /// <para>Values are:</para><para>false (default) = a single bill payment (no need to print cheques or transfer forms)</para>
        /// <para>true = this bill payment is for cheques and/or transfers which are printed in one batch</para>
        /// <para>Max length: 40.</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORCheckPrint")]
        public IORCheckPrint ORCheckPrint { get { return _orcheckPrint; } }

        /// <summary>
        /// (Optional)A memo about the bill payment that can be recorded by the Accounts Payable clerk.
        /// <para>It is up to 4095 characters.</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("Memo")]
        public IQBStringType Memo { get { return _memo; } }

        /// <summary>
        /// (Optional)Used for Bill Payment Modify
        /// <para>IORAppliedToTxnModType (pg. 734)</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("AppliedToTxnMod")]
        public IAppliedToTxnModList AppliedToTxnModList { get { return _appliedToTxnModList; } }

        /// <summary>
        /// (Optional)Use this field to include elements that are normally omitted from the response.<para/>
        /// <para>The response normally includes certain elements, such as RefNumber, that may not be interesting to the caller.
        /// The IncludeRetElement element (a QBXML Request element) tells your QuickBooks to include the specified requested element in the response. In order to specify multiple elements to include, add multiple IncludeRetElement elements.<para/>
        /// String, no default.
        /// Format: Simple alphanumeric name of element. Use element name like RefNumber rather than AggregateName/ElementName for this value.</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        internal void ToXml(XmlNode parent)
        {
            // An element is written only when its value was set; an empty string counts as set and
            // produces an empty element, which clears the field on the receiving side.
            if (_txnID != null && _txnID.IsSet())
            {
                XmlElement txnID = parent.OwnerDocument.CreateElement("TxnID");
                string txnIDValue = _txnID.ToXmlString();
                // A set value that renders as null still yields the element, just with no text.
                if (txnIDValue != null)
                {
                    txnID.InnerText = txnIDValue;
                }
                parent.AppendChild(txnID);
            }
            if (_editSequence != null && _editSequence.IsSet())
            {
                XmlElement editSequence = parent.OwnerDocument.CreateElement("EditSequence");
                string editSequenceValue = _editSequence.ToXmlString();
                if (editSequenceValue != null)
                {
                    editSequence.InnerText = editSequenceValue;
                }
                parent.AppendChild(editSequence);
            }
            if (_txnDate != null && _txnDate.IsSet())
            {
                XmlElement txnDate = parent.OwnerDocument.CreateElement("TxnDate");
                string txnDateValue = _txnDate.ToXmlString();
                if (txnDateValue != null)
                {
                    txnDate.InnerText = txnDateValue;
                }
                parent.AppendChild(txnDate);
            }
            // Only a reference with content is appended, so an untouched BankAccountRef adds
            // nothing.
            if (_bankAccountRef != null)
            {
                XmlElement bankAccountRef = parent.OwnerDocument.CreateElement("BankAccountRef");
                _bankAccountRef.ToXml(bankAccountRef);
                if (bankAccountRef.HasChildNodes)
                {
                    parent.AppendChild(bankAccountRef);
                }
            }
            if (_amount != null && _amount.IsSet())
            {
                XmlElement amount = parent.OwnerDocument.CreateElement("Amount");
                string amountValue = _amount.ToXmlString();
                if (amountValue != null)
                {
                    amount.InnerText = amountValue;
                }
                parent.AppendChild(amount);
            }
            if (_exchangeRate != null && _exchangeRate.IsSet())
            {
                XmlElement exchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
                string exchangeRateValue = _exchangeRate.ToXmlString();
                if (exchangeRateValue != null)
                {
                    exchangeRate.InnerText = exchangeRateValue;
                }
                parent.AppendChild(exchangeRate);
            }
            // The choice type writes its own element straight into parent, since which element
            // name appears depends on the chosen branch.
            if (_orcheckPrint != null)
            {
                _orcheckPrint.ToXml(parent);
            }
            if (_memo != null && _memo.IsSet())
            {
                XmlElement memo = parent.OwnerDocument.CreateElement("Memo");
                string memoValue = _memo.ToXmlString();
                if (memoValue != null)
                {
                    memo.InnerText = memoValue;
                }
                parent.AppendChild(memo);
            }
            if (_appliedToTxnModList!=null) 
            { 
                // One AppliedToTxnMod element per list entry, in list order; an empty list writes
                // none.
                foreach (AppliedToTxnMod inValue in _appliedToTxnModList)
                {
                    XmlElement appliedToTxnMod = parent. OwnerDocument.CreateElement("AppliedToTxnMod");
                    parent.AppendChild(appliedToTxnMod);
                    inValue.ToXml(appliedToTxnMod);
                }
            }
            if (_includeRetElementList != null)
            {
                foreach (string includeRetElementListValue in _includeRetElementList)
                {
                    XmlElement includeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // IncludeRetElement is appended to the parent's parent, beside the Mod
                    // aggregate rather than inside it, so parent must already be attached to a
                    // node or ParentNode is null.
                    parent.ParentNode.AppendChild(includeRetElement);
                    includeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElementListValue.ToString()));
                }
            }
        }

        /// <summary>
        /// The reverse of ToXml for a received Mod aggregate; fields absent in the node stay null.
        /// </summary>
        internal static BillPaymentCheckMod FromXml(XmlNode node)
        {
            BillPaymentCheckMod billPaymentCheckMod = new BillPaymentCheckMod(false);
            {
                XmlElement txnID = node["TxnID"];
                if (txnID != null)
                {
                    // A fresh wrapper is created only when the element exists, so a present but
                    // empty element becomes a set empty value, unlike an absent one.
                    billPaymentCheckMod._txnID = new QBIDType(false);
                    billPaymentCheckMod._txnID.SetAsString(txnID.InnerText);
                }
            }
            {
                XmlElement editSequence = node["EditSequence"];
                if (editSequence != null)
                {
                    billPaymentCheckMod._editSequence = new QBStringType(false);
                    billPaymentCheckMod._editSequence.SetAsString(editSequence.InnerText);
                }
            }
            {
                XmlElement txnDate = node["TxnDate"];
                if (txnDate != null)
                {
                    billPaymentCheckMod._txnDate = new QBDateType(false);
                    billPaymentCheckMod._txnDate.SetAsString(txnDate.InnerText);
                }
            }
            {
                XmlElement bankAccountRef = node["BankAccountRef"];
                if (bankAccountRef != null)
                {
                    billPaymentCheckMod._bankAccountRef = QBBaseRef.FromXml(bankAccountRef);
                }
            }
            {
                XmlElement amount = node["Amount"];
                if (amount != null)
                {
                    billPaymentCheckMod._amount = new QBAmountType(false);
                    billPaymentCheckMod._amount.SetAsString(amount.InnerText);
                }
            }
            {
                XmlElement exchangeRate = node["ExchangeRate"];
                if (exchangeRate != null)
                {
                    billPaymentCheckMod._exchangeRate = new QBFloatType(false);
                    billPaymentCheckMod._exchangeRate.SetAsString(exchangeRate.InnerText);
                }
            }
            {
                // The choice is read from the Mod node itself, matching ToXml, which writes its
                // element directly into the parent.
                billPaymentCheckMod._orcheckPrint = Ability.QbfcNet.QbfcNet13.ORCheckPrint.FromXml(node);
            }
            {
                XmlElement memo = node["Memo"];
                if (memo != null)
                {
                    billPaymentCheckMod._memo = new QBStringType(false);
                    billPaymentCheckMod._memo.SetAsString(memo.InnerText);
                }
            }
            {
                // SelectNodes with a bare name matches direct children only; with none found the
                // list stays null rather than empty.
                XmlNodeList appliedToTxnModList =node.SelectNodes("AppliedToTxnMod");
                if (appliedToTxnModList != null && appliedToTxnModList.Count>0)
                {
                    billPaymentCheckMod._appliedToTxnModList = new AppliedToTxnModList(false);
                    foreach (XmlNode nodeinList in appliedToTxnModList)
                    {
                        billPaymentCheckMod._appliedToTxnModList.Add(AppliedToTxnMod.FromXml(nodeinList));
                    }
                }
            }
            {
                // IncludeRetElement is looked for among the children of this node, whereas ToXml
                // writes it into the parent's parent, so a list written by ToXml is not found here
                // when the same node is read.
                XmlNodeList includeRetElementList = node.SelectNodes("IncludeRetElement");
                if (includeRetElementList != null  && includeRetElementList.Count>0)
                {
                    billPaymentCheckMod._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode nodeinList in includeRetElementList)
                    {
                        billPaymentCheckMod._includeRetElementList.Add(nodeinList.InnerText);
                    }
                }
            }
            
            return billPaymentCheckMod;
        }
    }
}
