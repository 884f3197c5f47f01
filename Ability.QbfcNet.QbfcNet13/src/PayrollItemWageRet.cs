/*
 * Converts a wage payroll item record between XML and typed fields: seven scalar values and one
 * expense account reference. FromXml creates an instance with every field null and builds only the
 * fields whose element appears. ToXml writes back, in declaration order, each scalar that is
 * present and set and the reference if it produced any content. A record read by FromXml and
 * written by ToXml therefore contains only elements that were both present and reported as set.
 */
using Ability.QbfcNet.QbfcHelper;
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13
{
    public class PayrollItemWageRet : IPayrollItemWageRet
    {

        private QBIDType _listID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBBoolType _isActive;
        private QBENWageTypeType _wageType;
        private QBBaseRef _expenseAccountRef;
        private ObjectType _type = new ObjectType(typeof(PayrollItemWageRet));

        /// <summary>
        /// init true fills every field with a new value object. init false leaves them null, and
        /// FromXml uses it so that absent elements map to null properties.
        /// </summary>
        internal PayrollItemWageRet(bool init)
        {
            if (!init)
                return;
            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _wageType = new QBENWageTypeType(true);
            _expenseAccountRef = new QBBaseRef(true);
            
        }

        /// <summary>
        /// The getters return the stored field objects, and null for any field FromXml did not
        /// create.
        /// </summary>
        public IObjectType Type { get { return _type; } }

        /// <summary>
        /// The attribute name duplicates the literal "ListID" in ToXml and FromXml; those methods
        /// do not consult the attribute.
        /// </summary>
        [XmlElementAttribute("ListID")]
        public IQBIDType ListID { get { return _listID; } }

        [XmlElementAttribute("TimeCreated")]
        public IQBDateTimeType TimeCreated { get { return _timeCreated; } }

        [XmlElementAttribute("TimeModified")]
        public IQBDateTimeType TimeModified { get { return _timeModified; } }

        [XmlElementAttribute("EditSequence")]
        public IQBStringType EditSequence { get { return _editSequence; } }

        [XmlElementAttribute("Name")]
        public IQBStringType Name { get { return _name; } }

        [XmlElementAttribute("IsActive")]
        public IQBBoolType IsActive { get { return _isActive; } }

        [XmlElementAttribute("WageType")]
        public IQBENWageTypeType WageType { get { return _wageType; } }

        [XmlElementAttribute("ExpenseAccountRef")]
        public IQBBaseRef ExpenseAccountRef { get { return _expenseAccountRef; } }

        /// <summary>
        /// parent must belong to a document, because each child is created by parent.OwnerDocument.
        /// Elements are appended after any children parent already has.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            // A field left null by FromXml is skipped.
            if (_listID != null && _listID.IsSet())
            {
                // When ToXmlString returns null the element is still appended, just without text.
                XmlElement child = parent.OwnerDocument.CreateElement("ListID");
                string sValue = _listID.ToXmlString();
                if (sValue != null)
                    child.InnerText = sValue;
                parent.AppendChild(child);
            }
            if (_timeCreated != null && _timeCreated.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("TimeCreated");
                string sValue = _timeCreated.ToXmlString();
                if (sValue != null)
                    child.InnerText = sValue;
                parent.AppendChild(child);
            }
            if (_timeModified != null && _timeModified.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("TimeModified");
                string sValue = _timeModified.ToXmlString();
                if (sValue != null)
                    child.InnerText = sValue;
                parent.AppendChild(child);
            }
            if (_editSequence != null && _editSequence.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("EditSequence");
                string sValue = _editSequence.ToXmlString();
                if (sValue != null)
                    child.InnerText = sValue;
                parent.AppendChild(child);
            }
            if (_name != null && _name.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("Name");
                string sValue = _name.ToXmlString();
                if (sValue != null)
                    child.InnerText = sValue;
                parent.AppendChild(child);
            }
            if (_isActive != null && _isActive.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("IsActive");
                string sValue = _isActive.ToXmlString();
                if (sValue != null)
                    child.InnerText = sValue;
                parent.AppendChild(child);
            }
            // WageType is the last scalar, so it comes right before ExpenseAccountRef in the
            // output.
            if (_wageType != null && _wageType.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("WageType");
                string sValue = _wageType.ToXmlString();
                if (sValue != null)
                    child.InnerText = sValue;
                parent.AppendChild(child);
            }
            // The reference writes into a detached wrapper first. Only a wrapper that received
            // children is appended, so an unset reference leaves no ExpenseAccountRef element.
            if (_expenseAccountRef != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("ExpenseAccountRef");
                _expenseAccountRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

        }

        /// <summary>
        /// Reads only the eight known child names and ignores any other children of node.
        /// </summary>
        internal static PayrollItemWageRet FromXml(XmlNode node)
        {
            PayrollItemWageRet obj = new PayrollItemWageRet(false);
            // The indexer returns the first matching child element, so a repeated ListID keeps
            // only its first value.
            XmlNode listIDNode = node["ListID"];
            if (listIDNode != null)
            {
                obj._listID = new QBIDType(false);
                obj._listID.SetAsString(listIDNode.InnerText);
            }
            XmlNode timeCreatedNode = node["TimeCreated"];
            if (timeCreatedNode != null)
            {
                obj._timeCreated = new QBDateTimeType(false);
                obj._timeCreated.SetAsString(timeCreatedNode.InnerText);
            }
            XmlNode timeModifiedNode = node["TimeModified"];
            if (timeModifiedNode != null)
            {
                obj._timeModified = new QBDateTimeType(false);
                obj._timeModified.SetAsString(timeModifiedNode.InnerText);
            }
            XmlNode editSequenceNode = node["EditSequence"];
            if (editSequenceNode != null)
            {
                obj._editSequence = new QBStringType(false);
                obj._editSequence.SetAsString(editSequenceNode.InnerText);
            }
            XmlNode nameNode = node["Name"];
            if (nameNode != null)
            {
                obj._name = new QBStringType(false);
                obj._name.SetAsString(nameNode.InnerText);
            }
            XmlNode isActiveNode = node["IsActive"];
            if (isActiveNode != null)
            {
                obj._isActive = new QBBoolType(false);
                obj._isActive.SetAsString(isActiveNode.InnerText);
            }
            // An empty WageType element still creates the value and passes an empty string to
            // SetAsString; only a missing element leaves the field null.
            XmlNode wageTypeNode = node["WageType"];
            if (wageTypeNode != null)
            {
                obj._wageType = new QBENWageTypeType(false);
                obj._wageType.SetAsString(wageTypeNode.InnerText);
            }
            XmlNode expenseAccountRefNode = node["ExpenseAccountRef"];
            if (expenseAccountRefNode != null)
            {
                // The reference is parsed from the whole element by QBBaseRef.FromXml, not from
                // its text.
                obj._expenseAccountRef = QBBaseRef.FromXml(expenseAccountRefNode);
            }

            return obj;
        }

    }
}
