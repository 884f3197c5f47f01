/*
 * Carries one linked-transaction record and its list type. LinkedTxn maps ID, type, date,
 * reference number, link type, amount and a nested list of line details to and from XML child
 * elements. FromXml builds an instance from a node's children and fills only what is present.
 * ToXml writes the set values back in a fixed order and hands each line detail to its own ToXml.
 * LinkedTxnList holds such records through the shared list base, and its Append adds a fully
 * initialised new entry.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// After FromXml, fields are null wherever the element was missing, the line detail list
	/// included, so getter results can be null.
	/// </summary>
	public class LinkedTxn : ILinkedTxn, IQBBase
	{
		#region Private Member Variables

		private QBIDType _txnID;
		private QBENTxnTypeType _txnType;
		private QBDateType _txnDate;
		private QBStringType _refNumber;
		private QBENLinkTypeType _linkType;
		private QBAmountType _amount;
		private TxnLineDetailList _txnLineDetailList;
		private ObjectType _type = new ObjectType(typeof(LinkedTxn));

		#endregion

		#region Constructors

		/// <summary>
		/// FromXml uses init false; init true builds every field and the line detail list.
		/// </summary>
		internal LinkedTxn(bool init)
		{
			if (!init) return;

			_txnID = new QBIDType(true);
			_txnType = new QBENTxnTypeType(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_linkType = new QBENLinkTypeType(true);
			_amount = new QBAmountType(true);
			_txnLineDetailList = new TxnLineDetailList(true);
		}

		#endregion

		#region ILinkedTxn Interface

		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlElement("TxnID")] 
		public IQBIDType TxnID
		{
			get { return _txnID; }
		}

		[XmlElement("TxnType")] 
		public IQBENTxnTypeType TxnType
		{
			get { return _txnType; }
		}

		[XmlElement("TxnDate")] 
		public IQBDateType TxnDate
		{
			get { return _txnDate; }
		}

		[XmlElement("RefNumber")] 
		public IQBStringType RefNumber
		{
			get { return _refNumber; }
		}

		[XmlElement("LinkType")] 
		public IQBENLinkTypeType LinkType
		{
			get { return _linkType; }
		}

		[XmlElement("Amount")] 
		public IQBAmountType Amount
		{
			get { return _amount; }
		}

		[XmlElement("TxnLineDetail")] 
		public ITxnLineDetailList TxnLineDetailList
		{
			get { return _txnLineDetailList; }
		}

		#endregion

		#region Serialize/DeSerialize

		/// <summary>
		/// Writes the set fields in declaration order, then one TxnLineDetail element per entry.
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// For an existing field, IsSet decides whether it is written; an empty element still
			// results if ToXmlString gives null. parent's OwnerDocument must be non-null, so the
			// XmlDocument itself cannot be passed.
			if (_txnID != null && _txnID.IsSet())
			{
				XmlElement TxnIDXmlElem = parent.OwnerDocument.CreateElement("TxnID");
				String TxnIDInnerText = _txnID.ToXmlString();
				if (TxnIDInnerText != null) TxnIDXmlElem.InnerText = TxnIDInnerText;
				parent.AppendChild(TxnIDXmlElem);
			}

			if (_txnType != null && _txnType.IsSet())
			{
				XmlElement TxnTypeXmlElem = parent.OwnerDocument.CreateElement("TxnType");
				String TxnTypeInnerText = _txnType.ToXmlString();
				if (TxnTypeInnerText != null) TxnTypeXmlElem.InnerText = TxnTypeInnerText;
				parent.AppendChild(TxnTypeXmlElem);
			}

			if (_txnDate != null && _txnDate.IsSet())
			{
				XmlElement TxnDateXmlElem = parent.OwnerDocument.CreateElement("TxnDate");
				String TxnDateInnerText = _txnDate.ToXmlString();
				if (TxnDateInnerText != null) TxnDateXmlElem.InnerText = TxnDateInnerText;
				parent.AppendChild(TxnDateXmlElem);
			}

			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement RefNumberXmlElem = parent.OwnerDocument.CreateElement("RefNumber");
				String RefNumberInnerText = _refNumber.ToXmlString();
				if (RefNumberInnerText != null) RefNumberXmlElem.InnerText = RefNumberInnerText;
				parent.AppendChild(RefNumberXmlElem);
			}

			if (_linkType != null && _linkType.IsSet())
			{
				XmlElement LinkTypeXmlElem = parent.OwnerDocument.CreateElement("LinkType");
				String LinkTypeInnerText = _linkType.ToXmlString();
				if (LinkTypeInnerText != null) LinkTypeXmlElem.InnerText = LinkTypeInnerText;
				parent.AppendChild(LinkTypeXmlElem);
			}

			if (_amount != null && _amount.IsSet())
			{
				XmlElement AmountXmlElem = parent.OwnerDocument.CreateElement("Amount");
				String AmountInnerText = _amount.ToXmlString();
				if (AmountInnerText != null) AmountXmlElem.InnerText = AmountInnerText;
				parent.AppendChild(AmountXmlElem);
			}

			TxnLineDetailList TxnLineDetailListVal = _txnLineDetailList;
			if (TxnLineDetailListVal != null)
			{
				// Line details keep list order; each element is appended to parent before the
				// entry's ToXml fills it.
				foreach (TxnLineDetail curTxnLineDetail in TxnLineDetailListVal)
				{
					XmlElement TxnLineDetailXmlElem = parent.OwnerDocument.CreateElement("TxnLineDetail");
					parent.AppendChild(TxnLineDetailXmlElem);
					curTxnLineDetail.ToXml(TxnLineDetailXmlElem);
				}
			}
		}

		/// <summary>
		/// Only the first child of each scalar name is read, while SelectNodes collects all
		/// TxnLineDetail children in document order. For example, a node with TxnID, Amount and two
		/// TxnLineDetail children gives an instance with those two fields set, a two-entry list,
		/// and the other four fields null.
		/// </summary>
		internal static LinkedTxn FromXml(XmlNode node)
		{
			LinkedTxn obj = new LinkedTxn(false);
			XmlElement TxnIDNode = node["TxnID"];
			XmlElement TxnTypeNode = node["TxnType"];
			XmlElement TxnDateNode = node["TxnDate"];
			XmlElement RefNumberNode = node["RefNumber"];
			XmlElement LinkTypeNode = node["LinkType"];
			XmlElement AmountNode = node["Amount"];
			XmlNodeList TxnLineDetailMultiNodes = node.SelectNodes("TxnLineDetail");

			if (TxnIDNode != null)
			{
				obj._txnID = new QBIDType(false);
				obj._txnID.SetAsString(TxnIDNode.InnerText);
			}

			if (TxnTypeNode != null)
			{
				obj._txnType = new QBENTxnTypeType(false);
				obj._txnType.SetAsString(TxnTypeNode.InnerText);
			}

			if (TxnDateNode != null)
			{
				obj._txnDate = new QBDateType(false);
				obj._txnDate.SetAsString(TxnDateNode.InnerText);
			}

			if (RefNumberNode != null)
			{
				obj._refNumber = new QBStringType(false);
				obj._refNumber.SetAsString(RefNumberNode.InnerText);
			}

			if (LinkTypeNode != null)
			{
				obj._linkType = new QBENLinkTypeType(false);
				obj._linkType.SetAsString(LinkTypeNode.InnerText);
			}

			if (AmountNode != null)
			{
				obj._amount = new QBAmountType(false);
				obj._amount.SetAsString(AmountNode.InnerText);
			}

			// With zero TxnLineDetail children the list stays null, and the getter returns that
			// null.
			if (TxnLineDetailMultiNodes != null && TxnLineDetailMultiNodes.Count > 0)
			{
				obj._txnLineDetailList = new TxnLineDetailList(false);
				foreach (XmlNode TxnLineDetailNode in TxnLineDetailMultiNodes)
				{
					obj._txnLineDetailList.Add(TxnLineDetail.FromXml(TxnLineDetailNode));
				}
			}

			return obj;
		}

		#endregion
	}

	/// <summary>
	/// Typed list of linked-transaction records; storage, Add and the IList members come from
	/// QBBaseListType.
	/// </summary>
	public class LinkedTxnList : QBBaseListType<ILinkedTxn>, ILinkedTxnList, IQBBaseListType<ILinkedTxn>, IList<ILinkedTxn>, ICollection<ILinkedTxn>, IEnumerable<ILinkedTxn>, IEnumerable, IQBBase
	{
		private ObjectType _type = new ObjectType(typeof(LinkedTxnList));
		internal LinkedTxnList(bool init)
		{
		}

		public override IObjectType Type {
			get { return _type; }
		}

		/// <summary>
		/// Creates the entry with init true, so all its fields exist, adds it to this list and
		/// returns it as ILinkedTxn for the caller to fill in.
		/// </summary>
		public override ILinkedTxn Append()
		{
			LinkedTxn newObj = new LinkedTxn(true);
			Add(newObj);
			return newObj;
		}
	}
}
