/*
 * Holds a payroll period's start and end dates and converts them to and from XML. FromXml creates
 * a date field only for an element that is present, leaving the other null. ToXml writes each date
 * that is present and set, start before end, and nothing else.
 */
using Ability.QbfcNet.QbfcHelper;
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13
{
    public class PayrollLastPeriodRet : IPayrollLastPeriodRet
    {

        private QBDateType _periodStartDate;
        private QBDateType _periodEndDate;
        private ObjectType _type = new ObjectType(typeof(PayrollLastPeriodRet));

        /// <summary>
        /// init false leaves both dates null for FromXml. Neither path checks that the start date
        /// falls before the end date.
        /// </summary>
        internal PayrollLastPeriodRet(bool init)
        {
            if (!init)
                return;
            _periodStartDate = new QBDateType(true);
            _periodEndDate = new QBDateType(true);
        }

        public IObjectType Type { get { return _type; } }

        [XmlElementAttribute("PeriodStartDate")]
        public IQBDateType PeriodStartDate { get { return _periodStartDate; } }

        [XmlElementAttribute("PeriodEndDate")]
        public IQBDateType PeriodEndDate { get { return _periodEndDate; } }
        /// <summary>
        /// parent must sit in a document, since children come from parent.OwnerDocument. If neither
        /// date is set, nothing is appended.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            // A field left null by FromXml is skipped.
            if (_periodStartDate != null && _periodStartDate.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("PeriodStartDate");
                string sValue = _periodStartDate.ToXmlString();
                if (sValue != null)
                    child.InnerText = sValue;
                parent.AppendChild(child);
            }
            if (_periodEndDate != null && _periodEndDate.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("PeriodEndDate");
                string sValue = _periodEndDate.ToXmlString();
                if (sValue != null)
                    child.InnerText = sValue;
                parent.AppendChild(child);
            }

        }

        internal static PayrollLastPeriodRet FromXml(XmlNode node)
        {
            PayrollLastPeriodRet obj = new PayrollLastPeriodRet(false);
            // Each date is looked up independently, so a node carrying only PeriodEndDate yields a
            // null PeriodStartDate.
            XmlNode periodStartDateNode = node["PeriodStartDate"];
            if (periodStartDateNode != null)
            {
                obj._periodStartDate = new QBDateType(false);
                obj._periodStartDate.SetAsString(periodStartDateNode.InnerText);
            }
            XmlNode periodEndDateNode = node["PeriodEndDate"];
            if (periodEndDateNode != null)
            {
                obj._periodEndDate = new QBDateType(false);
                obj._periodEndDate.SetAsString(periodEndDateNode.InnerText);
            }

            return obj;
        }

    }
}
