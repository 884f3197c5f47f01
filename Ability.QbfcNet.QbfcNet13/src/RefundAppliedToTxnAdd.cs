/*
 * Holds the transaction ID and refund amount for one refund applied to a transaction, and moves
 * them to and from XML child elements named TxnID and RefundAmount. A caller either builds an
 * instance with init true, which creates both value holders so they can be filled through the
 * getters, or gets one from FromXml, which creates a holder only for each element it finds. ToXml
 * then writes an element only for a holder that reports a value, so unset or absent fields produce
 * no XML.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class RefundAppliedToTxnAdd : IRefundAppliedToTxnAdd
	{
		private QBIDType _txnID;
		private QBAmountType _refundAmount;
		private ObjectType _type = new ObjectType(typeof(RefundAppliedToTxnAdd));
		
		/// <summary>
		/// With init false both fields stay null; FromXml depends on this so that a missing element
		/// leaves its field null instead of an empty holder.
		/// </summary>
		internal RefundAppliedToTxnAdd(bool init)
		{
			if (!init) 
				return;
			_txnID = new QBIDType(true);
			_refundAmount = new QBAmountType(true);
		}
		
		public IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		#region IRefundAppliedToTxnAdd Members
		[XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get{ return _txnID; }
		}

		[XmlElement("RefundAmount")]
		public IQBAmountType RefundAmount
		{
			get{ return _refundAmount; }
		}
		#endregion
		
		
		internal void ToXml(XmlNode parent)
		{
			// TxnID is written in one of two forms: plain text when a value is set, otherwise an
			// empty element carrying a macro reference.
			if(_txnID != null && _txnID.IsSet())
			{
				XmlElement elemTxnID = parent.OwnerDocument.CreateElement("TxnID");
				string valTxnID = _txnID.ToXmlString();
				// If ToXmlString returns null the element is still appended, just with no text.
				if(null != valTxnID)
					elemTxnID.InnerText = valTxnID;
				parent.AppendChild(elemTxnID);
			}
			else if(_txnID != null && _txnID.IsSetUseMacro())
			{
				// The element gets no text here; its content is the useMacro attribute holding
				// whatever GetValueUseMacro returns.
				XmlElement elemTxnID = parent.OwnerDocument.CreateElement("TxnID");
				parent.AppendChild(elemTxnID);
				XmlAttribute attrTxnID = parent.OwnerDocument.CreateAttribute("useMacro");
				elemTxnID.Attributes.Append(attrTxnID);
				attrTxnID.Value = _txnID.GetValueUseMacro();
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
		}
		
		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal static RefundAppliedToTxnAdd FromXml(XmlNode node)
		{
			RefundAppliedToTxnAdd val = new RefundAppliedToTxnAdd(false);
			
			// The indexer returns the first child element with this name, so a repeated element
			// contributes only its first occurrence.
			XmlElement elemTxnID = node["TxnID"];
			if(null != elemTxnID)
			{
				val._txnID = new QBIDType(false);
				// Only the inner text is read; a useMacro attribute on the input element is not
				// looked at.
				val._txnID.SetAsString(elemTxnID.InnerText);
			}
			
			XmlElement elemRefundAmount = node["RefundAmount"];
			if(null != elemRefundAmount)
			{
				val._refundAmount = new QBAmountType(false);
				val._refundAmount.SetAsString(elemRefundAmount.InnerText);
			}
			
			return val;
		}
	}
}
