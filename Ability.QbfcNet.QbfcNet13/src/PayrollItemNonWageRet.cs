/*
 * Maps one non-wage payroll item record between XML and typed fields: seven scalar values plus two
 * account references. FromXml starts from an instance whose fields are all null and creates only
 * those whose element is present, so a getter returns null for anything the source lacked. ToXml
 * walks the fields in declaration order. It emits one child per present, set scalar and one
 * wrapper per reference that wrote content, so the order of its blocks fixes the element order of
 * the output. Scalars pass through SetAsString and ToXmlString, and references through
 * QBBaseRef.FromXml and ToXml.
 */
using Ability.QbfcNet.QbfcHelper;
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13
{
    public class PayrollItemNonWageRet : IPayrollItemNonWageRet
    {

        private QBIDType _listID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBBoolType _isActive;
        private QBENNonWageTypeType _nonWageType;
        private QBBaseRef _expenseAccountRef;
        private QBBaseRef _liabilityAccountRef;
        private ObjectType _type = new ObjectType(typeof(PayrollItemNonWageRet));

        /// <summary>
        /// With init true every field gets a fresh value object, as for a record built in code.
        /// With false all fields stay null for FromXml to fill selectively.
        /// </summary>
        internal PayrollItemNonWageRet(bool init)
        {
            if (!init)
                return;
            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _nonWageType = new QBENNonWageTypeType(true);
            _expenseAccountRef = new QBBaseRef(true);
            _liabilityAccountRef = new QBBaseRef(true);
            
        }

        /// <summary>
        /// Each getter returns the stored object itself and has no setter, so a field can only be
        /// replaced from inside this class, as FromXml does.
        /// </summary>
        public IObjectType Type { get { return _type; } }

        /// <summary>
        /// These attribute names match the literal strings in ToXml and FromXml. Those methods use
        /// the literals and never read the attributes, so renaming one does not rename the other.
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

        [XmlElementAttribute("NonWageType")]
        public IQBENNonWageTypeType NonWageType { get { return _nonWageType; } }

        [XmlElementAttribute("ExpenseAccountRef")]
        public IQBBaseRef ExpenseAccountRef { get { return _expenseAccountRef; } }

        [XmlElementAttribute("LiabilityAccountRef")]
        public IQBBaseRef LiabilityAccountRef { get { return _liabilityAccountRef; } }

        /// <summary>
        /// Creates children through parent.OwnerDocument, so parent must be a node inside a
        /// document; an XmlDocument passed directly has a null OwnerDocument.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            // A field left null by FromXml is skipped.
            if (_listID != null && _listID.IsSet())
            {
                // If a set value's ToXmlString returns null, the text is left unassigned but the
                // element is still appended, giving an empty ListID element.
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
            // NonWageType is written before both references, so it precedes ExpenseAccountRef and
            // LiabilityAccountRef in the output.
            if (_nonWageType != null && _nonWageType.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("NonWageType");
                string sValue = _nonWageType.ToXmlString();
                if (sValue != null)
                    child.InnerText = sValue;
                parent.AppendChild(child);
            }
            // References are null-checked, like the scalar fields, and are appended only if they
            // wrote at least one child. This means an unset reference adds no empty element.
            if (_expenseAccountRef != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("ExpenseAccountRef");
                _expenseAccountRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (_liabilityAccountRef != null)
            {
                // LiabilityAccountRef is written last, following field order, and uses the same
                // keep-only-if-filled check as ExpenseAccountRef.
                XmlElement child = parent.OwnerDocument.CreateElement("LiabilityAccountRef");
                _liabilityAccountRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

        }

        /// <summary>
        /// Looks up each known child by name and ignores any other children. The node's own element
        /// name is not checked, so any element with matching children can be read.
        /// </summary>
        internal static PayrollItemNonWageRet FromXml(XmlNode node)
        {
            PayrollItemNonWageRet obj = new PayrollItemNonWageRet(false);
            // A missing element leaves the field null. An element that is present but empty still
            // creates the value object and passes it an empty string.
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
            XmlNode nonWageTypeNode = node["NonWageType"];
            if (nonWageTypeNode != null)
            {
                obj._nonWageType = new QBENNonWageTypeType(false);
                obj._nonWageType.SetAsString(nonWageTypeNode.InnerText);
            }
            // Each lookup is independent of the others, so the order of children in the source XML
            // does not matter when reading.
            XmlNode expenseAccountRefNode = node["ExpenseAccountRef"];
            if (expenseAccountRefNode != null)
            {
                // Unlike the scalars, a reference is built by QBBaseRef.FromXml from the whole
                // element rather than from its InnerText.
                obj._expenseAccountRef = QBBaseRef.FromXml(expenseAccountRefNode);
            }
            XmlNode liabilityAccountRefNode = node["LiabilityAccountRef"];
            if (liabilityAccountRefNode != null)
            {
                obj._liabilityAccountRef = QBBaseRef.FromXml(liabilityAccountRefNode);
            }

            return obj;
        }

    }
}
