/*
 * Builds and reads the XML for a payroll detail report request and for its response.
 * PayrollDetailReportQuery holds one wrapper per request field. Its ToXml writes only the fields
 * that hold a value, in a fixed order, and its FromXml rebuilds a query from an element by
 * creating wrappers only for the children it finds. PayrollDetailReportQueryRs carries the status
 * attributes plus one ReportRet and makes the same round trip in both directions. Both classes are
 * built with init true to get empty wrappers ready to fill, or with init false by FromXml so that
 * absent elements stay null.
 */
using System.Xml;
using System.Xml.Serialization;

using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class PayrollDetailReportQuery : IPayrollDetailReportQuery, IQBBase
    {
    
        /// <summary>
        /// After construction with init true each field holds an empty wrapper. After FromXml a
        /// field is null when its element was absent, and ToXml skips null fields.
        /// </summary>
        private QBENPayrollDetailReportTypeType _payrollDetailReportType;
        private QBBoolType _displayReport;
        /// <summary>
        /// This OR group serializes straight into the parent element instead of under an element of
        /// its own.
        /// </summary>
        private ORReportPeriod _orreportPeriod;
        private ReportAccountFilter _reportAccountFilter;
        private ReportEntityFilter _reportEntityFilter;
        private ReportItemFilter _reportItemFilter;
        private ReportClassFilter _reportClassFilter;
        private ORReportModifiedDate _orreportModifiedDate;
        private QBENReportDetailLevelFilterType _reportDetailLevelFilter;
        private QBENReportPostingStatusFilterType _reportPostingStatusFilter;
        private QBENSummarizeRowsByType _summarizeRowsBy;
        /// <summary>
        /// Each entry of this list becomes its own IncludeColumn element.
        /// </summary>
        private ENIncludeColumnList _includeColumnList;
        private QBENIncludeAccountsType _includeAccounts;
        private QBENReportOpenBalanceAsOfType _reportOpenBalanceAsOf;


    /// <summary>
    /// Type descriptor returned by the Type property, created once per instance.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(PayrollDetailReportQuery));

    internal PayrollDetailReportQuery(bool init)
    {
        // With init false every field stays null. FromXml relies on this so that only elements
        // present in the input get a wrapper.
        if (!init) return;

            _payrollDetailReportType = new QBENPayrollDetailReportTypeType(true);
            _displayReport = new QBBoolType(true);
            _orreportPeriod = new ORReportPeriod(true);
            _reportAccountFilter = new ReportAccountFilter(true);
            _reportEntityFilter = new ReportEntityFilter(true);
            _reportItemFilter = new ReportItemFilter(true);
            _reportClassFilter = new ReportClassFilter(true);
            _orreportModifiedDate = new ORReportModifiedDate(true);
            _reportDetailLevelFilter = new QBENReportDetailLevelFilterType(true);
            _reportPostingStatusFilter = new QBENReportPostingStatusFilterType(true);
            _summarizeRowsBy = new QBENSummarizeRowsByType(true);
            _includeColumnList = new ENIncludeColumnList(true);
            _includeAccounts = new QBENIncludeAccountsType(true);
            _reportOpenBalanceAsOf = new QBENReportOpenBalanceAsOfType(true);
        }

        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// These getters have no setters, so callers change a request by setting values on the
        /// returned wrapper objects. On an instance built by FromXml they return null for any
        /// element that was absent.
        /// </summary>
        [XmlElement("PayrollDetailReportType")]
        public IQBENPayrollDetailReportTypeType PayrollDetailReportType
        {
            get
            {
                return _payrollDetailReportType;
            }
        }

        [XmlElement("DisplayReport")]
        public IQBBoolType DisplayReport
        {
            get
            {
                return _displayReport;
            }
        }

        [XmlElement("ORReportPeriod")]
        public IORReportPeriod ORReportPeriod
        {
            get
            {
                return _orreportPeriod;
            }
        }

        [XmlElement("ReportAccountFilter")]
        public IReportAccountFilter ReportAccountFilter
        {
            get
            {
                return _reportAccountFilter;
            }
        }

        [XmlElement("ReportEntityFilter")]
        public IReportEntityFilter ReportEntityFilter
        {
            get
            {
                return _reportEntityFilter;
            }
        }

        [XmlElement("ReportItemFilter")]
        public IReportItemFilter ReportItemFilter
        {
            get
            {
                return _reportItemFilter;
            }
        }

        [XmlElement("ReportClassFilter")]
        public IReportClassFilter ReportClassFilter
        {
            get
            {
                return _reportClassFilter;
            }
        }

        [XmlElement("ORReportModifiedDate")]
        public IORReportModifiedDate ORReportModifiedDate
        {
            get
            {
                return _orreportModifiedDate;
            }
        }

        [XmlElement("ReportDetailLevelFilter")]
        public IQBENReportDetailLevelFilterType ReportDetailLevelFilter
        {
            get
            {
                return _reportDetailLevelFilter;
            }
        }

        [XmlElement("ReportPostingStatusFilter")]
        public IQBENReportPostingStatusFilterType ReportPostingStatusFilter
        {
            get
            {
                return _reportPostingStatusFilter;
            }
        }

        [XmlElement("SummarizeRowsBy")]
        public IQBENSummarizeRowsByType SummarizeRowsBy
        {
            get
            {
                return _summarizeRowsBy;
            }
        }

        /// <summary>
        /// The attribute name is IncludeColumn, not the property name. It matches the per-entry
        /// element name that ToXml writes and FromXml selects.
        /// </summary>
        [XmlElement("IncludeColumn")]
        public IENIncludeColumnList IncludeColumnList
        {
            get
            {
                return _includeColumnList;
            }
        }

        [XmlElement("IncludeAccounts")]
        public IQBENIncludeAccountsType IncludeAccounts
        {
            get
            {
                return _includeAccounts;
            }
        }

        [XmlElement("ReportOpenBalanceAsOf")]
        public IQBENReportOpenBalanceAsOfType ReportOpenBalanceAsOf
        {
            get
            {
                return _reportOpenBalanceAsOf;
            }
        }

    /// <summary>
    /// Appends child elements to parent in the order of the checks below, so moving a block changes
    /// the element order in the output. parent must belong to a document, because every node is
    /// created through parent.OwnerDocument.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
                
                // A scalar is written only when its wrapper exists and IsSet is true. If
                // ToXmlString returns null, the element is still appended, just empty.
                if (_payrollDetailReportType != null && _payrollDetailReportType.IsSet())
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("PayrollDetailReportType");
                    var val = _payrollDetailReportType.ToXmlString();
                    if (val != null)
                        node.InnerText = val;
                    
                    parent.AppendChild(node);
                }
                
                if (_displayReport != null && _displayReport.IsSet())
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("DisplayReport");
                    var val = _displayReport.ToXmlString();
                    if (val != null)
                        node.InnerText = val;
                    
                    parent.AppendChild(node);
                }
                
                // OR groups write their chosen child directly into parent, with no enclosing
                // element of their own.
                if (_orreportPeriod != null)
                {
                    _orreportPeriod.ToXml(parent);
                }
                // The filter is serialized into a detached element first and attached only if it
                // gained children. An untouched filter therefore leaves no empty
                // ReportAccountFilter element behind.
                if (_reportAccountFilter != null)
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("ReportAccountFilter");
                    _reportAccountFilter.ToXml(node);
                    if (node.HasChildNodes)
                        parent.AppendChild(node);
                }
                // Same detach-then-attach rule as the account filter.
                if (_reportEntityFilter != null)
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("ReportEntityFilter");
                    _reportEntityFilter.ToXml(node);
                    if (node.HasChildNodes)
                        parent.AppendChild(node);
                }
                // Same detach-then-attach rule as the account filter.
                if (_reportItemFilter != null)
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("ReportItemFilter");
                    _reportItemFilter.ToXml(node);
                    if (node.HasChildNodes)
                        parent.AppendChild(node);
                }
                // Same detach-then-attach rule as the account filter.
                if (_reportClassFilter != null)
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("ReportClassFilter");
                    _reportClassFilter.ToXml(node);
                    if (node.HasChildNodes)
                        parent.AppendChild(node);
                }
                // Like the report period, this OR group writes straight into parent.
                if (_orreportModifiedDate != null)
                {
                    _orreportModifiedDate.ToXml(parent);
                }
                
                // Same IsSet rule as the first two scalars, so an unset detail level produces no
                // element.
                if (_reportDetailLevelFilter != null && _reportDetailLevelFilter.IsSet())
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("ReportDetailLevelFilter");
                    var val = _reportDetailLevelFilter.ToXmlString();
                    if (val != null)
                        node.InnerText = val;
                    
                    parent.AppendChild(node);
                }
                
                if (_reportPostingStatusFilter != null && _reportPostingStatusFilter.IsSet())
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("ReportPostingStatusFilter");
                    var val = _reportPostingStatusFilter.ToXmlString();
                    if (val != null)
                        node.InnerText = val;
                    
                    parent.AppendChild(node);
                }
                
                if (_summarizeRowsBy != null && _summarizeRowsBy.IsSet())
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("SummarizeRowsBy");
                    var val = _summarizeRowsBy.ToXmlString();
                    if (val != null)
                        node.InnerText = val;
                    
                    parent.AppendChild(node);
                }
                // Each list entry becomes a separate IncludeColumn element, with its text produced
                // by QBENIncludeColumnType.asString. A list of two columns yields two sibling
                // IncludeColumn elements, and an empty list writes none.
                if (_includeColumnList != null)
                {
                    foreach(var val in _includeColumnList)
                    {
                        XmlElement node = parent.OwnerDocument.CreateElement("IncludeColumn");
                        parent.AppendChild(node);
                        node.AppendChild(parent.OwnerDocument.CreateTextNode(QBENIncludeColumnType.asString(val)) );
                    }
                }
                
                if (_includeAccounts != null && _includeAccounts.IsSet())
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("IncludeAccounts");
                    var val = _includeAccounts.ToXmlString();
                    if (val != null)
                        node.InnerText = val;
                    
                    parent.AppendChild(node);
                }
                
                if (_reportOpenBalanceAsOf != null && _reportOpenBalanceAsOf.IsSet())
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("ReportOpenBalanceAsOf");
                    var val = _reportOpenBalanceAsOf.ToXmlString();
                    if (val != null)
                        node.InnerText = val;
                    
                    parent.AppendChild(node);
                }
        }

    /// <summary>
    /// Reads the children of node back into a new query. node[name] returns only the first child
    /// element with that name, so repeated scalar or filter elements after the first are ignored,
    /// and unknown children are skipped.
    /// </summary>
    internal static PayrollDetailReportQuery FromXml(XmlNode node)
    {
        // Built with init false, so every field not found below stays null and a later ToXml
        // writes nothing for it.
        PayrollDetailReportQuery ret = new PayrollDetailReportQuery(false);
         {

                    var node0 = node["PayrollDetailReportType"];
                    if (node0 != null)
                    {
                        ret._payrollDetailReportType = new QBENPayrollDetailReportTypeType(false);
                        // The element's inner text is passed to the wrapper unchanged, and
                        // SetAsString does the parsing.
                        ret._payrollDetailReportType.SetAsString(node0.InnerText);
                    }
                    
                    var node1 = node["DisplayReport"];
                    if (node1 != null)
                    {
                        ret._displayReport = new QBBoolType(false);
                        ret._displayReport.SetAsString(node1.InnerText);
                    }
                    
                // Called without checking for a child element. The OR group looks for its
                // alternatives among node's own children, which matches how ToXml wrote them into
                // parent.
                ret._orreportPeriod = Ability.QbfcNet.QbfcNet13.ORReportPeriod.FromXml(node);
                    
                    var node2 = node["ReportAccountFilter"];
                    if (node2 != null)
                    {
                        // The filter parses its own element, not node.
                        ret._reportAccountFilter = Ability.QbfcNet.QbfcNet13.ReportAccountFilter.FromXml(node2);
                    }
                    
                    var node3 = node["ReportEntityFilter"];
                    if (node3 != null)
                    {
                        ret._reportEntityFilter = Ability.QbfcNet.QbfcNet13.ReportEntityFilter.FromXml(node3);
                    }
                    
                    var node4 = node["ReportItemFilter"];
                    if (node4 != null)
                    {
                        ret._reportItemFilter = Ability.QbfcNet.QbfcNet13.ReportItemFilter.FromXml(node4);
                    }
                    
                    var node5 = node["ReportClassFilter"];
                    if (node5 != null)
                    {
                        ret._reportClassFilter = Ability.QbfcNet.QbfcNet13.ReportClassFilter.FromXml(node5);
                    }
                    
                // Like the report period, this is read from node's own children without a presence
                // check.
                ret._orreportModifiedDate = Ability.QbfcNet.QbfcNet13.ORReportModifiedDate.FromXml(node);
                    
                    var node6 = node["ReportDetailLevelFilter"];
                    if (node6 != null)
                    {
                        ret._reportDetailLevelFilter = new QBENReportDetailLevelFilterType(false);
                        ret._reportDetailLevelFilter.SetAsString(node6.InnerText);
                    }
                    
                    var node7 = node["ReportPostingStatusFilter"];
                    if (node7 != null)
                    {
                        ret._reportPostingStatusFilter = new QBENReportPostingStatusFilterType(false);
                        ret._reportPostingStatusFilter.SetAsString(node7.InnerText);
                    }
                    
                    var node8 = node["SummarizeRowsBy"];
                    if (node8 != null)
                    {
                        ret._summarizeRowsBy = new QBENSummarizeRowsByType(false);
                        ret._summarizeRowsBy.SetAsString(node8.InnerText);
                    }
                    
                // SelectNodes with a bare name matches every direct child named IncludeColumn, in
                // document order. The list is created only when at least one exists, so a request
                // with none keeps a null list.
                var nodelist = node.SelectNodes("IncludeColumn");
                if (nodelist != null && nodelist.Count > 0)
                {
                    ret._includeColumnList = new ENIncludeColumnList(false);
                    foreach(XmlNode node9 in nodelist)
                    {
                        ret._includeColumnList.AddAsString(node9.InnerText);
                    }
                }
                    
                    var node10 = node["IncludeAccounts"];
                    if (node10 != null)
                    {
                        ret._includeAccounts = new QBENIncludeAccountsType(false);
                        ret._includeAccounts.SetAsString(node10.InnerText);
                    }
                    
                    var node11 = node["ReportOpenBalanceAsOf"];
                    if (node11 != null)
                    {
                        ret._reportOpenBalanceAsOf = new QBENReportOpenBalanceAsOfType(false);
                        ret._reportOpenBalanceAsOf.SetAsString(node11.InnerText);
                    }
                }
        return ret;
    }
    }

    /// <summary>
    /// Response to the payroll detail report query: status attributes plus a single report. The
    /// iterator and retCount members throw on read, so callers must not touch them on this response
    /// type.
    /// </summary>
    public class PayrollDetailReportQueryRs :  IPayrollDetailReportQueryRs, IResponse
    {
    
    
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private ReportRet _reportRet;


    private ResponseType _type = new ResponseType(typeof(PayrollDetailReportQueryRs));

    /// <summary>
    /// With init true an empty ReportRet is pre-created. In both cases the string status fields
    /// start null and the status code starts at 0.
    /// </summary>
    internal PayrollDetailReportQueryRs(bool init)
    {
        if (!init) return;

            _reportRet = new ReportRet(true);
        }

        public IResponseType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// Throws NotImplementedException on every read, as do iteratorRemainingCount and retCount
        /// below. Code that walks responses generically through IResponse must avoid these members
        /// for this type.
        /// </summary>
        public string iteratorID
        {
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int iteratorRemainingCount
        {
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int retCount
        {
            get
            {
                throw new NotImplementedException("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Returns the report itself, which is null on an instance built from XML that has no
        /// ReportRet element.
        /// </summary>
        public IQBBase Detail
        {
            get
            {
                return ReportRet;
            }
        }

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get
            {
                return _requestID;
            }
        }
        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get
            {
                return _statusCode;
            }
        }
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get
            {
                return _statusSeverity;
            }
        }
        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
        }

        [XmlElement("ReportRet")]
        public IReportRet ReportRet
        {
            get
            {
                return _reportRet;
            }
        }

    /// <summary>
    /// Writes the four status values as attributes of parent, then the report as a child element.
    /// A null string attribute is left out.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
        
            if (_requestID != null)
            {
                    XmlAttribute requestID = parent.OwnerDocument.CreateAttribute("requestID");
                    requestID.Value = _requestID.ToString();
                    parent.Attributes.Append(requestID);
            }
        
            // statusCode is an int and is always written, so a response whose code was never read
            // or set still carries statusCode 0.
            XmlAttribute statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
            statusCode.Value = _statusCode.ToString();
            parent.Attributes.Append(statusCode);
        
            if (_statusSeverity != null)
            {
                    XmlAttribute statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                    statusSeverity.Value = _statusSeverity.ToString();
                    parent.Attributes.Append(statusSeverity);
            }
        
            if (_statusMessage != null)
            {
                    XmlAttribute statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                    statusMessage.Value = _statusMessage.ToString();
                    parent.Attributes.Append(statusMessage);
            }

                // The report is attached only if serializing it produced child nodes, so an empty
                // ReportRet leaves no element behind.
                if (_reportRet != null)
                {
                    XmlElement node = parent.OwnerDocument.CreateElement("ReportRet");
                    _reportRet.ToXml(node);
                    if (node.HasChildNodes)
                        parent.AppendChild(node);
                }
        }
    /// <summary>
    /// Reads the status attributes from node and the first ReportRet child. Missing attributes
    /// leave their fields at null or 0.
    /// </summary>
    internal static PayrollDetailReportQueryRs FromXml(XmlNode node)
    {
        PayrollDetailReportQueryRs ret = new PayrollDetailReportQueryRs(false);
        
        var requestID = node.Attributes["requestID"];
        if (requestID != null)
        {
            ret._requestID = requestID.Value;
        }
        
        var statusCode = node.Attributes["statusCode"];
        if (statusCode != null)
        {
            // A statusCode that is not a valid integer, such as "abc", fails TryParse and leaves
            // 0. That result cannot be told apart from a parsed "0".
            if(Int32.TryParse(statusCode.Value, out  var tmp ))
            {
                ret._statusCode = tmp;
            }
        }
        
        var statusSeverity = node.Attributes["statusSeverity"];
        if (statusSeverity != null)
        {
            ret._statusSeverity = statusSeverity.Value;
        }
        
        var statusMessage = node.Attributes["statusMessage"];
        if (statusMessage != null)
        {
            ret._statusMessage = statusMessage.Value;
        }
        
        {
                    var node1 = node["ReportRet"];
                    if (node1 != null)
                    {
                        // node1 is the ReportRet element itself, so the report parses its own
                        // children.
                        ret._reportRet = Ability.QbfcNet.QbfcNet13.ReportRet.FromXml(node1);
                    }
                }
        return ret;
    }
    }
}
