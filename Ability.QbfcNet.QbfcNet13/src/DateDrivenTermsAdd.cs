/*
 * Holds the fields of a date-driven terms add request and converts them to and from XML elements.
 * Each scalar field is a wrapper that reports whether it is set, and a null field means the value
 * is absent. With init true, the constructor fills every field with empty wrappers that callers
 * set through the interface getters. FromXml starts from init false and creates only the fields
 * whose elements appear, so ToXml writes back only what was read or set. IncludeRetElement strings
 * are kept as a list rather than a single value.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    public class DateDrivenTermsAdd : IDateDrivenTermsAdd, Ability.QbfcNet.QbfcNet13.IQBBase {
        private QBStringType _name;
        private QBBoolType _isActive;
        private QBIntType _dayOfMonthDue;
        private QBIntType _dueNextMonthDays;
        private QBIntType _discountDayOfMonth;
        private QBPercentType _discountPct;
        private BSTRList _includeRetElementList;
        /// <summary>
        /// Built once per instance from this class's own System.Type and returned unchanged by the
        /// Type property.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(Ability.QbfcNet.QbfcNet13.DateDrivenTermsAdd));
        /// <summary>
        /// With init true every field gets a fresh wrapper, so the interface getters never return
        /// null. With init false all fields stay null, and FromXml relies on that to record which
        /// elements were not present.
        /// </summary>
        internal DateDrivenTermsAdd(bool init) {
            if ((init == true)) {
                _name = new QBStringType(true);
                _isActive = new QBBoolType(true);
                _dayOfMonthDue = new QBIntType(true);
                _dueNextMonthDays = new QBIntType(true);
                _discountDayOfMonth = new QBIntType(true);
                _discountPct = new QBPercentType(true);
                _includeRetElementList = new BSTRList(true);
            }
        }

        public Ability.QbfcNet.QbfcNet13.IObjectType Type {
            get {
                return this._type;
            }
        }

        /// <summary>
        /// The getters return the wrapper itself, so a value set through it shows up in the next
        /// ToXml call.
        /// </summary>
        [XmlElement("Name")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType Name {
            get {
                return this._name;
            }
        }

        [XmlElement("IsActive")]
        public Ability.QbfcNet.QbfcNet13.IQBBoolType IsActive {
            get {
                return this._isActive;
            }
        }

        [XmlElement("DayOfMonthDue")]
        public Ability.QbfcNet.QbfcNet13.IQBIntType DayOfMonthDue {
            get {
                return this._dayOfMonthDue;
            }
        }

        [XmlElement("DueNextMonthDays")]
        public Ability.QbfcNet.QbfcNet13.IQBIntType DueNextMonthDays {
            get {
                return this._dueNextMonthDays;
            }
        }

        [XmlElement("DiscountDayOfMonth")]
        public Ability.QbfcNet.QbfcNet13.IQBIntType DiscountDayOfMonth {
            get {
                return this._discountDayOfMonth;
            }
        }

        [XmlElement("DiscountPct")]
        public Ability.QbfcNet.QbfcNet13.IQBPercentType DiscountPct {
            get {
                return this._discountPct;
            }
        }

        /// <summary>
        /// Exposes the list instance itself. Each string added to it becomes one IncludeRetElement
        /// element, in list order.
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList {
            get {
                return this._includeRetElementList;
            }
        }

        /// <summary>
        /// Child elements are appended in the fixed order of the blocks below, so reordering the
        /// blocks reorders the output XML.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            // A scalar field left null by FromXml is treated as unset and produces no element.
            if (((this._name != null) && this._name.IsSet())) {
                XmlElement nodeName = parent.OwnerDocument.CreateElement("Name");
                string valueName = this._name.ToXmlString();
                // If a wrapper reports set but yields a null string, the element is still
                // appended, only without text.
                if ((valueName != null)) {
                    nodeName.InnerText = valueName;
                }
                parent.AppendChild(nodeName);
            }
            if (((this._isActive != null) && this._isActive.IsSet())) {
                XmlElement nodeIsActive = parent.OwnerDocument.CreateElement("IsActive");
                string valueIsActive = this._isActive.ToXmlString();
                if ((valueIsActive != null)) {
                    nodeIsActive.InnerText = valueIsActive;
                }
                parent.AppendChild(nodeIsActive);
            }
            if (((this._dayOfMonthDue != null) && this._dayOfMonthDue.IsSet())) {
                XmlElement nodeDayOfMonthDue = parent.OwnerDocument.CreateElement("DayOfMonthDue");
                string valueDayOfMonthDue = this._dayOfMonthDue.ToXmlString();
                if ((valueDayOfMonthDue != null)) {
                    nodeDayOfMonthDue.InnerText = valueDayOfMonthDue;
                }
                parent.AppendChild(nodeDayOfMonthDue);
            }
            if (((this._dueNextMonthDays != null) && this._dueNextMonthDays.IsSet())) {
                XmlElement nodeDueNextMonthDays = parent.OwnerDocument.CreateElement("DueNextMonthDays");
                string valueDueNextMonthDays = this._dueNextMonthDays.ToXmlString();
                if ((valueDueNextMonthDays != null)) {
                    nodeDueNextMonthDays.InnerText = valueDueNextMonthDays;
                }
                parent.AppendChild(nodeDueNextMonthDays);
            }
            if (((this._discountDayOfMonth != null) && this._discountDayOfMonth.IsSet())) {
                XmlElement nodeDiscountDayOfMonth = parent.OwnerDocument.CreateElement("DiscountDayOfMonth");
                string valueDiscountDayOfMonth = this._discountDayOfMonth.ToXmlString();
                if ((valueDiscountDayOfMonth != null)) {
                    nodeDiscountDayOfMonth.InnerText = valueDiscountDayOfMonth;
                }
                parent.AppendChild(nodeDiscountDayOfMonth);
            }
            if (((this._discountPct != null) && this._discountPct.IsSet())) {
                XmlElement nodeDiscountPct = parent.OwnerDocument.CreateElement("DiscountPct");
                string valueDiscountPct = this._discountPct.ToXmlString();
                if ((valueDiscountPct != null)) {
                    nodeDiscountPct.InnerText = valueDiscountPct;
                }
                parent.AppendChild(nodeDiscountPct);
            }
            // The list has no set check. Every entry produces an element, and an empty list
            // produces none.
            if ((this._includeRetElementList != null)) {
                foreach (string includeRetElementValue in this._includeRetElementList) {
                    XmlElement nodeIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // Each IncludeRetElement is appended to the parent's own parent, as a sibling
                    // of the node passed in. Parent must therefore already be attached to a node,
                    // or this line throws as soon as the list has an entry.
                    parent.ParentNode.AppendChild(nodeIncludeRetElement);
                    nodeIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElementValue.ToString()));
                }
            }
        }

        /// <summary>
        /// For each scalar, the first child element of that name is read through InnerText and
        /// handed to the wrapper's SetAsString. Any element that is not found leaves its field
        /// null.
        /// </summary>
        internal static Ability.QbfcNet.QbfcNet13.DateDrivenTermsAdd FromXml(XmlNode node) 
        {
            Ability.QbfcNet.QbfcNet13.DateDrivenTermsAdd dateDrivenTermsAddNet = new Ability.QbfcNet.QbfcNet13.DateDrivenTermsAdd(false);
            // The indexer returns only the first matching child element, so any repeated Name
            // element after the first is ignored.
            XmlNode nodeName = node["Name"];
            if ((nodeName != null)) {
                dateDrivenTermsAddNet._name = new QBStringType(false);
                dateDrivenTermsAddNet._name.SetAsString(nodeName.InnerText);
            }
            XmlNode nodeIsActive = node["IsActive"];
            if ((nodeIsActive != null)) {
                dateDrivenTermsAddNet._isActive = new QBBoolType(false);
                dateDrivenTermsAddNet._isActive.SetAsString(nodeIsActive.InnerText);
            }
            XmlNode nodeDayOfMonthDue = node["DayOfMonthDue"];
            if ((nodeDayOfMonthDue != null)) {
                dateDrivenTermsAddNet._dayOfMonthDue = new QBIntType(false);
                dateDrivenTermsAddNet._dayOfMonthDue.SetAsString(nodeDayOfMonthDue.InnerText);
            }
            XmlNode nodeDueNextMonthDays = node["DueNextMonthDays"];
            if ((nodeDueNextMonthDays != null)) {
                dateDrivenTermsAddNet._dueNextMonthDays = new QBIntType(false);
                dateDrivenTermsAddNet._dueNextMonthDays.SetAsString(nodeDueNextMonthDays.InnerText);
            }
            XmlNode nodeDiscountDayOfMonth = node["DiscountDayOfMonth"];
            if ((nodeDiscountDayOfMonth != null)) {
                dateDrivenTermsAddNet._discountDayOfMonth = new QBIntType(false);
                dateDrivenTermsAddNet._discountDayOfMonth.SetAsString(nodeDiscountDayOfMonth.InnerText);
            }
            XmlNode nodeDiscountPct = node["DiscountPct"];
            if ((nodeDiscountPct != null)) {
                dateDrivenTermsAddNet._discountPct = new QBPercentType(false);
                dateDrivenTermsAddNet._discountPct.SetAsString(nodeDiscountPct.InnerText);
            }
            // SelectNodes gathers every IncludeRetElement child in document order. The list is
            // created only when at least one exists, so with none the field stays null and ToXml
            // writes nothing for it. For example, two such children with texts A and B give the
            // two-entry list A, B.
            XmlNodeList nodeIncludeRetElementList = node.SelectNodes("IncludeRetElement");
            if (((nodeIncludeRetElementList != null) 
                        && (nodeIncludeRetElementList.Count > 0))) {
                dateDrivenTermsAddNet._includeRetElementList = new BSTRList(false);
                foreach (XmlNode nodeIncludeRetElement in nodeIncludeRetElementList) {
                    dateDrivenTermsAddNet._includeRetElementList.Add(nodeIncludeRetElement.InnerText);
                }
            }
            return dateDrivenTermsAddNet;
        }
    }
}
