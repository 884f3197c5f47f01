/*
 * Holds the accounting preference flags, the class assignment choice and the closing date, and
 * maps them to and from XML. ToXml appends elements in declaration order, skipping any field that
 * is null or not set, and FromXml fills a fresh instance built with the false flag, creating a
 * wrapper only for each child element it finds. Values absent on input therefore stay null and
 * produce no element on output.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <inheritdoc cref="IAccountingPreferences"/>
    public class AccountingPreferences : IAccountingPreferences
    {
        /// <inheritdoc />
        [XmlElement("IsUsingAccountNumbers")]
        public IQBBoolType IsUsingAccountNumbers => _isUsingAccountNumbers;
        /// <inheritdoc />
        [XmlElement("IsRequiringAccounts")]
        public IQBBoolType IsRequiringAccounts => _isRequiringAccounts;
        /// <inheritdoc />
        [XmlElement("IsUsingClassTracking")]
        public IQBBoolType IsUsingClassTracking => _isUsingClassTracking;
        /// <inheritdoc />
        [XmlElement("AssignClassesTo")]
        public IQBENAssignClassesToType AssignClassesTo => _assignClassesTo;
        /// <inheritdoc />
        [XmlElement("IsUsingAuditTrail")]
        public IQBBoolType IsUsingAuditTrail => _isUsingAuditTrail;
        /// <inheritdoc />
        [XmlElement("IsAssigningJournalEntryNumbers")]
        public IQBBoolType IsAssigningJournalEntryNumbers => _isAssigningJournalEntryNumbers;
        /// <inheritdoc />
        [XmlElement("ClosingDate")]
        public IQBDateType ClosingDate => _closingDate;

        /// <inheritdoc />
        public IObjectType Type => _type;

        /// <summary>
        /// Backing fields for the properties; each stays null when built with the false flag until
        /// FromXml sees the matching element, and the getters return them as they are, null
        /// included.
        /// </summary>
        private QBBoolType _isUsingAccountNumbers;
        private QBBoolType _isRequiringAccounts;
        private QBBoolType _isUsingClassTracking;
        private QBENAssignClassesToType _assignClassesTo;
        private QBBoolType _isUsingAuditTrail;
        private QBBoolType _isAssigningJournalEntryNumbers;
        private QBDateType _closingDate;
        /// <summary>
        /// Type descriptor created per instance, pointing at this class.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(AccountingPreferences));

        /// <summary>
        /// With init true all seven wrappers are created so a caller can set values before ToXml;
        /// with false they stay null.
        /// </summary>
        internal AccountingPreferences(bool init)
        {
            if (!init)
                return;

            _isUsingAccountNumbers = new QBBoolType(init);
            _isRequiringAccounts = new QBBoolType(init);
            _isUsingClassTracking = new QBBoolType(init);
            _assignClassesTo = new QBENAssignClassesToType(init);
            _isUsingAuditTrail = new QBBoolType(init);
            _isAssigningJournalEntryNumbers = new QBBoolType(init);
            _closingDate = new QBDateType(init);
        }

        /// <summary>
        /// Writes the preference elements as children of parent, which must belong to a document
        /// because OwnerDocument is null for an XmlDocument itself and CreateElement would then
        /// fail. Element order follows the field order, so reordering these blocks changes the
        /// output order.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // output object
            if (_isUsingAccountNumbers != null && _isUsingAccountNumbers.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("IsUsingAccountNumbers");
                var val = _isUsingAccountNumbers.ToXmlString();
                // When ToXmlString returns null the element is still appended with no text, so
                // IsSet alone decides whether IsUsingAccountNumbers appears.
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_isRequiringAccounts != null && _isRequiringAccounts.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("IsRequiringAccounts");
                var val = _isRequiringAccounts.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_isUsingClassTracking != null && _isUsingClassTracking.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("IsUsingClassTracking");
                var val = _isUsingClassTracking.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_assignClassesTo != null && _assignClassesTo.IsSet())
            {
                // The enum wrapper goes through the same set check and string conversion as the
                // boolean fields.
                var node = parent.OwnerDocument.CreateElement("AssignClassesTo");
                var val = _assignClassesTo.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_isUsingAuditTrail != null && _isUsingAuditTrail.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("IsUsingAuditTrail");
                var val = _isUsingAuditTrail.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_isAssigningJournalEntryNumbers != null && _isAssigningJournalEntryNumbers.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("IsAssigningJournalEntryNumbers");
                var val = _isAssigningJournalEntryNumbers.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }

            // output object
            if (_closingDate != null && _closingDate.IsSet())
            {
                // ClosingDate is written last; with only it and IsUsingAuditTrail set, the output
                // holds IsUsingAuditTrail followed by ClosingDate.
                var node = parent.OwnerDocument.CreateElement("ClosingDate");
                var val = _closingDate.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
        }

		/// <summary>
		/// Builds an instance from a preferences element by looking up each known child by name;
		/// unknown children are ignored, and input order does not matter since each lookup searches
		/// independently.
		/// </summary>
		static internal AccountingPreferences FromXml(XmlNode node)
        {
            var obj = new AccountingPreferences(false);

            // The indexer yields the first child element with this name or null, so a repeated
            // element after the first is ignored.
            var xmlNode1 = node["IsUsingAccountNumbers"];
            if(xmlNode1 is XmlNode xn1)
            {
                obj._isUsingAccountNumbers = new QBBoolType(false);
                // InnerText joins all descendant text, and an empty element passes an empty string
                // to SetAsString rather than leaving the field null.
                obj._isUsingAccountNumbers.SetAsString(xn1.InnerText);
            }

            var xmlNode2 = node["IsRequiringAccounts"];
            if(xmlNode2 is XmlNode xn2)
            {
                obj._isRequiringAccounts = new QBBoolType(false);
                obj._isRequiringAccounts.SetAsString(xn2.InnerText);
            }

            var xmlNode3 = node["IsUsingClassTracking"];
            if(xmlNode3 is XmlNode xn3)
            {
                obj._isUsingClassTracking = new QBBoolType(false);
                obj._isUsingClassTracking.SetAsString(xn3.InnerText);
            }

            var xmlNode4 = node["AssignClassesTo"];
            if(xmlNode4 is XmlNode xn4)
            {
                obj._assignClassesTo = new QBENAssignClassesToType(false);
                obj._assignClassesTo.SetAsString(xn4.InnerText);
            }

            var xmlNode5 = node["IsUsingAuditTrail"];
            if(xmlNode5 is XmlNode xn5)
            {
                obj._isUsingAuditTrail = new QBBoolType(false);
                obj._isUsingAuditTrail.SetAsString(xn5.InnerText);
            }

            var xmlNode6 = node["IsAssigningJournalEntryNumbers"];
            if(xmlNode6 is XmlNode xn6)
            {
                obj._isAssigningJournalEntryNumbers = new QBBoolType(false);
                obj._isAssigningJournalEntryNumbers.SetAsString(xn6.InnerText);
            }

            var xmlNode7 = node["ClosingDate"];
            if(xmlNode7 is XmlNode xn7)
            {
                // ClosingDate gets its own date wrapper and, like the others, stays null when the
                // element is missing.
                obj._closingDate = new QBDateType(false);
                obj._closingDate.SetAsString(xn7.InnerText);
            }

            return obj;
        }
	}
}
