/*
 * Holds one credit card refund transaction as a set of typed field wrappers and converts it to and
 * from XML. FromXml builds an instance with every field null and fills only those whose elements
 * appear under the given node. ToXml walks the fields in one fixed sequence and appends an element
 * for each field that holds data. The public properties expose the same fields through read-only
 * interfaces. The fields themselves are assigned only in the constructor and in FromXml, and the
 * constructor's flag decides whether they start as empty wrappers or as null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Ability.QbfcNet.QbfcNet13;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ARRefundCreditCardRet : IARRefundCreditCardRet, IQBBase
	{
		/// <summary>
		/// Each field maps to the child element named in its property's XmlElement attribute. A
		/// null field means that element was absent when the object was read, and ToXml then writes
		/// nothing for it.
		/// </summary>
		private QBIDType _txnID;

		private QBDateTimeType _timeCreated;

		private QBDateTimeType _timeModified;

		private QBStringType _editSequence;

		private QBIntType _txnNumber;

		/// <summary>
		/// Reference fields are written through their own ToXml and kept only if that produced
		/// child nodes. Scalar fields, by contrast, are emitted even when their text is empty.
		/// </summary>
		private QBBaseRef _customerRef;

		private QBBaseRef _refundFromAccountRef;

		private QBBaseRef _araccountRef;

		private QBDateType _txnDate;

		private QBStringType _refNumber;

		private QBAmountType _totalAmount;

		private QBBaseRef _currencyRef;

		private QBFloatType _exchangeRate;

		private QBAmountType _totalAmountInHomeCurrency;

		private Address _address;

		private AddressBlock _addressBlock;

		private QBBaseRef _paymentMethodRef;

		private QBStringType _memo;

		private CreditCardTxnInfo _creditCardTxnInfo;

		private QBGUIDType _externalGUID;

		/// <summary>
		/// Holds one entry per repeated RefundAppliedToTxnRet element; the XML has no wrapper
		/// element around these entries.
		/// </summary>
		private RefundAppliedToTxnRetList _refundAppliedToTxnRetList;

		private DataExtRetList _dataExtRetList;

		/// <summary>
		/// Each instance builds its own ObjectType from this class's Type, and the Type property
		/// returns it.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ARRefundCreditCardRet));

		public IObjectType Type => _type;

		/// <summary>
		/// Each property returns its field as an interface, so it yields null wherever the field is
		/// null, for example after FromXml reads a node that lacks that element.
		/// </summary>
		[XmlElement("TxnID")]
		public IQBIDType TxnID => _txnID;

		[XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated => _timeCreated;

		[XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified => _timeModified;

		[XmlElement("EditSequence")]
		public IQBStringType EditSequence => _editSequence;

		[XmlElement("TxnNumber")]
		public IQBIntType TxnNumber => _txnNumber;

		[XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef => _customerRef;

		[XmlElement("RefundFromAccountRef")]
		public IQBBaseRef RefundFromAccountRef => _refundFromAccountRef;

		[XmlElement("ARAccountRef")]
		public IQBBaseRef ARAccountRef => _araccountRef;

		[XmlElement("TxnDate")]
		public IQBDateType TxnDate => _txnDate;

		[XmlElement("RefNumber")]
		public IQBStringType RefNumber => _refNumber;

		[XmlElement("TotalAmount")]
		public IQBAmountType TotalAmount => _totalAmount;

		[XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef => _currencyRef;

		[XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate => _exchangeRate;

		[XmlElement("TotalAmountInHomeCurrency")]
		public IQBAmountType TotalAmountInHomeCurrency => _totalAmountInHomeCurrency;

		[XmlElement("Address")]
		public IAddress Address => _address;

		[XmlElement("AddressBlock")]
		public IAddressBlock AddressBlock => _addressBlock;

		[XmlElement("PaymentMethodRef")]
		public IQBBaseRef PaymentMethodRef => _paymentMethodRef;

		[XmlElement("Memo")]
		public IQBStringType Memo => _memo;

		[XmlElement("CreditCardTxnInfo")]
		public ICreditCardTxnInfo CreditCardTxnInfo => _creditCardTxnInfo;

		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID => _externalGUID;

		[XmlElement("RefundAppliedToTxnRet")]
		public IRefundAppliedToTxnRetList RefundAppliedToTxnRetList => _refundAppliedToTxnRetList;

		[XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList => _dataExtRetList;

		/// <summary>
		/// With init true, every field gets a fresh wrapper built with init true, including empty
		/// list containers. With init false, all fields stay null, which FromXml relies on so that
		/// absent elements stay absent.
		/// </summary>
		internal ARRefundCreditCardRet(bool init)
		{
			if (init)
			{
				_txnID = new QBIDType(init: true);
				_timeCreated = new QBDateTimeType(init: true);
				_timeModified = new QBDateTimeType(init: true);
				_editSequence = new QBStringType(init: true);
				_txnNumber = new QBIntType(init: true);
				_customerRef = new QBBaseRef(init: true);
				_refundFromAccountRef = new QBBaseRef(init: true);
				_araccountRef = new QBBaseRef(init: true);
				_txnDate = new QBDateType(init: true);
				_refNumber = new QBStringType(init: true);
				_totalAmount = new QBAmountType(init: true);
				_currencyRef = new QBBaseRef(init: true);
				_exchangeRate = new QBFloatType(init: true);
				_totalAmountInHomeCurrency = new QBAmountType(init: true);
				_address = new Address(init: true);
				_addressBlock = new AddressBlock(init: true);
				_paymentMethodRef = new QBBaseRef(init: true);
				_memo = new QBStringType(init: true);
				_creditCardTxnInfo = new CreditCardTxnInfo(init: true);
				_externalGUID = new QBGUIDType(init: true);
				_refundAppliedToTxnRetList = new RefundAppliedToTxnRetList(init: true);
				_dataExtRetList = new DataExtRetList(init: true);
			}
		}

		/// <summary>
		/// Writes only set fields, in a fixed order that matches the element order of the message,
		/// so reordering these blocks changes the XML produced. Scalar fields are checked for null
		/// and then with IsSet, since FromXml leaves a field null when its element is missing.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A scalar that passes IsSet is always appended, even when ToXmlString returns null;
			// in that case the element is written empty, as in <TxnID/>.
			if (_txnID != null && _txnID.IsSet())
			{
				XmlElement xmlElement = parent.OwnerDocument.CreateElement("TxnID");
				string text = _txnID.ToXmlString();
				if (text != null)
				{
					xmlElement.InnerText = text;
				}
				parent.AppendChild(xmlElement);
			}
			if (_timeCreated != null && _timeCreated.IsSet())
			{
				XmlElement xmlElement2 = parent.OwnerDocument.CreateElement("TimeCreated");
				string text2 = _timeCreated.ToXmlString();
				if (text2 != null)
				{
					xmlElement2.InnerText = text2;
				}
				parent.AppendChild(xmlElement2);
			}
			if (_timeModified != null && _timeModified.IsSet())
			{
				XmlElement xmlElement3 = parent.OwnerDocument.CreateElement("TimeModified");
				string text3 = _timeModified.ToXmlString();
				if (text3 != null)
				{
					xmlElement3.InnerText = text3;
				}
				parent.AppendChild(xmlElement3);
			}
			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement xmlElement4 = parent.OwnerDocument.CreateElement("EditSequence");
				string text4 = _editSequence.ToXmlString();
				if (text4 != null)
				{
					xmlElement4.InnerText = text4;
				}
				parent.AppendChild(xmlElement4);
			}
			if (_txnNumber != null && _txnNumber.IsSet())
			{
				XmlElement xmlElement5 = parent.OwnerDocument.CreateElement("TxnNumber");
				string text5 = _txnNumber.ToXmlString();
				if (text5 != null)
				{
					xmlElement5.InnerText = text5;
				}
				parent.AppendChild(xmlElement5);
			}
			// The field is copied to a local before the check. The child element is built and
			// filled first, then appended only if the reference's ToXml put something into it, so
			// an empty reference leaves no element behind.
			QBBaseRef customerRef = _customerRef;
			if (customerRef != null)
			{
				XmlElement xmlElement6 = parent.OwnerDocument.CreateElement("CustomerRef");
				customerRef.ToXml(xmlElement6);
				if (xmlElement6.HasChildNodes)
				{
					parent.AppendChild(xmlElement6);
				}
			}
			QBBaseRef refundFromAccountRef = _refundFromAccountRef;
			if (refundFromAccountRef != null)
			{
				XmlElement xmlElement7 = parent.OwnerDocument.CreateElement("RefundFromAccountRef");
				refundFromAccountRef.ToXml(xmlElement7);
				if (xmlElement7.HasChildNodes)
				{
					parent.AppendChild(xmlElement7);
				}
			}
			QBBaseRef araccountRef = _araccountRef;
			if (araccountRef != null)
			{
				XmlElement xmlElement8 = parent.OwnerDocument.CreateElement("ARAccountRef");
				araccountRef.ToXml(xmlElement8);
				if (xmlElement8.HasChildNodes)
				{
					parent.AppendChild(xmlElement8);
				}
			}
			// TxnDate is written after the three references, so the output does not group fields
			// by kind. FromXml looks elements up by name and does not depend on this order.
			if (_txnDate != null && _txnDate.IsSet())
			{
				XmlElement xmlElement9 = parent.OwnerDocument.CreateElement("TxnDate");
				string text6 = _txnDate.ToXmlString();
				if (text6 != null)
				{
					xmlElement9.InnerText = text6;
				}
				parent.AppendChild(xmlElement9);
			}
			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement xmlElement10 = parent.OwnerDocument.CreateElement("RefNumber");
				string text7 = _refNumber.ToXmlString();
				if (text7 != null)
				{
					xmlElement10.InnerText = text7;
				}
				parent.AppendChild(xmlElement10);
			}
			if (_totalAmount != null && _totalAmount.IsSet())
			{
				XmlElement xmlElement11 = parent.OwnerDocument.CreateElement("TotalAmount");
				string text8 = _totalAmount.ToXmlString();
				if (text8 != null)
				{
					xmlElement11.InnerText = text8;
				}
				parent.AppendChild(xmlElement11);
			}
			// CurrencyRef sits between TotalAmount and ExchangeRate so the fixed element order
			// holds; moving this block moves the element in the output.
			QBBaseRef currencyRef = _currencyRef;
			if (currencyRef != null)
			{
				XmlElement xmlElement12 = parent.OwnerDocument.CreateElement("CurrencyRef");
				currencyRef.ToXml(xmlElement12);
				if (xmlElement12.HasChildNodes)
				{
					parent.AppendChild(xmlElement12);
				}
			}
			if (_exchangeRate != null && _exchangeRate.IsSet())
			{
				XmlElement xmlElement13 = parent.OwnerDocument.CreateElement("ExchangeRate");
				string text9 = _exchangeRate.ToXmlString();
				if (text9 != null)
				{
					xmlElement13.InnerText = text9;
				}
				parent.AppendChild(xmlElement13);
			}
			if (_totalAmountInHomeCurrency != null && _totalAmountInHomeCurrency.IsSet())
			{
				XmlElement xmlElement14 = parent.OwnerDocument.CreateElement("TotalAmountInHomeCurrency");
				string text10 = _totalAmountInHomeCurrency.ToXmlString();
				if (text10 != null)
				{
					xmlElement14.InnerText = text10;
				}
				parent.AppendChild(xmlElement14);
			}
			// Address and AddressBlock are nested groups handled like the references: each is
			// filled first and dropped if its own ToXml adds no children.
			Address address = _address;
			if (address != null)
			{
				XmlElement xmlElement15 = parent.OwnerDocument.CreateElement("Address");
				address.ToXml(xmlElement15);
				if (xmlElement15.HasChildNodes)
				{
					parent.AppendChild(xmlElement15);
				}
			}
			AddressBlock addressBlock = _addressBlock;
			if (addressBlock != null)
			{
				XmlElement xmlElement16 = parent.OwnerDocument.CreateElement("AddressBlock");
				addressBlock.ToXml(xmlElement16);
				if (xmlElement16.HasChildNodes)
				{
					parent.AppendChild(xmlElement16);
				}
			}
			QBBaseRef paymentMethodRef = _paymentMethodRef;
			if (paymentMethodRef != null)
			{
				XmlElement xmlElement17 = parent.OwnerDocument.CreateElement("PaymentMethodRef");
				paymentMethodRef.ToXml(xmlElement17);
				if (xmlElement17.HasChildNodes)
				{
					parent.AppendChild(xmlElement17);
				}
			}
			if (_memo != null && _memo.IsSet())
			{
				XmlElement xmlElement18 = parent.OwnerDocument.CreateElement("Memo");
				string text11 = _memo.ToXmlString();
				if (text11 != null)
				{
					xmlElement18.InnerText = text11;
				}
				parent.AppendChild(xmlElement18);
			}
			// CreditCardTxnInfo follows the same rule as the other nested groups and is appended
			// only when its ToXml adds children.
			CreditCardTxnInfo creditCardTxnInfo = _creditCardTxnInfo;
			if (creditCardTxnInfo != null)
			{
				XmlElement xmlElement19 = parent.OwnerDocument.CreateElement("CreditCardTxnInfo");
				creditCardTxnInfo.ToXml(xmlElement19);
				if (xmlElement19.HasChildNodes)
				{
					parent.AppendChild(xmlElement19);
				}
			}
			// ExternalGUID is the last scalar written, so it always precedes any
			// RefundAppliedToTxnRet or DataExtRet elements.
			if (_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement xmlElement20 = parent.OwnerDocument.CreateElement("ExternalGUID");
				string text12 = _externalGUID.ToXmlString();
				if (text12 != null)
				{
					xmlElement20.InnerText = text12;
				}
				parent.AppendChild(xmlElement20);
			}
			// Each list item becomes its own RefundAppliedToTxnRet element directly under parent.
			// The element is appended before the item fills it, so it is kept even if the item
			// writes nothing. For example, two items give two sibling elements between
			// ExternalGUID and the DataExtRet elements.
			RefundAppliedToTxnRetList refundAppliedToTxnRetList = _refundAppliedToTxnRetList;
			if (refundAppliedToTxnRetList != null)
			{
				foreach (RefundAppliedToTxnRet item in refundAppliedToTxnRetList)
				{
					XmlElement xmlElement21 = parent.OwnerDocument.CreateElement("RefundAppliedToTxnRet");
					parent.AppendChild(xmlElement21);
					item.ToXml(xmlElement21);
				}
			}
			// DataExtRet elements come last; an empty list writes none, the same as a null one.
			DataExtRetList dataExtRetList = _dataExtRetList;
			if (dataExtRetList != null)
			{
				foreach (DataExtRet item2 in dataExtRetList)
				{
					XmlElement xmlElement22 = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(xmlElement22);
					item2.ToXml(xmlElement22);
				}
			}
		}

		/// <summary>
		/// Looks up each element by name, so input order does not matter. node[name] returns the
		/// first child element with that name, so for a repeated scalar element only the first
		/// occurrence is kept.
		/// </summary>
		internal static ARRefundCreditCardRet FromXml(XmlNode node)
		{
			ARRefundCreditCardRet aRRefundCreditCardRet = new ARRefundCreditCardRet(init: false);
			if (node["TxnID"] is XmlNode xmlNode)
			{
				// A new wrapper is created with init false and given the element's InnerText,
				// which joins all text beneath the element. An empty element still creates the
				// field.
				aRRefundCreditCardRet._txnID = new QBIDType(init: false);
				aRRefundCreditCardRet._txnID.SetAsString(xmlNode.InnerText);
			}
			if (node["TimeCreated"] is XmlNode xmlNode2)
			{
				aRRefundCreditCardRet._timeCreated = new QBDateTimeType(init: false);
				aRRefundCreditCardRet._timeCreated.SetAsString(xmlNode2.InnerText);
			}
			if (node["TimeModified"] is XmlNode xmlNode3)
			{
				aRRefundCreditCardRet._timeModified = new QBDateTimeType(init: false);
				aRRefundCreditCardRet._timeModified.SetAsString(xmlNode3.InnerText);
			}
			if (node["EditSequence"] is XmlNode xmlNode4)
			{
				aRRefundCreditCardRet._editSequence = new QBStringType(init: false);
				aRRefundCreditCardRet._editSequence.SetAsString(xmlNode4.InnerText);
			}
			if (node["TxnNumber"] is XmlNode xmlNode5)
			{
				aRRefundCreditCardRet._txnNumber = new QBIntType(init: false);
				aRRefundCreditCardRet._txnNumber.SetAsString(xmlNode5.InnerText);
			}
			// References and nested groups are parsed by their own FromXml on the matching child
			// node.
			if (node["CustomerRef"] is XmlNode node2)
			{
				aRRefundCreditCardRet._customerRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(node2);
			}
			if (node["RefundFromAccountRef"] is XmlNode node3)
			{
				aRRefundCreditCardRet._refundFromAccountRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(node3);
			}
			if (node["ARAccountRef"] is XmlNode node4)
			{
				aRRefundCreditCardRet._araccountRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(node4);
			}
			if (node["TxnDate"] is XmlNode xmlNode6)
			{
				aRRefundCreditCardRet._txnDate = new QBDateType(init: false);
				aRRefundCreditCardRet._txnDate.SetAsString(xmlNode6.InnerText);
			}
			if (node["RefNumber"] is XmlNode xmlNode7)
			{
				aRRefundCreditCardRet._refNumber = new QBStringType(init: false);
				aRRefundCreditCardRet._refNumber.SetAsString(xmlNode7.InnerText);
			}
			if (node["TotalAmount"] is XmlNode xmlNode8)
			{
				aRRefundCreditCardRet._totalAmount = new QBAmountType(init: false);
				aRRefundCreditCardRet._totalAmount.SetAsString(xmlNode8.InnerText);
			}
			if (node["CurrencyRef"] is XmlNode node5)
			{
				aRRefundCreditCardRet._currencyRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(node5);
			}
			if (node["ExchangeRate"] is XmlNode xmlNode9)
			{
				aRRefundCreditCardRet._exchangeRate = new QBFloatType(init: false);
				aRRefundCreditCardRet._exchangeRate.SetAsString(xmlNode9.InnerText);
			}
			if (node["TotalAmountInHomeCurrency"] is XmlNode xmlNode10)
			{
				aRRefundCreditCardRet._totalAmountInHomeCurrency = new QBAmountType(init: false);
				aRRefundCreditCardRet._totalAmountInHomeCurrency.SetAsString(xmlNode10.InnerText);
			}
			if (node["Address"] is XmlNode node6)
			{
				aRRefundCreditCardRet._address = Ability.QbfcNet.QbfcNet13.Address.FromXml(node6);
			}
			if (node["AddressBlock"] is XmlNode node7)
			{
				aRRefundCreditCardRet._addressBlock = Ability.QbfcNet.QbfcNet13.AddressBlock.FromXml(node7);
			}
			if (node["PaymentMethodRef"] is XmlNode node8)
			{
				aRRefundCreditCardRet._paymentMethodRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(node8);
			}
			if (node["Memo"] is XmlNode xmlNode11)
			{
				aRRefundCreditCardRet._memo = new QBStringType(init: false);
				aRRefundCreditCardRet._memo.SetAsString(xmlNode11.InnerText);
			}
			if (node["CreditCardTxnInfo"] is XmlNode node9)
			{
				aRRefundCreditCardRet._creditCardTxnInfo = Ability.QbfcNet.QbfcNet13.CreditCardTxnInfo.FromXml(node9);
			}
			if (node["ExternalGUID"] is XmlNode xmlNode12)
			{
				aRRefundCreditCardRet._externalGUID = new QBGUIDType(init: false);
				aRRefundCreditCardRet._externalGUID.SetAsString(xmlNode12.InnerText);
			}
			// SelectNodes with a bare name matches only direct child elements of node, in document
			// order. When none are found, the list field stays null rather than becoming an empty
			// list.
			XmlNodeList xmlNodeList = node.SelectNodes("RefundAppliedToTxnRet");
			if (xmlNodeList != null && xmlNodeList.Count > 0)
			{
				aRRefundCreditCardRet._refundAppliedToTxnRetList = new RefundAppliedToTxnRetList(init: false);
				foreach (XmlNode item in xmlNodeList)
				{
					// Each parsed item is cast to the interface type that the list's Add accepts.
					aRRefundCreditCardRet._refundAppliedToTxnRetList.Add((IRefundAppliedToTxnRet)Ability.QbfcNet.QbfcNet13.RefundAppliedToTxnRet.FromXml(item));
				}
			}
			XmlNodeList xmlNodeList2 = node.SelectNodes("DataExtRet");
			if (xmlNodeList2 != null && xmlNodeList2.Count > 0)
			{
				aRRefundCreditCardRet._dataExtRetList = new DataExtRetList(init: false);
				foreach (XmlNode item2 in xmlNodeList2)
				{
					aRRefundCreditCardRet._dataExtRetList.Add((IDataExtRet)Ability.QbfcNet.QbfcNet13.DataExtRet.FromXml(item2));
				}
			}
			// Fields whose elements were missing remain null, as the init false constructor left
			// them.
			return aRRefundCreditCardRet;
		}
	}
}
