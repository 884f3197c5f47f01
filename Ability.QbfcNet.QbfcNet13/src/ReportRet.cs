/*
 * Carries the fields of one report result between objects and XML: a title, a subtitle, a basis,
 * three row and column counts, a list of column descriptions and the report data. ToXml appends
 * child elements to a parent supplied by the caller, and FromXml builds a new instance from an
 * element's children. The bool constructor decides whether every field starts as an empty wrapper
 * or as null. FromXml uses the null form, so only elements that are actually present get a field
 * object. Column descriptions and report data are handed to ColDesc and ReportData, so this class
 * decides only element names and order.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System.Xml;
    using System.Xml.Serialization;

    public class ReportRet : IReportRet,IQBBase
    {
        private QBStringType _reportTitle;
        private QBStringType _reportSubtitle;
        private QBENReportBasisType _reportBasis;
        private QBIntType _numRows;
        private QBIntType _numColumns;
        private QBIntType _numColTitleRows;
        private ColDescList _colDescList;
        private ReportData _reportData;
        /// <summary>
        /// Type descriptor built for each instance from typeof(ReportRet) and returned read-only
        /// through Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof (ReportRet));

        /// <summary>
        /// With init true, every field gets a new wrapper constructed with true, so callers can
        /// read any property without a null check. With init false, all fields stay null until
        /// FromXml assigns the ones whose elements it finds.
        /// </summary>
        internal ReportRet(bool init)
        {
            if (init)
            {
                _reportTitle = new QBStringType(true);
                _reportSubtitle = new QBStringType(true);
                _reportBasis = new QBENReportBasisType(true);
                _numRows = new QBIntType(true);
                _numColumns = new QBIntType(true);
                _numColTitleRows = new QBIntType(true);
                _colDescList = new ColDescList(true);
                _reportData = new ReportData(true);
            }
        }

        public IObjectType Type { get { return _type; } }

        /// <summary>
        /// The XmlElement names match the strings ToXml writes and FromXml reads. The properties
        /// have getters only, so a caller cannot replace a field and can only work with the object
        /// it returns.
        /// </summary>
        [XmlElement("ReportTitle")]
        public IQBStringType ReportTitle { get { return _reportTitle; } }

        [XmlElement("ReportSubtitle")]
        public IQBStringType ReportSubtitle { get { return _reportSubtitle; } }

        [XmlElement("ReportBasis")]
        public IQBENReportBasisType ReportBasis { get { return _reportBasis; } }

        [XmlElement("NumRows")]
        public IQBIntType NumRows { get { return _numRows; } }

        [XmlElement("NumColumns")]
        public IQBIntType NumColumns { get { return _numColumns; } }

        [XmlElement("NumColTitleRows")]
        public IQBIntType NumColTitleRows { get { return _numColTitleRows; } }

        /// <summary>
        /// The element name is the singular ColDesc because the list is serialized as one ColDesc
        /// element per item, not inside a wrapping list element.
        /// </summary>
        [XmlElement("ColDesc")]
        public IColDescList ColDescList { get { return _colDescList; } }

        [XmlElement("ReportData")]
        public IReportData ReportData { get { return _reportData; } }

        /// <summary>
        /// Appends children to parent in a fixed order: the six simple fields, then each ColDesc,
        /// then ReportData. parent must belong to a document, because every element is created
        /// through parent.OwnerDocument.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A simple field is written only if its wrapper exists and IsSet is true. A field left
            // null by FromXml, or a wrapper that is not set, therefore produces no element at all.
            if (_reportTitle != null && _reportTitle.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("ReportTitle");
                string tmpInnerText = _reportTitle.ToXmlString();
                // If ToXmlString returns null, the element is still appended, just with no text.
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            if (_reportSubtitle != null && _reportSubtitle.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("ReportSubtitle");
                string tmpInnerText = _reportSubtitle.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            if (_reportBasis != null && _reportBasis.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("ReportBasis");
                string tmpInnerText = _reportBasis.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            if (_numRows != null && _numRows.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("NumRows");
                string tmpInnerText = _numRows.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            if (_numColumns != null && _numColumns.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("NumColumns");
                string tmpInnerText = _numColumns.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            if (_numColTitleRows != null && _numColTitleRows.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("NumColTitleRows");
                string tmpInnerText = _numColTitleRows.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            ColDescList tmpColDescList;
            // Each item gets its own ColDesc element, which is appended to parent before
            // item.ToXml fills it. An item that writes nothing still leaves an empty ColDesc
            // behind, while a null or empty list writes nothing.
            if ((tmpColDescList = _colDescList) != null)
                foreach (ColDesc item in tmpColDescList)
                {
                    XmlElement tmpValue = parent.OwnerDocument.CreateElement("ColDesc");
                    parent.AppendChild(tmpValue);
                    item.ToXml(tmpValue);
                }
            ReportData tmpReportData;
            if ((tmpReportData = _reportData) != null)
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("ReportData");
                tmpReportData.ToXml(tmpValue);
                // Unlike ColDesc, the ReportData element is filled first and kept only if
                // ReportData.ToXml gave it children, so an empty ReportData element is never
                // emitted.
                if (tmpValue.HasChildNodes) parent.AppendChild(tmpValue);
            }
        }

        /// <summary>
        /// Starts from the init-false instance, so absent elements leave their fields null instead
        /// of holding empty wrappers.
        /// </summary>
        internal static ReportRet FromXml(XmlNode node)
        {
            var tmpValue = new ReportRet(false);
            XmlElement tmpReportTitleTemp;
            // node[name] returns the first child element with that name, or null, so any later
            // duplicates are ignored. Each value found is parsed with SetAsString on a wrapper
            // created with false.
            XmlNode tmpReportTitle = tmpReportTitleTemp = node["ReportTitle"];
            if (tmpReportTitleTemp != null)
            {
                tmpValue._reportTitle = new QBStringType(false);
                tmpValue._reportTitle.SetAsString(tmpReportTitle.InnerText);
            }
            XmlElement tmpReportSubtitleTemp;
            XmlNode tmpReportSubtitle = tmpReportSubtitleTemp = node["ReportSubtitle"];
            if (tmpReportSubtitleTemp != null)
            {
                tmpValue._reportSubtitle = new QBStringType(false);
                tmpValue._reportSubtitle.SetAsString(tmpReportSubtitle.InnerText);
            }
            XmlElement tmpReportBasisTemp;
            XmlNode tmpReportBasis = tmpReportBasisTemp = node["ReportBasis"];
            if (tmpReportBasisTemp != null)
            {
                tmpValue._reportBasis = new QBENReportBasisType(false);
                tmpValue._reportBasis.SetAsString(tmpReportBasis.InnerText);
            }
            XmlElement tmpNumRowsTemp;
            XmlNode tmpNumRows = tmpNumRowsTemp = node["NumRows"];
            if (tmpNumRowsTemp != null)
            {
                tmpValue._numRows = new QBIntType(false);
                tmpValue._numRows.SetAsString(tmpNumRows.InnerText);
            }
            XmlElement tmpNumColumnsTemp;
            XmlNode tmpNumColumns = tmpNumColumnsTemp = node["NumColumns"];
            if (tmpNumColumnsTemp != null)
            {
                tmpValue._numColumns = new QBIntType(false);
                tmpValue._numColumns.SetAsString(tmpNumColumns.InnerText);
            }
            XmlElement tmpNumColTitleRowsTemp;
            XmlNode tmpNumColTitleRows = tmpNumColTitleRowsTemp = node["NumColTitleRows"];
            if (tmpNumColTitleRowsTemp != null)
            {
                tmpValue._numColTitleRows = new QBIntType(false);
                tmpValue._numColTitleRows.SetAsString(tmpNumColTitleRows.InnerText);
            }
            XmlNodeList tmpColDescList;
            // SelectNodes with a bare name returns every ColDesc child in document order, so
            // duplicates are all kept. With zero matches the list field stays null rather than
            // becoming an empty list.
            XmlNodeList tmpColDesc = tmpColDescList = node.SelectNodes("ColDesc");
            if (tmpColDescList != null && tmpColDesc.Count > 0)
            {
                tmpValue._colDescList = new ColDescList(false);
                foreach (XmlNode tmpColDescT in tmpColDesc) tmpValue._colDescList.Add(ColDesc.FromXml(tmpColDescT));
            }
            XmlElement tmpReportDataTemp;
            XmlNode tmpReportData = tmpReportDataTemp = node["ReportData"];
            if (tmpReportDataTemp != null)
            {
                // The nested report data is parsed as a whole by ReportData.FromXml, not read as a
                // single text value.
                tmpValue._reportData = Ability.QbfcNet.QbfcNet13.ReportData.FromXml(tmpReportData);
            }
            return tmpValue;
        }
    }
}
