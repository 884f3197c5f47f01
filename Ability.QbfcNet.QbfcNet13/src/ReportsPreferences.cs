/*
 * Maps two report-basis preference values, one for aging reports and one for summary reports, to
 * and from the child elements AgingReportBasis and SummaryReportBasis. ToXml writes a field only
 * when it exists and IsSet is true. FromXml starts from an instance whose fields are null and
 * creates a wrapper only for each element it finds, parsing the element's text with SetAsString.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System.Xml;
    using System.Xml.Serialization;

    public class ReportsPreferences : IReportsPreferences,IQBBase
    {
        private QBENAgingReportBasisType _agingReportBasis;
        private QBENSummaryReportBasisType _summaryReportBasis;
        private ObjectType _type = new ObjectType(typeof (ReportsPreferences));

        /// <summary>
        /// init true gives both fields empty wrappers; init false leaves them null for FromXml to
        /// fill.
        /// </summary>
        internal ReportsPreferences(bool init)
        {
            if (init)
            {
                _agingReportBasis = new QBENAgingReportBasisType(true);
                _summaryReportBasis = new QBENSummaryReportBasisType(true);
            }
        }

        public IObjectType Type { get { return _type; } }

        [XmlElement("AgingReportBasis")]
        public IQBENAgingReportBasisType AgingReportBasis { get { return _agingReportBasis; } }

        [XmlElement("SummaryReportBasis")]
        public IQBENSummaryReportBasisType SummaryReportBasis { get { return _summaryReportBasis; } }

        /// <summary>
        /// AgingReportBasis is written before SummaryReportBasis. parent must have an owner
        /// document, because elements are created through it.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Once a field is set, its element is appended even if ToXmlString returns null; in
            // that case the element simply has no text.
            if (_agingReportBasis != null && _agingReportBasis.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("AgingReportBasis");
                string tmpInnerText = _agingReportBasis.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            if (_summaryReportBasis != null && _summaryReportBasis.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("SummaryReportBasis");
                string tmpInnerText = _summaryReportBasis.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
        }

        internal static ReportsPreferences FromXml(XmlNode node)
        {
            var tmpValue = new ReportsPreferences(false);
            XmlElement tmpAgingReportBasisTemp;
            // node[name] takes only the first matching child element. A missing element leaves the
            // field null, so a later ToXml skips it.
            XmlNode tmpAgingReportBasis = tmpAgingReportBasisTemp = node["AgingReportBasis"];
            if (tmpAgingReportBasisTemp != null)
            {
                tmpValue._agingReportBasis = new QBENAgingReportBasisType(false);
                tmpValue._agingReportBasis.SetAsString(tmpAgingReportBasis.InnerText);
            }
            XmlElement tmpSummaryReportBasisTemp;
            XmlNode tmpSummaryReportBasis = tmpSummaryReportBasisTemp = node["SummaryReportBasis"];
            if (tmpSummaryReportBasisTemp != null)
            {
                tmpValue._summaryReportBasis = new QBENSummaryReportBasisType(false);
                tmpValue._summaryReportBasis.SetAsString(tmpSummaryReportBasis.InnerText);
            }
            return tmpValue;
        }
    }
}
