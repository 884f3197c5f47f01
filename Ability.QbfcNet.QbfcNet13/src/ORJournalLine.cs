/*
 * Holds a journal debit line or credit line and converts it to and from XML. Unlike the other
 * choice types, FromXml looks at the name of the node it is given rather than at its children. The
 * caller therefore passes the JournalDebitLine or JournalCreditLine element itself.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORJournalLine : IORJournalLine, IQBBase
	{
		private JournalDebitLine _journalDebitLine;
		private JournalCreditLine _journalCreditLine;
		private ENORJournalLine _orType;

		private ObjectType _type = new ObjectType(typeof(ORJournalLine));

		internal ORJournalLine (bool init)
		{
			if (!init) return;

			_journalDebitLine = new JournalDebitLine(true);
			_journalCreditLine = new JournalCreditLine(true);
		}

		#region IORJournalLine

		public	IObjectType	Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("JournalDebitLine")]	// Body
		public	IJournalDebitLine	JournalDebitLine { get { return _journalDebitLine; } }

		[System.Xml.Serialization.XmlElement("JournalCreditLine")]	// Body
		public	IJournalCreditLine	JournalCreditLine { get { return _journalCreditLine; } }

		public	virtual ENORJournalLine ortype { get { return _orType; } }

		#endregion

		internal void ToXml (System.Xml.XmlNode parent)
		{
			var _journalDebitLine = this._journalDebitLine;
			if (_journalDebitLine != null)
			{
				var el = parent.OwnerDocument.CreateElement("JournalDebitLine");
				_journalDebitLine.ToXml(el);
				// The element is appended only when the line wrote children into it; after the
				// init constructor both lines exist, so both may be written.
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}

			var _journalCreditLine = this._journalCreditLine;
			if (_journalCreditLine != null)
			{
				var el = parent.OwnerDocument.CreateElement("JournalCreditLine");
				_journalCreditLine.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
		}

		internal static ORJournalLine FromXml (System.Xml.XmlNode node)
		{
			var obj = new ORJournalLine(false);

			// A node with neither name leaves both fields null and ortype at its default value.
			if (node.Name == "JournalDebitLine") { obj._journalDebitLine = QbfcNet13.JournalDebitLine.FromXml(node); obj._orType = ENORJournalLine.orjlJournalDebitLine; }
			if (node.Name == "JournalCreditLine") { obj._journalCreditLine = QbfcNet13.JournalCreditLine.FromXml(node); obj._orType = ENORJournalLine.orjlJournalCreditLine; }
			return obj;
		}
	}
}
