/*
 * Holds a single transaction line with an ID, an account reference, a memo and an amount, and
 * converts it to and from XML. FromXml creates an instance with every field null and fills only
 * the fields whose child element exists. ToXml writes TxnLineID, AccountRef, Memo and Amount in
 * that fixed order, skipping null or unset values and any account reference that produces no child
 * nodes.
 */
using System;
using System.Security;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	#region CashBackInfoRet.cs

	/// <summary>
	/// CashBackInfoRet Type
	/// </summary>
	public class CashBackInfoRet: ICashBackInfoRet
	{
		private QBIDType _txnLineID;
		private QBBaseRef _accountRef;
		private QBStringType _memo;
		private QBAmountType _amount;
		private ObjectType _type = new ObjectType(typeof(CashBackInfoRet));

		/// <summary>
		/// With init true the four fields get fresh objects, so the getters never return null on
		/// such an instance; init false leaves them all null for FromXml to fill.
		/// </summary>
		internal CashBackInfoRet(bool init)
		{
			if (init == false)
				return;

			_txnLineID = new QBIDType(true);
			_accountRef = new QBBaseRef(true);
			_memo = new QBStringType(true);
			_amount = new QBAmountType(true);
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Transaction line ID
		/// </summary>
		[XmlElement("TxnLineID")]
		public IQBIDType TxnLineID
		{
			get { return _txnLineID;}
		}

		[XmlElement("AccountRef")]
		public IQBBaseRef AccountRef
		{
			get { return _accountRef;}
		}

		[XmlElement("Memo")]
		public IQBStringType Memo
		{
			get { return _memo;}
		}

		[XmlElement("Amount")]
		public IQBAmountType Amount
		{
			get { return _amount;}
		}

		/// <summary>
		/// Writes everything known about this instance to the given xml node.
		/// </summary>
		/// <param name="parent">node that receives the elements</param>
		internal void ToXml(XmlNode parent)
		{
			// A field left null by FromXml is skipped.
			if (_txnLineID != null && _txnLineID.IsSet())
			{
				XmlElement txnLineID	 = parent.OwnerDocument.CreateElement("TxnLineID");
				string txnLineIDText = _txnLineID.ToXmlString();
				if(txnLineIDText!=null)
					txnLineID.InnerText = txnLineIDText;
				parent.AppendChild(txnLineID);
			}
			// The AccountRef element is filled first and appended only when the reference wrote
			// child nodes, so an empty reference leaves no trace.
			if (_accountRef != null)
			{
				XmlElement accountRef = parent.OwnerDocument.CreateElement("AccountRef");
				_accountRef.ToXml(accountRef);
				if (accountRef.HasChildNodes)
					parent.AppendChild(accountRef);
			}
			if (_memo != null && _memo.IsSet())
			{
				XmlElement memo	 = parent.OwnerDocument.CreateElement("Memo");
				string memoText = _memo.ToXmlString();
				// A null ToXmlString still leaves an empty Memo element appended.
				if(memoText!=null)
					memo.InnerText = memoText;
				parent.AppendChild(memo);
			}
			if (_amount != null && _amount.IsSet())
			{
				XmlElement amount	 = parent.OwnerDocument.CreateElement("Amount");
				string amountText = _amount.ToXmlString();
				if(amountText!=null)
					amount.InnerText = amountText;
				parent.AppendChild(amount);
			}
		}

		/// <summary>		
		/// Factory method that reads an instance from xml.
		/// </summary>
		/// <param name="node">source node from xml text</param>
		/// <returns>The new instance</returns>
		internal static CashBackInfoRet FromXml(XmlNode node)
		{
			CashBackInfoRet result = new CashBackInfoRet(false);
			// The indexer finds the first child element with this name, and later duplicates are
			// ignored.
			XmlElement txnLineID = node["TxnLineID"];
			if(txnLineID != null)
			{
				result._txnLineID = new QBIDType(false);
				result._txnLineID.SetAsString(txnLineID.InnerText);}
			XmlElement accountRef = node["AccountRef"];
			if(accountRef != null)
			{
				result._accountRef = QBBaseRef.FromXml(accountRef);
			}
			XmlElement memo = node["Memo"];
			if(memo != null)
			{
				result._memo = new QBStringType(false);
				result._memo.SetAsString(memo.InnerText);}
			XmlElement amount = node["Amount"];
			if(amount != null)
			{
				result._amount = new QBAmountType(false);
				result._amount.SetAsString(amount.InnerText);}
			// Missing children leave their fields null, and ToXml then skips them.
			return result;
		}
	}
	#endregion
}
