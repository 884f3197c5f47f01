/*
 * Serializes and parses the XML for a query over non-wage payroll items and for its response.
 * PayrollItemNonWageQuery carries an optional metaData attribute, an OR list query written
 * straight into the parent element, and a list of IncludeRetElement names. Its ToXml writes what
 * is set, and its FromXml rebuilds only what is present. PayrollItemNonWageQueryRs holds the
 * status attributes, a retCount and any number of PayrollItemNonWageRet items, each handled by the
 * item's own ToXml and FromXml. Instances built with init true get empty wrappers to fill, while
 * FromXml builds with init false so absent parts stay null.
 */
using System.Xml;
using System.Xml.Serialization;

using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class PayrollItemNonWageQuery : IPayrollItemNonWageQuery, IQBBase
    {
    
        /// <summary>
        /// Serialized as an attribute of the request element, not as a child element.
        /// </summary>
        private QBENmetaDataType _metaData;
        private ORListQuery _orlistQuery;
        /// <summary>
        /// Each string in this list becomes one IncludeRetElement child.
        /// </summary>
        private BSTRList _includeRetElementList;


    private ObjectType _type = new ObjectType(typeof(PayrollItemNonWageQuery));

    /// <summary>
    /// With init false all three fields stay null, which FromXml relies on.
    /// </summary>
    internal PayrollItemNonWageQuery(bool init)
    {
        if (!init) return;

            _metaData = new QBENmetaDataType(true);
            _orlistQuery = new ORListQuery(true);
            _includeRetElementList = new BSTRList(true);
        }

        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }

        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData
        {
            get
            {
                return _metaData;
            }
        }

        [XmlElement("ORListQuery")]
        public IORListQuery ORListQuery
        {
            get
            {
                return _orlistQuery;
            }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get
            {
                return _includeRetElementList;
            }
        }

    internal void ToXml(XmlNode parent)
    {
                // The null-conditional call yields null when _metaData is null, and ?? false turns
                // that into a skip. A missing wrapper and an unset one are therefore treated
                // alike.
                if (_metaData?.IsSet() ?? false)
                {
                    XmlAttribute node = parent.OwnerDocument.CreateAttribute("metaData");
                         node.Value = _metaData.GetAsString();
                    parent.Attributes.Append(node);;
                }
                if (_orlistQuery != null)
                {
                    // Writes its chosen child directly into parent, with no wrapper element.
                    _orlistQuery.ToXml(parent);
                }
                if (_includeRetElementList != null)
                {
                    // val.ToString() becomes the element text. A list holding two names appends
                    // two IncludeRetElement siblings in list order.
                    foreach(var val in _includeRetElementList)
                    {
                        XmlElement node = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        parent.AppendChild(node);
                        node.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()) );
                    }
                }
        }

    internal static PayrollItemNonWageQuery FromXml(XmlNode node)
    {
        PayrollItemNonWageQuery ret = new PayrollItemNonWageQuery(false);
        
        // The attribute is read from node's own attributes, and its text is passed to SetAsString
        // as is.
        var metaData = node.Attributes["metaData"];
        if (metaData != null)
        {
             ret._metaData = new QBENmetaDataType(false);
             ret._metaData.SetAsString(metaData.Value);
        }
        
                    // Called unconditionally, because the OR group scans node's children itself.
                    ret._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);
                // All direct IncludeRetElement children are collected in document order. With
                // none, the list stays null.
                var nodelist = node.SelectNodes("IncludeRetElement");
                if (nodelist != null && nodelist.Count > 0)
                {
                    ret._includeRetElementList = new BSTRList(false);
                    foreach(XmlNode node1 in nodelist)
                    {
                        ret._includeRetElementList.Add(node1.InnerText);
                    }
                }
        return ret;
    }
    }

    public class PayrollItemNonWageQueryRs :  IPayrollItemNonWageQueryRs, IResponse
    {
    
    
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    /// <summary>
    /// Taken from the retCount attribute as given, not counted from the items. ToXml writes this
    /// field back, so it can differ from the number of PayrollItemNonWageRet elements.
    /// </summary>
    private int _retCount;
    private PayrollItemNonWageRetList _payrollItemNonWageRetList;


    private ResponseType _type = new ResponseType(typeof(PayrollItemNonWageQueryRs));

    internal PayrollItemNonWageQueryRs(bool init)
    {
        if (!init) return;

            _payrollItemNonWageRetList = new PayrollItemNonWageRetList(true);
        }

        public IResponseType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// Throws on every read, as does iteratorRemainingCount.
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

        /// <summary>
        /// Returns the item list, which is null on an instance read from XML with no
        /// PayrollItemNonWageRet elements.
        /// </summary>
        public IQBBase Detail
        {
            get
            {
                return PayrollItemNonWageRetList;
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
        [XmlAttribute("retCount")]
        public int retCount
        {
            get
            {
                return _retCount;
            }
        }

        [XmlElement("PayrollItemNonWageRet")]
        public IPayrollItemNonWageRetList PayrollItemNonWageRetList
        {
            get
            {
                return _payrollItemNonWageRetList;
            }
        }

    internal void ToXml(XmlNode parent)
    {
        
            if (_requestID != null)
            {
                    XmlAttribute requestID = parent.OwnerDocument.CreateAttribute("requestID");
                    requestID.Value = _requestID.ToString();
                    parent.Attributes.Append(requestID);
            }
        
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
        
            // Always written, like statusCode, using the stored _retCount.
            XmlAttribute retCount = parent.OwnerDocument.CreateAttribute("retCount");
            retCount.Value = _retCount.ToString();
            parent.Attributes.Append(retCount);

                if (_payrollItemNonWageRetList != null)
                {
                    // Each item's element is attached to parent before the item fills it. An empty
                    // list adds no elements.
                    foreach(PayrollItemNonWageRet item in _payrollItemNonWageRetList)
                    {
                            XmlElement node = parent.OwnerDocument.CreateElement("PayrollItemNonWageRet");
                            parent.AppendChild(node);
                            item.ToXml(node);
                    }
                }
        }
    internal static PayrollItemNonWageQueryRs FromXml(XmlNode node)
    {
        PayrollItemNonWageQueryRs ret = new PayrollItemNonWageQueryRs(false);
        
        var requestID = node.Attributes["requestID"];
        if (requestID != null)
        {
            ret._requestID = requestID.Value;
        }
        
        var statusCode = node.Attributes["statusCode"];
        if (statusCode != null)
        {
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
        
        var retCount = node.Attributes["retCount"];
        if (retCount != null)
        {
            // A non-numeric retCount fails TryParse and leaves 0.
            if(Int32.TryParse(retCount.Value, out  var tmp ))
            {
                ret._retCount = tmp;
            }
        }
                // Every PayrollItemNonWageRet child is parsed and added in document order. With
                // none, the list stays null.
                var nodelist = node.SelectNodes("PayrollItemNonWageRet");
                if (nodelist != null && nodelist.Count > 0)
                {
                    ret._payrollItemNonWageRetList = new PayrollItemNonWageRetList(false);
                    foreach(XmlNode node2 in nodelist)
                    {
                        ret._payrollItemNonWageRetList.Add(PayrollItemNonWageRet.FromXml(node2));
                    }
                }
        return ret;
    }
    }
}
