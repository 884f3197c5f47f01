/*
 * Holds a choice between a list event and a transaction event and converts it to and from XML.
 * FromXml builds an empty instance, fills whichever of the two child elements exist, and records
 * in ortype which branch it read. ToXml writes each branch that is non-null and produces content.
 * The constructor with init true creates both branches but leaves ortype at its default, so ortype
 * only reflects a branch after FromXml.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region Object ORListTxnEvent
	public class ORListTxnEvent : IORListTxnEvent, IQBBase
	{
		#region Private Data
		private IListEvent _listEvent;
		private ITxnEvent _txnEvent;
		/// <summary>
		/// Set only by FromXml; when both elements are present it ends as the transaction branch
		/// because that check runs second.
		/// </summary>
		private ENORListTxnEvent _orType;
		private IObjectType _type=new ObjectType(typeof(ORListTxnEvent));
		#endregion Private Data

		#region Constructor/Destructor
		/// <summary>
		/// With init false both branches stay null, which FromXml relies on so that only elements
		/// actually present become non-null.
		/// </summary>
		internal ORListTxnEvent(bool init)
		{
			if(init==false)
				return;
			_listEvent = new ListEvent(true);
			_txnEvent = new TxnEvent(true);
		}
		#endregion Constructor/Destructor

		#region Properties
		public IObjectType Type
		{
			get{return _type;}
		}
		[System.Xml.Serialization.XmlElement("ListEvent")]
		public IListEvent ListEvent
		{
			get{return _listEvent;}
		}

		[System.Xml.Serialization.XmlElement("TxnEvent")]
		public ITxnEvent TxnEvent
		{
			get{return _txnEvent;}
		}

		public virtual ENORListTxnEvent ortype
		{
			get{return _orType;}
		}
		#endregion Properties

		#region Internal Methods
		/// <summary>
		/// parent must belong to a document, since its OwnerDocument creates the child elements; an
		/// XmlDocument passed as parent has a null OwnerDocument.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_listEvent!=null)
			{
				XmlNode node=parent.OwnerDocument.CreateElement("ListEvent");
				(_listEvent as ListEvent).ToXml(node);
				// The element is attached only after the child has written something, so an empty
				// branch leaves no empty ListEvent tag.
				if(node.HasChildNodes)parent.AppendChild(node);
			}
			if(_txnEvent!=null)
			{
				XmlNode node=parent.OwnerDocument.CreateElement("TxnEvent");
				(_txnEvent as TxnEvent).ToXml(node);
				if(node.HasChildNodes)parent.AppendChild(node);
			}
		}
		internal static ORListTxnEvent FromXml(XmlNode node)
		{
			ORListTxnEvent ret=new ORListTxnEvent(false);
			// The indexer finds the first direct child element of that name; a missing one leaves
			// the field null.
			XmlElement elementListEvent=node["ListEvent"];
			if (elementListEvent!=null)
			{
				ret._listEvent=Ability.QbfcNet.QbfcNet13.ListEvent.FromXml(elementListEvent);
				ret._orType=ENORListTxnEvent.orlteListEvent;
			}
			XmlElement elementTxnEvent=node["TxnEvent"];
			if (elementTxnEvent!=null)
			{
				ret._txnEvent=Ability.QbfcNet.QbfcNet13.TxnEvent.FromXml(elementTxnEvent);
				// Overwrites the earlier choice: with both ListEvent and TxnEvent children, ortype
				// reports orlteTxnEvent while both fields are filled.
				ret._orType=ENORListTxnEvent.orlteTxnEvent;
			}
			return ret;
		}
		#endregion Internal Methods
	}
	#endregion Object ORListTxnEvent
}
