/*
 * Holds a list of transaction-type filter values and converts it to and from repeated
 * TxnTypeFilter elements, one per value, each holding that value's text form.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System.Xml;
    using System.Xml.Serialization;

    public class ReportTxnTypeFilter : IReportTxnTypeFilter,IQBBase
    {
        private ENTxnTypeFilterList _txnTypeFilterList;
        private ObjectType _type = new ObjectType(typeof (ReportTxnTypeFilter));

        /// <summary>
        /// With init true the list starts empty; with init false it stays null until FromXml finds
        /// at least one element.
        /// </summary>
        internal ReportTxnTypeFilter(bool init)
        {
            if (init)
            {
                _txnTypeFilterList = new ENTxnTypeFilterList(true);
            }
        }

        public IObjectType Type { get { return _type; } }

        [XmlElement("TxnTypeFilter")]
        public IENTxnTypeFilterList TxnTypeFilterList { get { return _txnTypeFilterList; } }

        internal void ToXml(XmlNode parent)
        {
            ENTxnTypeFilterList tmpTxnTypeFilterList;
            // Each enum item is turned into text by QBENTxnTypeFilterType.asString and added as a
            // text node. A null or empty list adds no elements.
            if ((tmpTxnTypeFilterList = _txnTypeFilterList) != null)
                foreach (ENTxnTypeFilter item in tmpTxnTypeFilterList)
                {
                    XmlElement tmpValue = parent.OwnerDocument.CreateElement("TxnTypeFilter");
                    parent.AppendChild(tmpValue);
                    tmpValue.AppendChild(parent.OwnerDocument.CreateTextNode(QBENTxnTypeFilterType.asString(item)));
                }
        }

        internal static ReportTxnTypeFilter FromXml(XmlNode node)
        {
            var tmpValue = new ReportTxnTypeFilter(false);
            XmlNodeList tmpTxnTypeFilterList;
            // Values are added with AddAsString in document order. When there is no TxnTypeFilter
            // child, the list field stays null rather than empty.
            XmlNodeList tmpTxnTypeFilter = tmpTxnTypeFilterList = node.SelectNodes("TxnTypeFilter");
            if (tmpTxnTypeFilterList != null && tmpTxnTypeFilter.Count > 0)
            {
                tmpValue._txnTypeFilterList = new ENTxnTypeFilterList(false);
                foreach (
                    XmlNode tmpTxnTypeFilterT in tmpTxnTypeFilter)
                    tmpValue._txnTypeFilterList.AddAsString(tmpTxnTypeFilterT.InnerText);
            }
            return tmpValue;
        }
    }
}
