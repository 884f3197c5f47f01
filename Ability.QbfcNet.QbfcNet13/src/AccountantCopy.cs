/*
 * Holds two optional values, AccountantCopyExists and DividingDate, and converts them to and from
 * child elements of a qbXML node. With init true both value objects are created up front. FromXml
 * creates only those whose element is present, so either field can stay null, and ToXml allows for
 * that.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class AccountantCopy : IAccountantCopy, IQBBase
    {
        QBBoolType _accountantCopyExists;
        QBDateType _dividingDate;
        ObjectType _type = new ObjectType(typeof(AccountantCopy));

        /// <summary>
        /// When init is false both fields stay null, and FromXml then fills only the ones whose
        /// elements it finds.
        /// </summary>
        internal AccountantCopy(bool init)
        {
            if (init)
            {
                _accountantCopyExists = new QBBoolType(true);
                _dividingDate = new QBDateType(true);
            }
        }

        public IObjectType Type
        {
            get { return _type; }
        }
        
        [XmlElement("AccountantCopyExists")]
        public IQBBoolType AccountantCopyExists
        {
            get { return _accountantCopyExists; }
        }
        
        [XmlElement("DividingDate")]
        public IQBDateType DividingDate
        {
            get { return _dividingDate; }
        }
        
        /// <summary>
        /// Writes only the fields that have been set, always with AccountantCopyExists first and
        /// DividingDate second, so the element order stays fixed no matter the order the values
        /// were assigned. A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // AccountantCopyExists
            if (_accountantCopyExists != null && _accountantCopyExists.IsSet())
            {
                XmlElement field = parent.OwnerDocument.CreateElement("AccountantCopyExists");
                string fieldValue = _accountantCopyExists.ToXmlString();
                // A null string still leaves an empty element appended, so a set value always
                // produces its element.
                if (fieldValue != null)
                    field.InnerText = fieldValue;
                parent.AppendChild(field);
            }
            // DividingDate
            if (_dividingDate != null && _dividingDate.IsSet())
            {
                XmlElement field = parent.OwnerDocument.CreateElement("DividingDate");
                string fieldValue = _dividingDate.ToXmlString();
                if (fieldValue != null)
                    field.InnerText = fieldValue;
                parent.AppendChild(field);
            }
        }

        /// <summary>
        /// An absent element leaves its field null rather than creating an unset value, so a later
        /// ToXml skips that field.
        /// </summary>
        internal static AccountantCopy FromXml(XmlNode node)
        {
            AccountantCopy obj = new AccountantCopy(false);
            // AccountantCopyExists
            {
                // The indexer returns the first direct child element with exactly this name, or
                // null; deeper descendants are not searched.
                XmlElement field = node["AccountantCopyExists"];
                if (field != null)
                {
                    obj._accountantCopyExists = new QBBoolType(false);
                    // An empty element yields an empty InnerText string, which is passed to
                    // SetAsString unchanged.
                    obj._accountantCopyExists.SetAsString(field.InnerText);
                }
            }
            // DividingDate
            {
                XmlElement field = node["DividingDate"];
                if (field != null)
                {
                    obj._dividingDate = new QBDateType(false);
                    obj._dividingDate.SetAsString(field.InnerText);
                }
            }
            return obj;
        }

    }
}
