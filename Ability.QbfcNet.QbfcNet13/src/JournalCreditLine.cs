/*
 * Maps one journal credit line between an XmlNode and typed fields, plus an optional defMacro
 * value kept as an attribute on that node rather than as a child element. FromXml reads the
 * defMacro attribute first, then creates fields only for child elements that exist. It parses the
 * four reference fields with QBBaseRef.FromXml and the rest with SetAsString. ToXml reverses this:
 * it sets the attribute on the parent node it is given, then appends child elements in declaration
 * order. It skips null or unset scalars and any reference element that ends up with no child
 * nodes.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Fields are null until the init constructor or FromXml creates them; every ToXml branch
    /// treats null as absent.
    /// </summary>
    public class JournalCreditLine : IJournalCreditLine, IQBBase
    {

		/// <summary>
		/// defMacro is stored as a string value type but travels as an XML attribute, not an
		/// element.
		/// </summary>
		private QBStringType _defMacro;
        private	QBIDType							_txnLineID;
		private	QBBaseRef							_accountRef;
		private	QBAmountType						_amount;
		private	QBAmountType						_taxAmount;
		private	QBStringType						_memo;
		private	QBBaseRef							_entityRef;
		private	QBBaseRef							_classRef;
		private	QBBaseRef							_itemSalesTaxRef;
		private	QBENBillableStatusType				_billableStatus;

		private	ObjectType							_type = new ObjectType(typeof(JournalCreditLine));
		
		/// <summary>
		/// init true creates all ten field objects, defMacro included; init false leaves them null
		/// for FromXml to fill.
		/// </summary>
		internal JournalCreditLine(bool init)
        {
            if (init)
            {
				_defMacro = new QBStringType(true);
				_txnLineID = new QBIDType(true);
				_accountRef = new QBBaseRef(true);
				_amount = new QBAmountType(true);
				_taxAmount = new QBAmountType(true);
				_memo = new QBStringType(true);
				_entityRef = new QBBaseRef(true);
				_classRef = new QBBaseRef(true);
				_itemSalesTaxRef = new QBBaseRef(true);
				_billableStatus = new QBENBillableStatusType(true);
			}
        }

		#region Public Properties
        public IObjectType Type { get { return _type; } }

        /// <summary>
        /// XmlAttribute marks defMacro as an attribute name, matching how ToXml and FromXml handle
        /// it.
        /// </summary>
        [XmlAttribute("defMacro")]
        public IQBStringType defMacro { get { return _defMacro; } }

        [XmlElement("TxnLineID")]
        public	IQBIDType							TxnLineID { get { return _txnLineID; } }
		[XmlElement("AccountRef")]
        public	IQBBaseRef							AccountRef { get { return _accountRef; } }
		[XmlElement("Amount")]
        public	IQBAmountType						Amount { get { return _amount; } }
		[XmlElement("TaxAmount")]
        public	IQBAmountType						TaxAmount { get { return _taxAmount; } }
		[XmlElement("Memo")]
        public	IQBStringType						Memo { get { return _memo; } }
		[XmlElement("EntityRef")]
        public	IQBBaseRef							EntityRef { get { return _entityRef; } }
		[XmlElement("ClassRef")]
        public	IQBBaseRef							ClassRef { get { return _classRef; } }
		[XmlElement("ItemSalesTaxRef")]
        public	IQBBaseRef							ItemSalesTaxRef { get { return _itemSalesTaxRef; } }
		[XmlElement("BillableStatus")]
        public	IQBENBillableStatusType				BillableStatus { get { return _billableStatus; } }
		#endregion

		#region Public Methods
		// ToXml
        internal void ToXml(XmlNode parent)
        {
            // The ?. and ?? false pattern skips a null field just as an explicit null check would,
            // so only a set value adds the attribute.
            if (_defMacro?.IsSet() ?? false)
            {
                var attr = parent.OwnerDocument.CreateAttribute("defMacro");
                // The attribute value comes from ToString, whereas the element branches below use
                // ToXmlString.
                attr.Value = _defMacro.ToString();
                // The attribute goes on parent itself, so the node the caller passes in for this
                // line carries it.
                parent.Attributes.Append(attr);
            }

            if (_txnLineID?.IsSet() ?? false) 
			{
				XmlElement _txnLineIDNode = parent.OwnerDocument.CreateElement("TxnLineID");
				var resultTxnLineID = _txnLineID.ToXmlString();
				if (resultTxnLineID != null)
				{
					_txnLineIDNode.InnerText = resultTxnLineID;
				}
				parent.AppendChild(_txnLineIDNode);
			}
			// Each reference is serialized into a detached element and appended only if
			// QBBaseRef.ToXml gave it child nodes, which keeps empty AccountRef, EntityRef,
			// ClassRef or ItemSalesTaxRef elements out of the output.
			QBBaseRef _baseRef = _accountRef;
			if(_baseRef != null)
			{
				XmlElement _accountRefNode = parent.OwnerDocument.CreateElement("AccountRef");
				_baseRef.ToXml(_accountRefNode);
				if (_accountRefNode.HasChildNodes)
				{
					parent.AppendChild(_accountRefNode);
				}
			}
			// Amount and TaxAmount follow AccountRef, so the output order is fixed by these
			// blocks, not by which fields happen to be set.
			if (_amount?.IsSet() ?? false) 
			{
				XmlElement _amountNode = parent.OwnerDocument.CreateElement("Amount");
				var resultAmount = _amount.ToXmlString();
				if (resultAmount != null)
				{
					_amountNode.InnerText = resultAmount;
				}
				parent.AppendChild(_amountNode);
			}
			if (_taxAmount?.IsSet() ?? false) 
			{
				XmlElement _taxAmountNode = parent.OwnerDocument.CreateElement("TaxAmount");
				var resultTaxAmount = _taxAmount.ToXmlString();
				if (resultTaxAmount != null)
				{
					_taxAmountNode.InnerText = resultTaxAmount;
				}
				parent.AppendChild(_taxAmountNode);
			}
			if (_memo?.IsSet() ?? false) 
			{
				XmlElement _memoNode = parent.OwnerDocument.CreateElement("Memo");
				var resultMemo = _memo.ToXmlString();
				if (resultMemo != null)
				{
					_memoNode.InnerText = resultMemo;
				}
				parent.AppendChild(_memoNode);
			}
			QBBaseRef _baseRef14 = _entityRef;
			if(_baseRef14 != null)
			{
				XmlElement _entityRefNode = parent.OwnerDocument.CreateElement("EntityRef");
				_baseRef14.ToXml(_entityRefNode);
				if (_entityRefNode.HasChildNodes)
				{
					parent.AppendChild(_entityRefNode);
				}
			}
			QBBaseRef _baseRef15 = _classRef;
			if(_baseRef15 != null)
			{
				XmlElement _classRefNode = parent.OwnerDocument.CreateElement("ClassRef");
				_baseRef15.ToXml(_classRefNode);
				if (_classRefNode.HasChildNodes)
				{
					parent.AppendChild(_classRefNode);
				}
			}
			QBBaseRef _baseRef16 = _itemSalesTaxRef;
			if(_baseRef16 != null)
			{
				XmlElement _itemSalesTaxRefNode = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
				_baseRef16.ToXml(_itemSalesTaxRefNode);
				if (_itemSalesTaxRefNode.HasChildNodes)
				{
					parent.AppendChild(_itemSalesTaxRefNode);
				}
			}
			if (_billableStatus?.IsSet() ?? false) 
			{
				XmlElement _billableStatusNode = parent.OwnerDocument.CreateElement("BillableStatus");
				var resultBillableStatus = _billableStatus.ToXmlString();
				if (resultBillableStatus != null)
				{
					_billableStatusNode.InnerText = resultBillableStatus;
				}
				parent.AppendChild(_billableStatusNode);
			}
        }
		
		// FromXml
        internal static JournalCreditLine FromXml(XmlNode node)
        {
            // Starting with init false means a line parsed from XML with only AccountRef and
            // Amount has every other property null.
            JournalCreditLine _retObject = new JournalCreditLine(false);

            // The attribute is looked up on node itself; when it is absent, defMacro stays null
            // and ToXml later adds no attribute.
            var _defMacroAttr = node.Attributes["defMacro"];
            if (_defMacroAttr != null)
            {
                _retObject._defMacro = new QBStringType(false);
                _retObject._defMacro.SetAsString(_defMacroAttr.Value);
            }

            // Element lookups take the first child with that name, so repeated elements after the
            // first are ignored.
            XmlNode _txnLineIDNode = node["TxnLineID"];
			if(_txnLineIDNode != null)
            {
				_retObject._txnLineID = new QBIDType(false);
                _retObject._txnLineID.SetAsString(_txnLineIDNode.InnerText);
			}
			// References are built whole by QBBaseRef.FromXml, not by construction followed by
			// SetAsString as the scalar fields are.
			XmlNode _accountRefNode = node["AccountRef"];
			if(_accountRefNode != null)
            {
                _retObject._accountRef = QBBaseRef.FromXml(_accountRefNode);
			}
			XmlNode _amountNode = node["Amount"];
			if(_amountNode != null)
            {
				_retObject._amount = new QBAmountType(false);
                _retObject._amount.SetAsString(_amountNode.InnerText);
			}
			XmlNode _taxAmountNode = node["TaxAmount"];
			if(_taxAmountNode != null)
            {
				_retObject._taxAmount = new QBAmountType(false);
                _retObject._taxAmount.SetAsString(_taxAmountNode.InnerText);
			}
			XmlNode _memoNode = node["Memo"];
			if(_memoNode != null)
            {
				_retObject._memo = new QBStringType(false);
                _retObject._memo.SetAsString(_memoNode.InnerText);
			}
			XmlNode _entityRefNode = node["EntityRef"];
			if(_entityRefNode != null)
            {
                _retObject._entityRef = QBBaseRef.FromXml(_entityRefNode);
			}
			XmlNode _classRefNode = node["ClassRef"];
			if(_classRefNode != null)
            {
                _retObject._classRef = QBBaseRef.FromXml(_classRefNode);
			}
			XmlNode _itemSalesTaxRefNode = node["ItemSalesTaxRef"];
			if(_itemSalesTaxRefNode != null)
            {
                _retObject._itemSalesTaxRef = QBBaseRef.FromXml(_itemSalesTaxRefNode);
			}
			XmlNode _billableStatusNode = node["BillableStatus"];
			if(_billableStatusNode != null)
            {
				_retObject._billableStatus = new QBENBillableStatusType(false);
                // The BillableStatus text is passed unchanged to
                // QBENBillableStatusType.SetAsString, which decides how values it does not
                // recognise are treated.
                _retObject._billableStatus.SetAsString(_billableStatusNode.InnerText);
			}

            return _retObject;
        }
		#endregion
    }
}
