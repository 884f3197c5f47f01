/*
 * Carries the eight values reported for a refund applied to a transaction (ID, type, date,
 * reference number, credit remaining, refund amount, and the two home-currency amounts), each in
 * its own typed value wrapper. FromXml builds an instance from a node, creating a wrapper only for
 * each child element present, so absent values stay null. ToXml writes set values back as child
 * elements in the same fixed order as the fields, skipping any wrapper that is null or unset.
 * Unlike the Add class, TxnID here has no macro branch, so only a plain value is ever written.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class RefundAppliedToTxnRet : IRefundAppliedToTxnRet
	{
		private QBIDType _txnID;
		private QBENTxnTypeType _txnType;
		private QBDateType _txnDate;
		private QBStringType _refNumber;
		private QBAmountType _creditRemaining;
		private QBAmountType _refundAmount;
		/// <summary>
		/// The home-currency amounts are stored and written independently of CreditRemaining and
		/// RefundAmount; nothing in this class converts one into the other.
		/// </summary>
		private QBAmountType _creditRemainingInHomeCurrency;
		private QBAmountType _refundAmountInHomeCurrency;
		private ObjectType _type = new ObjectType(typeof(RefundAppliedToTxnRet));
		
		/// <summary>
		/// With init false every field stays null, which lets FromXml leave absent elements as null
		/// rather than as empty wrappers.
		/// </summary>
		internal RefundAppliedToTxnRet(bool init)
		{
			if (!init) 
				return;
			_txnID = new QBIDType(true);
			_txnType = new QBENTxnTypeType(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_creditRemaining = new QBAmountType(true);
			_refundAmount = new QBAmountType(true);
			_creditRemainingInHomeCurrency = new QBAmountType(true);
			_refundAmountInHomeCurrency = new QBAmountType(true);
		}
		
		public IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		#region IRefundAppliedToTxnRet Members
		[XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get{ return _txnID; }
		}

		[XmlElement("TxnType")]
		public IQBENTxnTypeType TxnType
		{
			get{ return _txnType; }
		}

		[XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
			get{ return _txnDate; }
		}

		[XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get{ return _refNumber; }
		}

		[XmlElement("CreditRemaining")]
		public IQBAmountType CreditRemaining
		{
			get{ return _creditRemaining; }
		}

		[XmlElement("RefundAmount")]
		public IQBAmountType RefundAmount
		{
			get{ return _refundAmount; }
		}

		[XmlElement("CreditRemainingInHomeCurrency")]
		public IQBAmountType CreditRemainingInHomeCurrency
		{
			get{ return _creditRemainingInHomeCurrency; }
		}

		[XmlElement("RefundAmountInHomeCurrency")]
		public IQBAmountType RefundAmountInHomeCurrency
		{
			get{ return _refundAmountInHomeCurrency; }
		}
		#endregion
		
		
		/// <summary>
		/// Elements are appended in this order: TxnID, TxnType, TxnDate, RefNumber,
		/// CreditRemaining, RefundAmount, CreditRemainingInHomeCurrency,
		/// RefundAmountInHomeCurrency; moving a block changes the output sequence. Elements are
		/// created through parent.OwnerDocument, so parent must be a node inside a document,
		/// because an XmlDocument passed directly has a null OwnerDocument.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_txnID != null && _txnID.IsSet())
			{
				XmlElement elemTxnID = parent.OwnerDocument.CreateElement("TxnID");
				// macro does not get parsed for this type
				string valTxnID = _txnID.ToXmlString();
				// A null string from ToXmlString still yields an appended element, left empty.
				if(null != valTxnID)
					elemTxnID.InnerText = valTxnID;
				parent.AppendChild(elemTxnID);
			}
			
			if(_txnType != null && _txnType.IsSet())
			{
				XmlElement elemTxnType = parent.OwnerDocument.CreateElement("TxnType");
				// macro does not get parsed for this type
				string valTxnType = _txnType.ToXmlString();
				if(null != valTxnType)
					elemTxnType.InnerText = valTxnType;
				parent.AppendChild(elemTxnType);
			}
			
			if(_txnDate != null && _txnDate.IsSet())
			{
				XmlElement elemTxnDate = parent.OwnerDocument.CreateElement("TxnDate");
				// macro does not get parsed for this type
				string valTxnDate = _txnDate.ToXmlString();
				if(null != valTxnDate)
					elemTxnDate.InnerText = valTxnDate;
				parent.AppendChild(elemTxnDate);
			}
			
			if(_refNumber != null && _refNumber.IsSet())
			{
				XmlElement elemRefNumber = parent.OwnerDocument.CreateElement("RefNumber");
				// macro does not get parsed for this type
				string valRefNumber = _refNumber.ToXmlString();
				if(null != valRefNumber)
					elemRefNumber.InnerText = valRefNumber;
				parent.AppendChild(elemRefNumber);
			}
			
			if(_creditRemaining != null && _creditRemaining.IsSet())
			{
				XmlElement elemCreditRemaining = parent.OwnerDocument.CreateElement("CreditRemaining");
				// macro does not get parsed for this type
				string valCreditRemaining = _creditRemaining.ToXmlString();
				if(null != valCreditRemaining)
					elemCreditRemaining.InnerText = valCreditRemaining;
				parent.AppendChild(elemCreditRemaining);
			}
			
			if(_refundAmount != null && _refundAmount.IsSet())
			{
				XmlElement elemRefundAmount = parent.OwnerDocument.CreateElement("RefundAmount");
				// macro does not get parsed for this type
				string valRefundAmount = _refundAmount.ToXmlString();
				if(null != valRefundAmount)
					elemRefundAmount.InnerText = valRefundAmount;
				parent.AppendChild(elemRefundAmount);
			}
			
			if(_creditRemainingInHomeCurrency != null && _creditRemainingInHomeCurrency.IsSet())
			{
				XmlElement elemCreditRemainingInHomeCurrency = parent.OwnerDocument.CreateElement("CreditRemainingInHomeCurrency");
				// macro does not get parsed for this type
				string valCreditRemainingInHomeCurrency = _creditRemainingInHomeCurrency.ToXmlString();
				if(null != valCreditRemainingInHomeCurrency)
					elemCreditRemainingInHomeCurrency.InnerText = valCreditRemainingInHomeCurrency;
				parent.AppendChild(elemCreditRemainingInHomeCurrency);
			}
			
			if(_refundAmountInHomeCurrency != null && _refundAmountInHomeCurrency.IsSet())
			{
				XmlElement elemRefundAmountInHomeCurrency = parent.OwnerDocument.CreateElement("RefundAmountInHomeCurrency");
				// macro does not get parsed for this type
				string valRefundAmountInHomeCurrency = _refundAmountInHomeCurrency.ToXmlString();
				if(null != valRefundAmountInHomeCurrency)
					elemRefundAmountInHomeCurrency.InnerText = valRefundAmountInHomeCurrency;
				parent.AppendChild(elemRefundAmountInHomeCurrency);
			}
		}
		
		/// <summary>
		/// Lookups are by element name, not position, so the input's child order does not affect
		/// the result, and unknown children are ignored.
		/// </summary>
		internal static RefundAppliedToTxnRet FromXml(XmlNode node)
		{
			// Every field starts null and is set only if its element is found below.
			RefundAppliedToTxnRet val = new RefundAppliedToTxnRet(false);
			
			XmlElement elemTxnID = node["TxnID"];
			if(null != elemTxnID)
			{
				val._txnID = new QBIDType(false);
				// SetAsString gets the raw inner text, whitespace included; turning that string
				// into a typed value is the wrapper's job.
				val._txnID.SetAsString(elemTxnID.InnerText);
			}
			
			XmlElement elemTxnType = node["TxnType"];
			if(null != elemTxnType)
			{
				val._txnType = new QBENTxnTypeType(false);
				val._txnType.SetAsString(elemTxnType.InnerText);
			}
			
			XmlElement elemTxnDate = node["TxnDate"];
			if(null != elemTxnDate)
			{
				val._txnDate = new QBDateType(false);
				val._txnDate.SetAsString(elemTxnDate.InnerText);
			}
			
			XmlElement elemRefNumber = node["RefNumber"];
			if(null != elemRefNumber)
			{
				val._refNumber = new QBStringType(false);
				val._refNumber.SetAsString(elemRefNumber.InnerText);
			}
			
			XmlElement elemCreditRemaining = node["CreditRemaining"];
			if(null != elemCreditRemaining)
			{
				val._creditRemaining = new QBAmountType(false);
				val._creditRemaining.SetAsString(elemCreditRemaining.InnerText);
			}
			
			XmlElement elemRefundAmount = node["RefundAmount"];
			if(null != elemRefundAmount)
			{
				val._refundAmount = new QBAmountType(false);
				val._refundAmount.SetAsString(elemRefundAmount.InnerText);
			}
			
			XmlElement elemCreditRemainingInHomeCurrency = node["CreditRemainingInHomeCurrency"];
			if(null != elemCreditRemainingInHomeCurrency)
			{
				val._creditRemainingInHomeCurrency = new QBAmountType(false);
				val._creditRemainingInHomeCurrency.SetAsString(elemCreditRemainingInHomeCurrency.InnerText);
			}
			
			XmlElement elemRefundAmountInHomeCurrency = node["RefundAmountInHomeCurrency"];
			if(null != elemRefundAmountInHomeCurrency)
			{
				val._refundAmountInHomeCurrency = new QBAmountType(false);
				val._refundAmountInHomeCurrency.SetAsString(elemRefundAmountInHomeCurrency.InnerText);
			}
			
			// Example: a node holding only TxnID and RefundAmount gives an object with those two
			// wrappers and six null fields, and a later ToXml writes just those two elements.
			return val;
		}
	}
}
