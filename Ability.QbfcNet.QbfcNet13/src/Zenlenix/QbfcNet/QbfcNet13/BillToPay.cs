/*
 * Maps a bill-to-pay record between wrapper objects and XML, using the same pattern as the other
 * aggregates. FromXml reads the direct children of a node and sets only the fields whose elements
 * are present. ToXml appends present and set fields to a parent node in the order of the element
 * sequence in the summary. The private fields, each possibly null, are the only state the two
 * methods share, and the read-only properties expose them through interfaces.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Contains the QuickBooks aggregate <strong>BillToPay</strong> which represents the following XML content definition:
	/// <para><pre>
	/// &lt;!ELEMENT BillToPay (TxnID, TxnType, APAccountRef?, TxnDate?, RefNumber?,
	/// DueDate, AmountDue, CurrencyRef?, ExchangeRate?, 
	/// AmountDueInHomeCurrency?)&gt;</pre></para>
	/// </summary>
	public class BillToPay : IBillToPay , IQBBase
	{
		private QBIDType							_txnID;
		/// <summary>
		/// The transaction type is held in its own enumeration wrapper, converted to and from text
		/// through ToXmlString and SetAsString like the other scalars.
		/// </summary>
		private QBENTxnTypeType						_txnType;
		private QBBaseRef							_apaccountRef;
		private QBDateType							_txnDate;
		private QBStringType						_refNumber;
		private QBDateType							_dueDate;
		private QBAmountType						_amountDue;
		private QBBaseRef							_currencyRef;
		private QBFloatType							_exchangeRate;
		private QBAmountType						_amountDueInHomeCurrency;

		private ObjectType							_type   = new ObjectType(typeof(BillToPay));

		/// <summary>
		/// With init set to true, every one of the ten fields gets a fresh wrapper. With false, all
		/// of them stay null, which FromXml relies on so that absent elements remain absent.
		/// </summary>
		internal BillToPay(bool init)
		{
			if (!init)
				return;

			_txnID =						new QBIDType(true);
			_txnType =						new QBENTxnTypeType(true);
			_apaccountRef =					new QBBaseRef(true);
			_txnDate =						new QBDateType(true);
			_refNumber =					new QBStringType(true);
			_dueDate =						new QBDateType(true);
			_amountDue =					new QBAmountType(true);
			_currencyRef =					new QBBaseRef(true);
			_exchangeRate =					new QBFloatType(true);
			_amountDueInHomeCurrency =		new QBAmountType(true);
		}

		/// <summary>
		/// Return type of this object is <see cref="IBillToPay"/>.
		/// </summary>
		public IObjectType	Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Corresponds to the XML element named <strong>TxnID</strong>.
		/// </summary>
		[XmlElement("TxnID")]
		public IQBIDType	TxnID
		{
			get { return _txnID; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>TxnType</strong>.
		/// </summary>
		[XmlElement("TxnType")]
		public IQBENTxnTypeType	TxnType
		{
			get { return _txnType; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>APAccountRef</strong>.
		/// </summary>
		[XmlElement("APAccountRef")]
		public IQBBaseRef	APAccountRef
		{
			get { return _apaccountRef; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>TxnDate</strong>.
		/// </summary>
		[XmlElement("TxnDate")]
		public IQBDateType	TxnDate
		{
			get { return _txnDate; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>RefNumber</strong>.
		/// </summary>
		[XmlElement("RefNumber")]
		public IQBStringType	RefNumber
		{
			get { return _refNumber; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>DueDate</strong>.
		/// </summary>
		[XmlElement("DueDate")]
		public IQBDateType	DueDate
		{
			get { return _dueDate; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>AmountDue</strong>.
		/// </summary>
		[XmlElement("AmountDue")]
		public IQBAmountType	AmountDue
		{
			get { return _amountDue; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>CurrencyRef</strong>.
		/// </summary>
		[XmlElement("CurrencyRef")]
		public IQBBaseRef	CurrencyRef
		{
			get { return _currencyRef; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>ExchangeRate</strong>.
		/// </summary>
		[XmlElement("ExchangeRate")]
		public IQBFloatType	ExchangeRate
		{
			get { return _exchangeRate; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>AmountDueInHomeCurrency</strong>.
		/// </summary>
		[XmlElement("AmountDueInHomeCurrency")]
		public IQBAmountType	AmountDueInHomeCurrency
		{
			get { return _amountDueInHomeCurrency; }
		}

		/// <summary>
		/// Writes children into parent, which must already belong to an XmlDocument, because
		/// elements are created via parent.OwnerDocument. Scalars are skipped when null or not set,
		/// and an element whose value string is null is appended empty.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_txnID != null && _txnID.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TxnID");
				string xmlValue = _txnID.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			// TxnType is emitted directly after TxnID to keep the required sequence order.
			if (_txnType != null && _txnType.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TxnType");
				string xmlValue = _txnType.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			// The account reference is rendered into a detached element and attached only if it
			// gained children, so an empty reference leaves no APAccountRef tag. CurrencyRef below
			// follows the same rule.
			if (_apaccountRef != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("APAccountRef");
				_apaccountRef.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}
			if (_txnDate != null && _txnDate.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TxnDate");
				string xmlValue = _txnDate.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("RefNumber");
				string xmlValue = _refNumber.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_dueDate != null && _dueDate.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("DueDate");
				string xmlValue = _dueDate.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_amountDue != null && _amountDue.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("AmountDue");
				string xmlValue = _amountDue.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_currencyRef != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("CurrencyRef");
				_currencyRef.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}
			if (_exchangeRate != null && _exchangeRate.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("ExchangeRate");
				string xmlValue = _exchangeRate.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_amountDueInHomeCurrency != null && _amountDueInHomeCurrency.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("AmountDueInHomeCurrency");
				string xmlValue = _amountDueInHomeCurrency.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
		}

		/// <summary>
		/// Starts from an empty instance and fills a field only when node has a child element with
		/// that name. Only the first such child is used, and other children are ignored. For
		/// example, a node with just TxnID, TxnType, DueDate and AmountDue yields four set fields
		/// and six null ones.
		/// </summary>
		internal static BillToPay FromXml(XmlNode node)
		{
			BillToPay obj = new BillToPay(false);
			XmlElement nodeTxnID = node["TxnID"];
			if (nodeTxnID != null)
			{
				obj._txnID = new QBIDType(false);
				obj._txnID.SetAsString(nodeTxnID.InnerText);
			}
			// The text is converted by the enumeration wrapper's SetAsString, and the result is
			// whatever that method makes of the element's full text.
			XmlElement nodeTxnType = node["TxnType"];
			if (nodeTxnType != null)
			{
				obj._txnType = new QBENTxnTypeType(false);
				obj._txnType.SetAsString(nodeTxnType.InnerText);
			}
			XmlElement nodeAPAccountRef = node["APAccountRef"];
			if (nodeAPAccountRef != null)
				obj._apaccountRef = QBBaseRef.FromXml(nodeAPAccountRef);
			XmlElement nodeTxnDate = node["TxnDate"];
			if (nodeTxnDate != null)
			{
				obj._txnDate = new QBDateType(false);
				obj._txnDate.SetAsString(nodeTxnDate.InnerText);
			}
			XmlElement nodeRefNumber = node["RefNumber"];
			if (nodeRefNumber != null)
			{
				obj._refNumber = new QBStringType(false);
				obj._refNumber.SetAsString(nodeRefNumber.InnerText);
			}
			XmlElement nodeDueDate = node["DueDate"];
			if (nodeDueDate != null)
			{
				obj._dueDate = new QBDateType(false);
				obj._dueDate.SetAsString(nodeDueDate.InnerText);
			}
			XmlElement nodeAmountDue = node["AmountDue"];
			if (nodeAmountDue != null)
			{
				obj._amountDue = new QBAmountType(false);
				obj._amountDue.SetAsString(nodeAmountDue.InnerText);
			}
			XmlElement nodeCurrencyRef = node["CurrencyRef"];
			if (nodeCurrencyRef != null)
				obj._currencyRef = QBBaseRef.FromXml(nodeCurrencyRef);
			XmlElement nodeExchangeRate = node["ExchangeRate"];
			if (nodeExchangeRate != null)
			{
				obj._exchangeRate = new QBFloatType(false);
				obj._exchangeRate.SetAsString(nodeExchangeRate.InnerText);
			}
			XmlElement nodeAmountDueInHomeCurrency = node["AmountDueInHomeCurrency"];
			if (nodeAmountDueInHomeCurrency != null)
			{
				obj._amountDueInHomeCurrency = new QBAmountType(false);
				obj._amountDueInHomeCurrency.SetAsString(nodeAmountDueInHomeCurrency.InnerText);
			}
			// Fields for missing elements are still null here, so properties return null for them
			// and ToXml omits them.
			return obj;
		}

	}
}
