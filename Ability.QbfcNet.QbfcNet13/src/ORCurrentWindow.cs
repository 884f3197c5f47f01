/*
 * Represents a choice between a transaction window (TxnTypeID) and a list window (ListTypeID),
 * whose elements sit directly under the same parent. FromXml picks one branch by probing element
 * names and records the choice in ortype.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORCurrentWindow: IORCurrentWindow
	{
		private TxnTypeID _txnTypeID;
		private ListTypeID _listTypeID;
		private ENORCurrentWindow _orType;

		private ObjectType _type = new ObjectType(typeof(ORCurrentWindow));

		/// <summary>
		/// Constructing with init true creates both branches and leaves _orType at its default
		/// value.
		/// </summary>
		internal ORCurrentWindow(bool init)
		{
			if (!init)
			{
                return;
			}

			//**********Initialize all type members**********
			_txnTypeID = new TxnTypeID(true);
			_listTypeID = new ListTypeID(true);

		}
	    public IObjectType Type
		{
			get { return _type; }
		}

		[System.Xml.Serialization.XmlElement("TxnTypeID")]
		public ITxnTypeID TxnTypeID
		{
			get { return _txnTypeID; }
		}

		[System.Xml.Serialization.XmlElement("ListTypeID")]
		public IListTypeID ListTypeID
		{
			get { return _listTypeID; }
		}

		internal void ToXml(XmlNode parent)
		{
			// ToXml writes every non-null branch, so an instance built with init true emits both.
			if (_txnTypeID != null)
			{
				_txnTypeID.ToXml(parent);
			}
			if (_listTypeID != null)
			{
				_listTypeID.ToXml(parent);
			}
		}

		internal static ORCurrentWindow FromXml(XmlNode node)
		{
			ORCurrentWindow newORCurrentWindow = new ORCurrentWindow(false);
			// Transaction names are tested first, so when both kinds appear only the transaction
			// side is read; with neither, both fields stay null.
			if (node["TxnType"] != null || node["TxnID"] != null)
			{
				newORCurrentWindow._txnTypeID = Ability.QbfcNet.QbfcNet13.TxnTypeID.FromXml(node);
				newORCurrentWindow._orType = ENORCurrentWindow.orcwTxnTypeID;
			}
			else if (node["ListType"] != null || node["ListID"] != null)
			{
				newORCurrentWindow._listTypeID = Ability.QbfcNet.QbfcNet13.ListTypeID.FromXml(node);
				newORCurrentWindow._orType = ENORCurrentWindow.orcwListTypeID;
			}
			return newORCurrentWindow;
		}

		public virtual ENORCurrentWindow ortype{get { return _orType; }}
	}
}
