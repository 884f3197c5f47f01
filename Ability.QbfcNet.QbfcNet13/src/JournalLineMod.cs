/*
 * Holds the same line fields as JournalDebitLine except the defMacro attribute, plus a
 * JournalLineType value, and converts them to and from XML. JournalLineModList.Append creates
 * instances with init true, adds them to the list and returns them, so callers can set values
 * through the field objects. FromXml instead starts from all-null fields and fills only those
 * whose elements it finds. ToXml writes the fields in a fixed order and leaves out null or unset
 * values and references that produced no content.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;


	/// <summary>
	/// JournalLineMod
	/// Part of the request for mods.
	/// </summary>
	public class JournalLineMod : IJournalLineMod, IQBBase
	{
		/// <summary>
		/// Built once per instance from this class's System.Type and returned unchanged by the Type
		/// property.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(JournalLineMod));
		/// <summary>
		/// With init false all ten fields stay null, so FromXml can assign only what it finds. With
		/// init true, the path JournalLineModList.Append uses, each field gets its own object so
		/// values can be set at once.
		/// </summary>
		internal JournalLineMod(bool init)
		{
			if (init == false)
				return;

			_txnLineID = new QBIDType(true);
			_journalLineType = new QBENJournalLineTypeType(true);
			_accountRef = new QBBaseRef(true);
			_amount = new QBAmountType(true);
			_taxAmount = new QBAmountType(true);
			_memo = new QBStringType(true);
			_entityRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_itemSalesTaxRef = new QBBaseRef(true);
			_billableStatus = new QBENBillableStatusType(true);
		}

		/// <summary>
		/// Type of the object (used for reflection)
		/// </summary>
		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}

		private QBIDType _txnLineID;
		/// <summary>
		/// Corresponding Type: QBIDType
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnLineID")]
		public IQBIDType TxnLineID
		{
			get
			{
				return _txnLineID;
			}
		}

		/// <summary>
		/// Handled like the other enum-typed field: ToXml writes it only when set, and FromXml
		/// reads it back by passing the element text to SetAsString.
		/// </summary>
		private QBENJournalLineTypeType _journalLineType;
		/// <summary>
		/// Corresponding Type: QBENJournalLineTypeType
		/// </summary>
		[System.Xml.Serialization.XmlElement("JournalLineType")]
		public IQBENJournalLineTypeType JournalLineType
		{
			get
			{
				return _journalLineType;
			}
		}

		private QBBaseRef _accountRef;
		/// <summary>
		/// Corresponding Type: QBBaseRef
		/// </summary>
		[System.Xml.Serialization.XmlElement("AccountRef")]
		public IQBBaseRef AccountRef
		{
			get
			{
				return _accountRef;
			}
		}

		private QBAmountType _amount;
		/// <summary>
		/// Corresponding Type: QBAmountType
		/// </summary>
		[System.Xml.Serialization.XmlElement("Amount")]
		public IQBAmountType Amount
		{
			get
			{
				return _amount;
			}
		}

		private QBAmountType _taxAmount;
		/// <summary>
		/// Corresponding Type: QBAmountType
		/// </summary>
		[System.Xml.Serialization.XmlElement("TaxAmount")]
		public IQBAmountType TaxAmount
		{
			get
			{
				return _taxAmount;
			}
		}

		private QBStringType _memo;
		/// <summary>
		/// Corresponding Type: QBStringType
		/// </summary>
		[System.Xml.Serialization.XmlElement("Memo")]
		public IQBStringType Memo
		{
			get
			{
				return _memo;
			}
		}

		private QBBaseRef _entityRef;
		/// <summary>
		/// Corresponding Type: QBBaseRef
		/// </summary>
		[System.Xml.Serialization.XmlElement("EntityRef")]
		public IQBBaseRef EntityRef
		{
			get
			{
				return _entityRef;
			}
		}

		private QBBaseRef _classRef;
		/// <summary>
		/// Corresponding Type: QBBaseRef
		/// </summary>
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef
		{
			get
			{
				return _classRef;
			}
		}

		private QBBaseRef _itemSalesTaxRef;
		/// <summary>
		/// Corresponding Type: QBBaseRef
		/// </summary>
		[System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
		public IQBBaseRef ItemSalesTaxRef
		{
			get
			{
				return _itemSalesTaxRef;
			}
		}

		private QBENBillableStatusType _billableStatus;
		/// <summary>
		/// Corresponding Type: QBENBillableStatusType
		/// </summary>
		[System.Xml.Serialization.XmlElement("BillableStatus")]
		public IQBENBillableStatusType BillableStatus
		{
			get
			{
				return _billableStatus;
			}
		}

		/// <summary>
		/// Writes directly onto parent and creates nodes through parent.OwnerDocument, so parent
		/// must be the line's element and must already belong to a document. Output order is
		/// TxnLineID, then JournalLineType, then the same sequence as the debit line; moving a
		/// block changes the emitted order.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// A field left null by FromXml is skipped.
			if (_txnLineID != null && _txnLineID.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("TxnLineID");
				System.String xmlString;
				xmlString = _txnLineID.ToXmlString();
				// The element is still appended when ToXmlString returns null, only without text.
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_journalLineType != null && _journalLineType.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("JournalLineType");
				System.String xmlString;
				xmlString = _journalLineType.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			// The reference is kept only if QBBaseRef.ToXml added child nodes, so a reference
			// whose ToXml adds nothing produces no AccountRef element.
			if (_accountRef != null)
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("AccountRef");
				var node = (QBBaseRef)_accountRef;
				node.ToXml(child);
				if (child.HasChildNodes)
				{
				parent.AppendChild(child);
			}
			}

			if (_amount != null && _amount.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("Amount");
				System.String xmlString;
				xmlString = _amount.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_taxAmount != null && _taxAmount.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("TaxAmount");
				System.String xmlString;
				xmlString = _taxAmount.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_memo != null && _memo.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("Memo");
				System.String xmlString;
				xmlString = _memo.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_entityRef != null)
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("EntityRef");
				var node = (QBBaseRef)_entityRef;
				node.ToXml(child);
				if (child.HasChildNodes)
				{
				parent.AppendChild(child);
			}
			}

			if (_classRef != null)
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("ClassRef");
				var node = (QBBaseRef)_classRef;
				node.ToXml(child);
				if (child.HasChildNodes)
				{
				parent.AppendChild(child);
			}
			}

			if (_itemSalesTaxRef != null)
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
				var node = (QBBaseRef)_itemSalesTaxRef;
				node.ToXml(child);
				if (child.HasChildNodes)
				{
				parent.AppendChild(child);
			}
			}

			if (_billableStatus != null && _billableStatus.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("BillableStatus");
				System.String xmlString;
				xmlString = _billableStatus.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}
		}

		/// <summary>
		/// Each lookup takes only the first child element with a given name, and a missing element
		/// leaves its field null. For example, a node holding &lt;TxnLineID&gt;5&lt;/TxnLineID&gt;
		/// and &lt;Amount&gt;1.50&lt;/Amount&gt; gives objects for those two fields, each set from
		/// its text, and leaves the other eight null. A later ToXml can therefore emit at most
		/// those two elements.
		/// </summary>
		internal static JournalLineMod FromXml(System.Xml.XmlNode node)
		{
			var retVal = new JournalLineMod(false);
			System.Xml.XmlNode childNode;
			childNode = node["TxnLineID"];
			if (childNode != null)
			{
				retVal._txnLineID = new QBIDType(false);
				retVal._txnLineID.SetAsString(childNode.InnerText);
			}
			childNode = node["JournalLineType"];
			if (childNode != null)
			{
				retVal._journalLineType = new QBENJournalLineTypeType(false);
				retVal._journalLineType.SetAsString(childNode.InnerText);
			}
			childNode = node["AccountRef"];
			if (childNode != null)
			{
				// Reference elements are parsed whole by QBBaseRef.FromXml rather than through
				// SetAsString on their text.
				retVal._accountRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(childNode);
			}
			childNode = node["Amount"];
			if (childNode != null)
			{
				retVal._amount = new QBAmountType(false);
				retVal._amount.SetAsString(childNode.InnerText);
			}
			childNode = node["TaxAmount"];
			if (childNode != null)
			{
				retVal._taxAmount = new QBAmountType(false);
				retVal._taxAmount.SetAsString(childNode.InnerText);
			}
			childNode = node["Memo"];
			if (childNode != null)
			{
				retVal._memo = new QBStringType(false);
				retVal._memo.SetAsString(childNode.InnerText);
			}
			childNode = node["EntityRef"];
			if (childNode != null)
			{
				retVal._entityRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(childNode);
			}
			childNode = node["ClassRef"];
			if (childNode != null)
			{
				retVal._classRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(childNode);
			}
			childNode = node["ItemSalesTaxRef"];
			if (childNode != null)
			{
				retVal._itemSalesTaxRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(childNode);
			}
			childNode = node["BillableStatus"];
			if (childNode != null)
			{
				retVal._billableStatus = new QBENBillableStatusType(false);
				retVal._billableStatus.SetAsString(childNode.InnerText);
			}
			return retVal;
		}
	}
}
