/*
 * Holds one sick-time record as seven typed wrapper fields, one per QBXML element, and converts it
 * to and from XML. An object built with init true has every wrapper created so callers can fill
 * values through the getters. FromXml builds with init false and creates a wrapper only for each
 * child element it finds, so absent elements leave their property null. ToXml then writes back
 * only the fields that are non-null and report IsSet, always in the same fixed order, so callers
 * reading a parsed object must check each property for null first.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    ///     Qbfc representation of the QBXML type 'SickHours'.
    /// </summary>
    /// <remarks>
    ///     QBXML version: 13.0
    /// </remarks>
    public class SickHours
        : ISickHours
    {
        // fields directly mapping to QBXML elements
        private QBTimeIntervalType
            _hoursAvailable;

        /// <summary>
        /// Accrual period has its own wrapper type rather than a string; its text still goes in
        /// through SetAsString and out through ToXmlString like the other fields.
        /// </summary>
        private QBENAccrualPeriodType
            _accrualPeriod;

        private QBTimeIntervalType
            _hoursAccrued;

        private QBTimeIntervalType
            _maximumHours;

        private QBBoolType
            _isResettingHoursEachNewYear;

        private QBTimeIntervalType
            _hoursUsed;

        /// <summary>
        /// The one date-typed field; the other fields are time intervals, a bool and the accrual
        /// period.
        /// </summary>
        private QBDateType
            _accrualStartDate;

        private ObjectType _type =
            new ObjectType(typeof (SickHours));

        // constructs an object without any fields being set
        internal SickHours(bool init)
        {
            // With init false all seven fields stay null; FromXml relies on this so that an
            // element missing from the input stays null rather than becoming an empty wrapper.
            if (!init)
            {
                return;
            }
            // With init true every getter returns a wrapper instead of null, yet ToXml still skips
            // any wrapper whose IsSet is false.
            _hoursAvailable = new QBTimeIntervalType(true);
            _accrualPeriod = new QBENAccrualPeriodType(true);
            _hoursAccrued = new QBTimeIntervalType(true);
            _maximumHours = new QBTimeIntervalType(true);
            _isResettingHoursEachNewYear = new QBBoolType(true);
            _hoursUsed = new QBTimeIntervalType(true);
            _accrualStartDate = new QBDateType(true);
        }

        /// <summary>
        ///     Exposes additional type information of the current object, such
        ///     as obsolescence or Qbfc type of the element.
        /// </summary>
        public IObjectType Type
        {
            // The type descriptor is created at field initialisation, so it exists whichever value
            // of init the constructor got.
            get { return _type; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SickHours information.
        /// </summary>
        [XmlElement("HoursAvailable")]
        public IQBTimeIntervalType HoursAvailable
        {
            // Returns the field itself, so a value set through the returned interface is what
            // ToXml later writes; it is null on a parsed object whose input lacked HoursAvailable.
            get { return _hoursAvailable; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SickHours information.
        /// </summary>
        [XmlElement("AccrualPeriod")]
        public IQBENAccrualPeriodType AccrualPeriod
        {
            get { return _accrualPeriod; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SickHours information.
        /// </summary>
        [XmlElement("HoursAccrued")]
        public IQBTimeIntervalType HoursAccrued
        {
            get { return _hoursAccrued; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SickHours information.
        /// </summary>
        [XmlElement("MaximumHours")]
        public IQBTimeIntervalType MaximumHours
        {
            get { return _maximumHours; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SickHours information.
        /// </summary>
        [XmlElement("IsResettingHoursEachNewYear")]
        public IQBBoolType IsResettingHoursEachNewYear
        {
            get { return _isResettingHoursEachNewYear; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SickHours information.
        /// </summary>
        [XmlElement("HoursUsed")]
        public IQBTimeIntervalType HoursUsed
        {
            get { return _hoursUsed; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SickHours information.
        /// </summary>
        [XmlElement("AccrualStartDate")]
        public IQBDateType AccrualStartDate
        {
            get { return _accrualStartDate; }
        }

        /// <summary>
        /// Writes only the set fields, as children of parent, in this fixed order. A field left
        /// null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // The null test covers fields FromXml never created, and the IsSet test keeps wrappers
            // that hold no value out of the output.
            if (_hoursAvailable != null && _hoursAvailable.IsSet())
            {
                // Elements are created through parent.OwnerDocument, so parent must be a node that
                // belongs to a document.
                var elem = parent.OwnerDocument.CreateElement("HoursAvailable");

                string elemValue = _hoursAvailable.ToXmlString();
                // When ToXmlString gives null the element is still appended, just with no text,
                // producing an empty HoursAvailable element.
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                // AppendChild adds after any existing children, so the order of these blocks is
                // the element order in the output; moving a block reorders the XML.
                parent.AppendChild(elem);
            }
            if (_accrualPeriod != null && _accrualPeriod.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("AccrualPeriod");

                string elemValue = _accrualPeriod.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_hoursAccrued != null && _hoursAccrued.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("HoursAccrued");

                string elemValue = _hoursAccrued.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_maximumHours != null && _maximumHours.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("MaximumHours");

                string elemValue = _maximumHours.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_isResettingHoursEachNewYear != null && _isResettingHoursEachNewYear.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement(
                    "IsResettingHoursEachNewYear");

                string elemValue = _isResettingHoursEachNewYear.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_hoursUsed != null && _hoursUsed.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("HoursUsed");

                string elemValue = _hoursUsed.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_accrualStartDate != null && _accrualStartDate.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement(
                    "AccrualStartDate");

                string elemValue = _accrualStartDate.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
        }

        /// <summary>
        /// Each lookup by name takes the first child element with that name; repeats of the same
        /// name and children with other names are ignored.
        /// </summary>
        internal static SickHours FromXml(XmlNode node)
        {
            var obj = new SickHours(false);

            // For example, a node holding only HoursAvailable gives an object where that one field
            // is created and the other six stay null, so only HoursAvailable can be written back
            // by ToXml.
            var hoursAvailableNode = node["HoursAvailable"];
            if (hoursAvailableNode != null)
            {
                obj._hoursAvailable = new QBTimeIntervalType(false);
                // A present but empty element passes an empty string here, so the field exists
                // even though its text was empty.
                obj._hoursAvailable.SetAsString(
                    hoursAvailableNode.InnerText);
            }
            var accrualPeriodNode = node["AccrualPeriod"];
            if (accrualPeriodNode != null)
            {
                // Whatever parsing rules the accrual period type applies to this text decide what
                // AccrualPeriod later reports; nothing here checks the value.
                obj._accrualPeriod = new QBENAccrualPeriodType(false);
                obj._accrualPeriod.SetAsString(accrualPeriodNode.InnerText);
            }
            var hoursAccruedNode = node["HoursAccrued"];
            if (hoursAccruedNode != null)
            {
                obj._hoursAccrued = new QBTimeIntervalType(false);
                obj._hoursAccrued.SetAsString(hoursAccruedNode.InnerText);
            }
            var maximumHoursNode = node["MaximumHours"];
            if (maximumHoursNode != null)
            {
                obj._maximumHours = new QBTimeIntervalType(false);
                obj._maximumHours.SetAsString(maximumHoursNode.InnerText);
            }
            var isResettingHoursEachNewYearNode = node[
                "IsResettingHoursEachNewYear"];
            if (isResettingHoursEachNewYearNode != null)
            {
                // Bool text is handed to the wrapper unchanged; this method does no trimming or
                // case handling of its own.
                obj._isResettingHoursEachNewYear = new QBBoolType(false);
                obj._isResettingHoursEachNewYear.SetAsString(
                    isResettingHoursEachNewYearNode.InnerText);
            }
            var hoursUsedNode = node["HoursUsed"];
            if (hoursUsedNode != null)
            {
                obj._hoursUsed = new QBTimeIntervalType(false);
                obj._hoursUsed.SetAsString(hoursUsedNode.InnerText);
            }
            var accrualStartDateNode = node["AccrualStartDate"];
            if (accrualStartDateNode != null)
            {
                obj._accrualStartDate = new QBDateType(false);
                // Date text goes to the date wrapper as read; any format handling happens inside
                // SetAsString.
                obj._accrualStartDate.SetAsString(accrualStartDateNode.InnerText);
            }
            // The object is returned even when no known element was found, in which case every
            // field is null and ToXml writes nothing.
            return obj;
        }
    }
}
