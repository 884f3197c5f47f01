/*
 * Holds the fields of one debiting journal line and converts them to and from XML. Instances come
 * either from the internal constructor with init true, which gives every field its own value
 * object, or from FromXml, which starts with init false (all fields null) and creates only the
 * fields whose elements or attribute appear in the source node. ToXml writes the fields back onto
 * a caller-supplied node in a fixed order. It leaves out any field that is null or not set, and
 * any reference that produced no content. The public properties have only getters, so callers
 * change values through the returned field objects and cannot replace them.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;


	/// <summary>
	/// One line that debits an account. Used as part of the journal entry transactions.
	/// </summary>
	public class JournalDebitLine : IJournalDebitLine, IQBBase
	{
		/// <summary>
		/// Built once per instance from this class's System.Type and returned unchanged by the Type
		/// property.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(JournalDebitLine));
		/// <summary>
		/// With init false every field stays null, which FromXml relies on so that absent elements
		/// remain null and a later ToXml skips them; with init true each field gets its own object,
		/// so a caller can set values through the getters straight away.
		/// </summary>
		internal JournalDebitLine(bool init)
		{
			if (init == false)
				return;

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

		/// <summary>
		/// Unlike every other field in this class, this one is carried as an XML attribute rather
		/// than a child element, both when FromXml reads it and when ToXml writes it.
		/// </summary>
		private QBStringType _defMacro;
		/// <summary>
		/// Corresponding Type: QBStringType
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("defMacro")]
		public IQBStringType defMacro
		{
			get
			{
				return _defMacro;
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
		/// The attribute and all child elements go directly onto parent, so parent must be the
		/// element that stands for this line. That element must belong to a document, because every
		/// new node is created through parent.OwnerDocument, which is null for an XmlDocument
		/// itself. Elements come out in the order of the blocks below, so moving a block changes
		/// the emitted element order.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			if (_defMacro != null && _defMacro.IsSet())
			{
				System.Xml.XmlAttribute attrVal = parent.OwnerDocument.CreateAttribute("defMacro");
				attrVal.Value = _defMacro.ToString();
				parent.Attributes.Append(attrVal);
			}

			// A field left null by FromXml is skipped.
			if (_txnLineID != null && _txnLineID.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("TxnLineID");
				System.String xmlString;
				xmlString = _txnLineID.ToXmlString();
				// A null string from ToXmlString still produces the element, only without text, so
				// a field that reports IsSet always yields an element.
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			// References are checked only for null, not IsSet. The child element is built first
			// and kept only if QBBaseRef.ToXml put at least one node inside it, so a reference
			// that writes nothing leaves no empty AccountRef behind.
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
		/// Each child lookup uses the XmlNode string indexer, which returns only the first child
		/// element with that name. Later duplicates are therefore ignored, and a missing element
		/// leaves its field null. For example, a node holding &lt;Amount&gt;10.00&lt;/Amount&gt;
		/// and no Memo yields a new QBAmountType given "10.00" through SetAsString, while _memo
		/// stays null and a later ToXml omits it.
		/// </summary>
		internal static JournalDebitLine FromXml(System.Xml.XmlNode node)
		{
			var retVal = new JournalDebitLine(false);
			if (node.Attributes["defMacro"] != null)
			{
				retVal._defMacro = new QBStringType(false);
				retVal._defMacro.SetAsString(node.Attributes["defMacro"].Value);
			}
			System.Xml.XmlNode childNode;
			childNode = node["TxnLineID"];
			if (childNode != null)
			{
				retVal._txnLineID = new QBIDType(false);
				retVal._txnLineID.SetAsString(childNode.InnerText);
			}
			childNode = node["AccountRef"];
			if (childNode != null)
			{
				// Reference elements are parsed whole by QBBaseRef.FromXml instead of from their
				// inner text like the scalar fields.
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
