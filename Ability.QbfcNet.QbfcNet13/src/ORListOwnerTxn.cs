/*
 * Holds one choice among three identifiers (a list ID, an owner GUID and a transaction ID) and
 * moves it between objects and XML. FromXml starts from an instance with no branches, creates a
 * field only for each child element it finds, and records the last one found in ortype. ToXml
 * writes back every branch that is non-null and set, in the order ListID, OwnerID, TxnID, without
 * looking at ortype.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// OR element (C#), used by ORListOwnerTxn.
	/// </summary>
	public class ORListOwnerTxn : IORListOwnerTxn, IQBBase
	{
		/// <summary>
		/// With init true every branch gets an empty value object, so callers can fill any of them
		/// through the getters; with false all stay null, which is how FromXml marks absent
		/// branches.
		/// </summary>
		internal ORListOwnerTxn (bool init)
		{
			if (!init) return;
			_listID = new QBIDType (true);
			_ownerID = new QBGUIDType (true);
			_txnID = new QBIDType (true);
		}

		private QBIDType
			_listID;
		private QBGUIDType
			_ownerID;
		private QBIDType
			_txnID;
		
		/// <summary>
		/// Keeps the enum's default value when FromXml finds none of the three elements, or when
		/// the instance comes from the constructor alone.
		/// </summary>
		private ENORListOwnerTxn
			_orType;

		private ObjectType _type = new ObjectType (typeof (ORListOwnerTxn));

		#region IORListOwnerTxn Members

		public IObjectType			Type			{ get { return _type; } }

		/// <summary>
		/// "ListID". (Get only.)
		/// </summary>
		[XmlElement ("ListID")]
		public IQBIDType ListID					{ get { return _listID; } }
		/// <summary>
		/// "OwnerID". (Get only.)
		/// </summary>
		[XmlElement ("OwnerID")]
		public IQBGUIDType OwnerID					{ get { return _ownerID; } }
		/// <summary>
		/// "TxnID". (Get only.)
		/// </summary>
		[XmlElement ("TxnID")]
		public IQBIDType TxnID					{ get { return _txnID; } }

		#endregion

		/// <summary>
		///  Determines which structure is being used, and thereby how to handle this data.
		///  <returns><c>ENORListOwnerTxn.orlotListID</c> or    <c>ENORListOwnerTxn.orlotOwnerID</c> or    <c>ENORListOwnerTxn.orlotTxnID</c></returns>
		/// </summary>
		public virtual		ENORListOwnerTxn			ortype				{ get { return _orType; } }

		internal void		ToXml			(XmlNode parent)
		{
			// A field left null by FromXml is skipped.
			if (_listID != null && _listID.IsSet ())
			{
				// The element is written even when ToXmlString returns null; it is then left with
				// no text.
				XmlElement el = parent.OwnerDocument.CreateElement ("ListID");
				string str = _listID.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
			if (_ownerID != null && _ownerID.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("OwnerID");
				string str = _ownerID.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
			if (_txnID != null && _txnID.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("TxnID");
				string str = _txnID.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
		}

		internal static ORListOwnerTxn 				FromXml					(XmlNode node)
		{
			ORListOwnerTxn t = new ORListOwnerTxn (false);
			{
				XmlNode n;
				// The indexer returns the first child element named ListID, or null when there is
				// none.
				n = node["ListID"];
				if (n != null)
				{
					t._listID = new QBIDType (false);
					t._listID.SetAsString (n.InnerText);
					t._orType = ENORListOwnerTxn.orlotListID;
				}
			}
			{
				XmlNode n;
				n = node["OwnerID"];
				if (n != null)
				{
					t._ownerID = new QBGUIDType (false);
					t._ownerID.SetAsString (n.InnerText);
					t._orType = ENORListOwnerTxn.orlotOwnerID;
				}
			}
			{
				XmlNode n;
				n = node["TxnID"];
				if (n != null)
				{
					t._txnID = new QBIDType (false);
					t._txnID.SetAsString (n.InnerText);
					// Checks run in the order ListID, OwnerID, TxnID and each match overwrites
					// _orType, so a node holding both ListID and TxnID reports orlotTxnID while
					// both fields stay filled.
					t._orType = ENORListOwnerTxn.orlotTxnID;
				}
			}
			return t;
		}
	}
}
