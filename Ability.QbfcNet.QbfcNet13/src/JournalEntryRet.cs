/*
 * Holds a journal entry's header values, a single list that mixes debit and credit lines, and any
 * extension entries, and converts all of them to and from XML. FromXml starts from an instance
 * whose fields are all null and fills in only the elements it finds. ToXml walks the same fields
 * in a fixed order and writes each one that is non-null and, for scalars, set. Per-line work is
 * handed to ORJournalLine.ToXml and ORJournalLine.FromXml, and per-entry work to DataExtRet, while
 * this class decides where those nodes are placed. Building with init true instead gives every
 * field, both lists included, an empty object to fill.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;


	/// <summary>
	/// JournalEntryRet
	/// </summary>
	public class JournalEntryRet : IJournalEntryRet, IQBBase
	{
		/// <summary>
		/// Built once per instance from this class's System.Type and returned unchanged by the Type
		/// property.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(JournalEntryRet));
		/// <summary>
		/// With init false all sixteen fields stay null, so FromXml only needs to assign the ones
		/// present in the source and ToXml skips the rest.
		/// </summary>
		internal JournalEntryRet(bool init)
		{
			if (init == false)
				return;

			_txnID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_txnNumber = new QBIntType(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_memo = new QBStringType(true);
			_isAdjustment = new QBBoolType(true);
			_isHomeCurrencyAdjustment = new QBBoolType(true);
			_isAmountsEnteredInHomeCurrency = new QBBoolType(true);
			_currencyRef = new QBBaseRef(true);
			_exchangeRate = new QBFloatType(true);
			_externalGUID = new QBGUIDType(true);
			// With init true both lists start empty but non-null, so ToXml iterates them and
			// writes nothing. After FromXml they are non-null only when at least one matching
			// element was found.
			_orjournalLineList = new ORJournalLineList(true);
			_dataExtRetList = new DataExtRetList(true);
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

		private QBIDType _txnID;
		/// <summary>
		/// Corresponding Type: QBIDType
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get
			{
				return _txnID;
			}
		}

		private QBDateTimeType _timeCreated;
		/// <summary>
		/// Corresponding Type: QBDateTimeType
		/// </summary>
		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated
		{
			get
			{
				return _timeCreated;
			}
		}

		private QBDateTimeType _timeModified;
		/// <summary>
		/// Corresponding Type: QBDateTimeType
		/// </summary>
		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified
		{
			get
			{
				return _timeModified;
			}
		}

		private QBStringType _editSequence;
		/// <summary>
		/// Corresponding Type: QBStringType
		/// </summary>
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get
			{
				return _editSequence;
			}
		}

		private QBIntType _txnNumber;
		/// <summary>
		/// Corresponding Type: QBIntType
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnNumber")]
		public IQBIntType TxnNumber
		{
			get
			{
				return _txnNumber;
			}
		}

		private QBDateType _txnDate;
		/// <summary>
		/// Corresponding Type: QBDateType
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
			get
			{
				return _txnDate;
			}
		}

		private QBStringType _refNumber;
		/// <summary>
		/// Corresponding Type: QBStringType
		/// </summary>
		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get
			{
				return _refNumber;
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

		private QBBoolType _isAdjustment;
		/// <summary>
		/// Corresponding Type: QBBoolType
		/// </summary>
		[System.Xml.Serialization.XmlElement("IsAdjustment")]
		public IQBBoolType IsAdjustment
		{
			get
			{
				return _isAdjustment;
			}
		}

		private QBBoolType _isHomeCurrencyAdjustment;
		/// <summary>
		/// Corresponding Type: QBBoolType
		/// </summary>
		[System.Xml.Serialization.XmlElement("IsHomeCurrencyAdjustment")]
		public IQBBoolType IsHomeCurrencyAdjustment
		{
			get
			{
				return _isHomeCurrencyAdjustment;
			}
		}

		private QBBoolType _isAmountsEnteredInHomeCurrency;
		/// <summary>
		/// Corresponding Type: QBBoolType
		/// </summary>
		[System.Xml.Serialization.XmlElement("IsAmountsEnteredInHomeCurrency")]
		public IQBBoolType IsAmountsEnteredInHomeCurrency
		{
			get
			{
				return _isAmountsEnteredInHomeCurrency;
			}
		}

		private QBBaseRef _currencyRef;
		/// <summary>
		/// Corresponding Type: QBBaseRef
		/// </summary>
		[System.Xml.Serialization.XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef
		{
			get
			{
				return _currencyRef;
			}
		}

		private QBFloatType _exchangeRate;
		/// <summary>
		/// Corresponding Type: QBFloatType
		/// </summary>
		[System.Xml.Serialization.XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate
		{
			get
			{
				return _exchangeRate;
			}
		}

		private QBGUIDType _externalGUID;
		/// <summary>
		/// Corresponding Type: QBGUIDType
		/// </summary>
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID
		{
			get
			{
				return _externalGUID;
			}
		}

		/// <summary>
		/// The XmlElement attribute names ORJournalLine, but FromXml fills this list from elements
		/// named JournalDebitLine and JournalCreditLine.
		/// </summary>
		private ORJournalLineList _orjournalLineList;
		/// <summary>
		/// Corresponding Type: ORJournalLineList
		/// </summary>
		[System.Xml.Serialization.XmlElement("ORJournalLine")]
		public IORJournalLineList ORJournalLineList
		{
			get
			{
				return _orjournalLineList;
			}
		}

		private DataExtRetList _dataExtRetList;
		/// <summary>
		/// Corresponding Type: DataExtRetList
		/// </summary>
		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList
		{
			get
			{
				return _dataExtRetList;
			}
		}

		/// <summary>
		/// Appends the entry's fields as children of parent, which must belong to a document
		/// because new nodes are created through parent.OwnerDocument. Scalar fields become
		/// elements whose text is their ToXmlString result, and the currency reference is kept only
		/// if it produced content. The journal lines come next and the extension entries last, so
		/// in the output they always follow every header element.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// A field left null by FromXml is skipped.
			if (_txnID != null && _txnID.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("TxnID");
				System.String xmlString;
				xmlString = _txnID.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_timeCreated != null && _timeCreated.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("TimeCreated");
				System.String xmlString;
				xmlString = _timeCreated.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_timeModified != null && _timeModified.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("TimeModified");
				System.String xmlString;
				xmlString = _timeModified.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_editSequence != null && _editSequence.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("EditSequence");
				System.String xmlString;
				xmlString = _editSequence.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_txnNumber != null && _txnNumber.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("TxnNumber");
				System.String xmlString;
				xmlString = _txnNumber.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_txnDate != null && _txnDate.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("TxnDate");
				System.String xmlString;
				xmlString = _txnDate.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_refNumber != null && _refNumber.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("RefNumber");
				System.String xmlString;
				xmlString = _refNumber.ToXmlString();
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

			if (_isAdjustment != null && _isAdjustment.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("IsAdjustment");
				System.String xmlString;
				xmlString = _isAdjustment.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_isHomeCurrencyAdjustment != null && _isHomeCurrencyAdjustment.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("IsHomeCurrencyAdjustment");
				System.String xmlString;
				xmlString = _isHomeCurrencyAdjustment.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_isAmountsEnteredInHomeCurrency != null && _isAmountsEnteredInHomeCurrency.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("IsAmountsEnteredInHomeCurrency");
				System.String xmlString;
				xmlString = _isAmountsEnteredInHomeCurrency.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			// Only the null check guards the reference. The element is built, filled by
			// QBBaseRef.ToXml and dropped if it stayed empty, so a reference that writes nothing
			// yields no CurrencyRef element.
			if (_currencyRef != null)
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("CurrencyRef");
				var node = (QBBaseRef)_currencyRef;
				node.ToXml(child);
				if (child.HasChildNodes)
				{
				parent.AppendChild(child);
			}
			}

			if (_exchangeRate != null && _exchangeRate.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("ExchangeRate");
				System.String xmlString;
				xmlString = _exchangeRate.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			if (_externalGUID != null && _externalGUID.IsSet())
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("ExternalGUID");
				System.String xmlString;
				xmlString = _externalGUID.ToXmlString();
				if (xmlString != null)
				{
					child.InnerText = xmlString;
				}
				parent.AppendChild(child);
			}

			// Each line receives parent itself rather than a wrapper created here, so any element
			// for the line must come from ORJournalLine.ToXml. Lines are written in list order,
			// which keeps debit and credit lines interleaved as FromXml read them.
			if (_orjournalLineList != null)
			{
				foreach (Ability.QbfcNet.QbfcNet13.ORJournalLine var in _orjournalLineList)
				{
					var.ToXml(parent);
				}
			}

			if (_dataExtRetList != null)
			{
				// Unlike the journal lines, each extension entry gets a DataExtRet element created
				// here. The element is attached to parent before DataExtRet.ToXml fills it, so an
				// entry that writes nothing still leaves an empty DataExtRet element.
				foreach (Ability.QbfcNet.QbfcNet13.DataExtRet var in _dataExtRetList)
				{
					System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(child);
					var.ToXml(child);
				}
			}
		}

		/// <summary>
		/// Header values are read through the XmlNode string indexer, which picks only the first
		/// child element with a given name. Repeated header elements after the first are ignored,
		/// and missing ones leave their fields null. Each scalar is created with init false and
		/// given the element's inner text through SetAsString, while references go through
		/// QBBaseRef.FromXml.
		/// </summary>
		internal static JournalEntryRet FromXml(System.Xml.XmlNode node)
		{
			var retVal = new JournalEntryRet(false);
			System.Xml.XmlNode childNode;
			childNode = node["TxnID"];
			if (childNode != null)
			{
				retVal._txnID = new QBIDType(false);
				retVal._txnID.SetAsString(childNode.InnerText);
			}
			childNode = node["TimeCreated"];
			if (childNode != null)
			{
				retVal._timeCreated = new QBDateTimeType(false);
				retVal._timeCreated.SetAsString(childNode.InnerText);
			}
			childNode = node["TimeModified"];
			if (childNode != null)
			{
				retVal._timeModified = new QBDateTimeType(false);
				retVal._timeModified.SetAsString(childNode.InnerText);
			}
			childNode = node["EditSequence"];
			if (childNode != null)
			{
				retVal._editSequence = new QBStringType(false);
				retVal._editSequence.SetAsString(childNode.InnerText);
			}
			childNode = node["TxnNumber"];
			if (childNode != null)
			{
				retVal._txnNumber = new QBIntType(false);
				retVal._txnNumber.SetAsString(childNode.InnerText);
			}
			childNode = node["TxnDate"];
			if (childNode != null)
			{
				retVal._txnDate = new QBDateType(false);
				retVal._txnDate.SetAsString(childNode.InnerText);
			}
			childNode = node["RefNumber"];
			if (childNode != null)
			{
				retVal._refNumber = new QBStringType(false);
				retVal._refNumber.SetAsString(childNode.InnerText);
			}
			childNode = node["Memo"];
			if (childNode != null)
			{
				retVal._memo = new QBStringType(false);
				retVal._memo.SetAsString(childNode.InnerText);
			}
			childNode = node["IsAdjustment"];
			if (childNode != null)
			{
				retVal._isAdjustment = new QBBoolType(false);
				retVal._isAdjustment.SetAsString(childNode.InnerText);
			}
			childNode = node["IsHomeCurrencyAdjustment"];
			if (childNode != null)
			{
				retVal._isHomeCurrencyAdjustment = new QBBoolType(false);
				retVal._isHomeCurrencyAdjustment.SetAsString(childNode.InnerText);
			}
			childNode = node["IsAmountsEnteredInHomeCurrency"];
			if (childNode != null)
			{
				retVal._isAmountsEnteredInHomeCurrency = new QBBoolType(false);
				retVal._isAmountsEnteredInHomeCurrency.SetAsString(childNode.InnerText);
			}
			childNode = node["CurrencyRef"];
			if (childNode != null)
			{
				retVal._currencyRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(childNode);
			}
			childNode = node["ExchangeRate"];
			if (childNode != null)
			{
				retVal._exchangeRate = new QBFloatType(false);
				retVal._exchangeRate.SetAsString(childNode.InnerText);
			}
			childNode = node["ExternalGUID"];
			if (childNode != null)
			{
				retVal._externalGUID = new QBGUIDType(false);
				retVal._externalGUID.SetAsString(childNode.InnerText);
			}
			System.Xml.XmlNodeList childNodeList;
			// The XPath union matches direct children named either JournalDebitLine or
			// JournalCreditLine and returns them in document order. A node with one credit line
			// followed by two debit lines therefore gives a three-item list in that same credit,
			// debit, debit order, with each item parsed by ORJournalLine.FromXml.
			childNodeList = node.SelectNodes("JournalDebitLine|JournalCreditLine");
			if (childNodeList != null)
			{
				// The list is created only when there is a match; with zero matches the field
				// stays null and ToXml skips it rather than iterating an empty list.
				if (childNodeList.Count > 0)
				{
					retVal._orjournalLineList = new ORJournalLineList(false);
					foreach (System.Xml.XmlNode childNodeItem in childNodeList)
					retVal._orjournalLineList.Add(Ability.QbfcNet.QbfcNet13.ORJournalLine.FromXml(childNodeItem));
				}
			}
			// The path is relative to node, so only direct DataExtRet children are selected and
			// ones nested deeper are not read.
			childNodeList = node.SelectNodes("DataExtRet");
			if (childNodeList != null)
			{
				if (childNodeList.Count > 0)
				{
					retVal._dataExtRetList = new DataExtRetList(false);
					foreach (System.Xml.XmlNode childNodeItem in childNodeList)
					retVal._dataExtRetList.Add(Ability.QbfcNet.QbfcNet13.DataExtRet.FromXml(childNodeItem));
				}
			}
			return retVal;
		}
	}
}
