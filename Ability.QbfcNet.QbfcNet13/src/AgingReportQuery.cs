/*
 * Defines the request and the response of an aging report query, and each converts its fields to
 * and from XML nodes. AgingReportQuery follows the same pattern throughout: set-state scalars,
 * wrapped filter aggregates that are dropped when empty, and a repeated enum list. It also has two
 * choice aggregates, ORReportPeriod and ORReportModifiedDate, which write straight onto the parent
 * and read from the same node, without a wrapper element. AgingReportQueryRs holds status
 * attributes and one ReportRet, and only its FromXml sets the status values. Its iterator and
 * count members throw, so the returned report is reached through Detail or ReportRet.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// AgingReportQuery aggregate
  /// </summary>
  public class AgingReportQuery:IAgingReportQuery, IQBBase
  {
    private QBENAgingReportTypeType _agingReportType;
    private QBBoolType _displayReport;
    private ORReportPeriod _orreportPeriod;
    private ReportAccountFilter _reportAccountFilter;
    private ReportEntityFilter _reportEntityFilter;
    private ReportItemFilter _reportItemFilter;
    private ReportClassFilter _reportClassFilter;
    private ReportTxnTypeFilter _reportTxnTypeFilter;
    private ORReportModifiedDate _orreportModifiedDate;
    private QBENReportDetailLevelFilterType _reportDetailLevelFilter;
    private QBENReportPostingStatusFilterType _reportPostingStatusFilter;
    private ENIncludeColumnList _includeColumnList;
    private QBENIncludeAccountsType _includeAccounts;
    private QBENReportAgingAsOfType _reportAgingAsOf;
    private ObjectType _type = new ObjectType(typeof(AgingReportQuery));
    /// <summary>
    /// init true gives every field an empty wrapper so each getter returns an object. init false,
    /// used by FromXml, leaves every field null until a matching element is found.
    /// </summary>
    internal AgingReportQuery(bool init)
    {
      if (!init) 
      {
        return;
      }

      _agingReportType = new QBENAgingReportTypeType(true);
      _displayReport = new QBBoolType(true);
      _orreportPeriod = new ORReportPeriod(true);
      _reportAccountFilter = new ReportAccountFilter(true);
      _reportEntityFilter = new ReportEntityFilter(true);
      _reportItemFilter = new ReportItemFilter(true);
      _reportClassFilter = new ReportClassFilter(true);
      _reportTxnTypeFilter = new ReportTxnTypeFilter(true);
      _orreportModifiedDate = new ORReportModifiedDate(true);
      _reportDetailLevelFilter = new QBENReportDetailLevelFilterType(true);
      _reportPostingStatusFilter = new QBENReportPostingStatusFilterType(true);
      _includeColumnList = new ENIncludeColumnList(true);
      _includeAccounts = new QBENIncludeAccountsType(true);
      _reportAgingAsOf = new QBENReportAgingAsOfType(true);
    }
    public IObjectType Type
    {
      get
      {
        return _type;
      }
    }
    [System.Xml.Serialization.XmlElement("AgingReportType")]
    public IQBENAgingReportTypeType AgingReportType
    {
      get
      {
        return _agingReportType;
      }
    }
    [System.Xml.Serialization.XmlElement("DisplayReport")]
    public IQBBoolType DisplayReport
    {
      get
      {
        return _displayReport;
      }
    }
    [System.Xml.Serialization.XmlElement("ORReportPeriod")]
    public IORReportPeriod ORReportPeriod
    {
      get
      {
        return _orreportPeriod;
      }
    }
    [System.Xml.Serialization.XmlElement("ReportAccountFilter")]
    public IReportAccountFilter ReportAccountFilter
    {
      get
      {
        return _reportAccountFilter;
      }
    }
    [System.Xml.Serialization.XmlElement("ReportEntityFilter")]
    public IReportEntityFilter ReportEntityFilter
    {
      get
      {
        return _reportEntityFilter;
      }
    }
    [System.Xml.Serialization.XmlElement("ReportItemFilter")]
    public IReportItemFilter ReportItemFilter
    {
      get
      {
        return _reportItemFilter;
      }
    }
    [System.Xml.Serialization.XmlElement("ReportClassFilter")]
    public IReportClassFilter ReportClassFilter
    {
      get
      {
        return _reportClassFilter;
      }
    }
    [System.Xml.Serialization.XmlElement("ReportTxnTypeFilter")]
    public IReportTxnTypeFilter ReportTxnTypeFilter
    {
      get
      {
        return _reportTxnTypeFilter;
      }
    }
    [System.Xml.Serialization.XmlElement("ORReportModifiedDate")]
    public IORReportModifiedDate ORReportModifiedDate
    {
      get
      {
        return _orreportModifiedDate;
      }
    }
    [System.Xml.Serialization.XmlElement("ReportDetailLevelFilter")]
    public IQBENReportDetailLevelFilterType ReportDetailLevelFilter
    {
      get
      {
        return _reportDetailLevelFilter;
      }
    }
    [System.Xml.Serialization.XmlElement("ReportPostingStatusFilter")]
    public IQBENReportPostingStatusFilterType ReportPostingStatusFilter
    {
      get
      {
        return _reportPostingStatusFilter;
      }
    }
    [System.Xml.Serialization.XmlElement("IncludeColumn")]
    public IENIncludeColumnList IncludeColumnList
    {
      get
      {
        return _includeColumnList;
      }
    }
    [System.Xml.Serialization.XmlElement("IncludeAccounts")]
    public IQBENIncludeAccountsType IncludeAccounts
    {
      get
      {
        return _includeAccounts;
      }
    }
    [System.Xml.Serialization.XmlElement("ReportAgingAsOf")]
    public IQBENReportAgingAsOfType ReportAgingAsOf
    {
      get
      {
        return _reportAgingAsOf;
      }
    }
    /// <summary>
    /// Appends the query's content to parent, creating all nodes from parent.OwnerDocument; output
    /// order follows the order of the blocks below. Scalars use an explicit null check before
    /// IsSet, which has the same effect as the null-conditional form: a null field is skipped.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      XmlElement myAgingReportTypeElem;
      string myAgingReportType;
      XmlElement myDisplayReportElem;
      string myDisplayReport;
      ORReportPeriod myORReportPeriod;
      XmlElement myReportAccountFilterElem;
      ReportAccountFilter myReportAccountFilter;
      XmlElement myReportEntityFilterElem;
      ReportEntityFilter myReportEntityFilter;
      XmlElement myReportItemFilterElem;
      ReportItemFilter myReportItemFilter;
      XmlElement myReportClassFilterElem;
      ReportClassFilter myReportClassFilter;
      XmlElement myReportTxnTypeFilterElem;
      ReportTxnTypeFilter myReportTxnTypeFilter;
      ORReportModifiedDate myORReportModifiedDate;
      XmlElement myReportDetailLevelFilterElem;
      string myReportDetailLevelFilter;
      XmlElement myReportPostingStatusFilterElem;
      string myReportPostingStatusFilter;
      XmlElement myIncludeColumnElem;
      ENIncludeColumnList myIncludeColumns;
      XmlElement myIncludeAccountsElem;
      string myIncludeAccounts;
      XmlElement myReportAgingAsOfElem;
      string myReportAgingAsOf;

      // Written only when set. A null ToXmlString still yields an AgingReportType element with no
      // text.
      if (_agingReportType != null && _agingReportType.IsSet()) 
      {
        myAgingReportTypeElem = parent.OwnerDocument.CreateElement("AgingReportType");
        myAgingReportType = _agingReportType.ToXmlString();
        if (myAgingReportType != null) 
        {
          myAgingReportTypeElem.InnerText = myAgingReportType;
        }
        parent.AppendChild(myAgingReportTypeElem);
      }
      if (_displayReport != null && _displayReport.IsSet()) 
      {
        myDisplayReportElem = parent.OwnerDocument.CreateElement("DisplayReport");
        myDisplayReport = _displayReport.ToXmlString();
        if (myDisplayReport != null) 
        {
          myDisplayReportElem.InnerText = myDisplayReport;
        }
        parent.AppendChild(myDisplayReportElem);
      }

      // ORReportPeriod receives parent itself, not a wrapper element, so its output lands directly
      // among this query's children, after any DisplayReport and before any ReportAccountFilter.
      myORReportPeriod = _orreportPeriod;
      if (myORReportPeriod != null)
      {
        myORReportPeriod.ToXml(parent);
      }

      // Each filter aggregate is attached only if its ToXml added child nodes, so a filter that
      // writes nothing leaves no empty tag.
      myReportAccountFilter = _reportAccountFilter;
      if (myReportAccountFilter != null)
      {
        myReportAccountFilterElem = parent.OwnerDocument.CreateElement("ReportAccountFilter");
        myReportAccountFilter.ToXml(myReportAccountFilterElem);
        if (myReportAccountFilterElem.HasChildNodes)
        {
          parent.AppendChild(myReportAccountFilterElem);
        }
      }

      myReportEntityFilter = _reportEntityFilter;
      if (myReportEntityFilter != null)
      {
        myReportEntityFilterElem = parent.OwnerDocument.CreateElement("ReportEntityFilter");
        myReportEntityFilter.ToXml(myReportEntityFilterElem);
        if (myReportEntityFilterElem.HasChildNodes)
        {
          parent.AppendChild(myReportEntityFilterElem);
        }
      }

      myReportItemFilter = _reportItemFilter;
      if (myReportItemFilter != null)
      {
        myReportItemFilterElem = parent.OwnerDocument.CreateElement("ReportItemFilter");
        myReportItemFilter.ToXml(myReportItemFilterElem);
        if (myReportItemFilterElem.HasChildNodes)
        {
          parent.AppendChild(myReportItemFilterElem);
        }
      }

      myReportClassFilter = _reportClassFilter;
      if (myReportClassFilter != null)
      {
        myReportClassFilterElem = parent.OwnerDocument.CreateElement("ReportClassFilter");
        myReportClassFilter.ToXml(myReportClassFilterElem);
        if (myReportClassFilterElem.HasChildNodes)
        {
          parent.AppendChild(myReportClassFilterElem);
        }
      }

      myReportTxnTypeFilter = _reportTxnTypeFilter;
      if (myReportTxnTypeFilter != null)
      {
        myReportTxnTypeFilterElem = parent.OwnerDocument.CreateElement("ReportTxnTypeFilter");
        myReportTxnTypeFilter.ToXml(myReportTxnTypeFilterElem);
        if (myReportTxnTypeFilterElem.HasChildNodes)
        {
          parent.AppendChild(myReportTxnTypeFilterElem);
        }
      }

      // Like ORReportPeriod, this writes straight onto parent, placing its content after
      // ReportTxnTypeFilter and before ReportDetailLevelFilter.
      myORReportModifiedDate = _orreportModifiedDate;
      if (myORReportModifiedDate != null)
      {
        myORReportModifiedDate.ToXml(parent);
      }
      // The remaining enum-valued settings follow the same set-only rule, and each one's text
      // comes from its own ToXmlString.
      if (_reportDetailLevelFilter != null && _reportDetailLevelFilter.IsSet()) 
      {
        myReportDetailLevelFilterElem = parent.OwnerDocument.CreateElement("ReportDetailLevelFilter");
        myReportDetailLevelFilter = _reportDetailLevelFilter.ToXmlString();
        if (myReportDetailLevelFilter != null) 
        {
          myReportDetailLevelFilterElem.InnerText = myReportDetailLevelFilter;
        }
        parent.AppendChild(myReportDetailLevelFilterElem);
      }
      if (_reportPostingStatusFilter != null && _reportPostingStatusFilter.IsSet()) 
      {
        myReportPostingStatusFilterElem = parent.OwnerDocument.CreateElement("ReportPostingStatusFilter");
        myReportPostingStatusFilter = _reportPostingStatusFilter.ToXmlString();
        if (myReportPostingStatusFilter != null) 
        {
          myReportPostingStatusFilterElem.InnerText = myReportPostingStatusFilter;
        }
        parent.AppendChild(myReportPostingStatusFilterElem);
      }

      myIncludeColumns = _includeColumnList;
      if (myIncludeColumns != null)
      {
        // Each enum value becomes one IncludeColumn element under parent, in list order, with text
        // from QBENIncludeColumnType.asString. An empty list writes nothing.
        foreach(ENIncludeColumn item in myIncludeColumns)
        {
          myIncludeColumnElem = parent.OwnerDocument.CreateElement("IncludeColumn");
          parent.AppendChild(myIncludeColumnElem);
          myIncludeColumnElem.AppendChild(parent.OwnerDocument.CreateTextNode(QBENIncludeColumnType.asString(item)));
        }
      }
      if (_includeAccounts != null && _includeAccounts.IsSet()) 
      {
        myIncludeAccountsElem = parent.OwnerDocument.CreateElement("IncludeAccounts");
        myIncludeAccounts = _includeAccounts.ToXmlString();
        if (myIncludeAccounts != null) 
        {
          myIncludeAccountsElem.InnerText = myIncludeAccounts;
        }
        parent.AppendChild(myIncludeAccountsElem);
      }
      if (_reportAgingAsOf != null && _reportAgingAsOf.IsSet()) 
      {
        myReportAgingAsOfElem = parent.OwnerDocument.CreateElement("ReportAgingAsOf");
        myReportAgingAsOf = _reportAgingAsOf.ToXmlString();
        if (myReportAgingAsOf != null) 
        {
          myReportAgingAsOfElem.InnerText = myReportAgingAsOf;
        }
        parent.AppendChild(myReportAgingAsOfElem);
      }
    }

    /// <summary>
    /// Starts from an instance whose fields are all null and fills only what node contains. Single
    /// elements come from the name indexer, which returns the first matching child, so a second
    /// AgingReportType element is ignored.
    /// </summary>
    internal static AgingReportQuery FromXml(XmlNode node) 
    {
      AgingReportQuery type = new AgingReportQuery(false);
      XmlNode childNode;
      XmlNodeList childNodeList;

      // Each scalar is rebuilt with init false and given the raw InnerText; checking that text is
      // left to SetAsString.
      childNode = node["AgingReportType"];
      if (childNode != null) 
      {
        type._agingReportType = new QBENAgingReportTypeType(false) ;
        type._agingReportType.SetAsString(childNode.InnerText);
      }
      childNode = node["DisplayReport"];
      if (childNode != null) 
      {
        type._displayReport = new QBBoolType(false) ;
        type._displayReport.SetAsString(childNode.InnerText);
      }
      // Choice aggregates are read from node itself, matching how ToXml writes them without a
      // wrapper. The field is always assigned whatever FromXml returns, with no presence check
      // here.
      type._orreportPeriod = Ability.QbfcNet.QbfcNet13.ORReportPeriod.FromXml(node);
      childNode = node["ReportAccountFilter"];
      if (childNode != null) 
      {
        type._reportAccountFilter = Ability.QbfcNet.QbfcNet13.ReportAccountFilter.FromXml(childNode);
      }
      childNode = node["ReportEntityFilter"];
      if (childNode != null) 
      {
        type._reportEntityFilter = Ability.QbfcNet.QbfcNet13.ReportEntityFilter.FromXml(childNode);
      }
      childNode = node["ReportItemFilter"];
      if (childNode != null) 
      {
        type._reportItemFilter = Ability.QbfcNet.QbfcNet13.ReportItemFilter.FromXml(childNode);
      }
      childNode = node["ReportClassFilter"];
      if (childNode != null) 
      {
        type._reportClassFilter = Ability.QbfcNet.QbfcNet13.ReportClassFilter.FromXml(childNode);
      }
      childNode = node["ReportTxnTypeFilter"];
      if (childNode != null) 
      {
        type._reportTxnTypeFilter = Ability.QbfcNet.QbfcNet13.ReportTxnTypeFilter.FromXml(childNode);
      }
      type._orreportModifiedDate = Ability.QbfcNet.QbfcNet13.ORReportModifiedDate.FromXml(node);
      childNode = node["ReportDetailLevelFilter"];
      if (childNode != null) 
      {
        type._reportDetailLevelFilter = new QBENReportDetailLevelFilterType(false) ;
        type._reportDetailLevelFilter.SetAsString(childNode.InnerText);
      }
      childNode = node["ReportPostingStatusFilter"];
      if (childNode != null) 
      {
        type._reportPostingStatusFilter = new QBENReportPostingStatusFilterType(false) ;
        type._reportPostingStatusFilter.SetAsString(childNode.InnerText);
      }
      // IncludeColumn entries come from direct children and are turned back into enum values by
      // AddAsString. The list is created only when at least one entry exists; otherwise it stays
      // null.
      childNodeList = node.SelectNodes("IncludeColumn");
      if (childNodeList != null && childNodeList.Count > 0) 
      {
        type._includeColumnList = new ENIncludeColumnList(false) ;
        foreach(XmlNode item in childNodeList)
        {
          type._includeColumnList.AddAsString(item.InnerText);
        }
      }
      childNode = node["IncludeAccounts"];
      if (childNode != null) 
      {
        type._includeAccounts = new QBENIncludeAccountsType(false) ;
        type._includeAccounts.SetAsString(childNode.InnerText);
      }
      childNode = node["ReportAgingAsOf"];
      if (childNode != null) 
      {
        type._reportAgingAsOf = new QBENReportAgingAsOfType(false) ;
        type._reportAgingAsOf.SetAsString(childNode.InnerText);
      }
      return type;
    }
  }

  /// <summary>
  /// AgingReportQueryRs aggregate
  /// </summary>
  public class AgingReportQueryRs:IAgingReportQueryRs, IResponse
  {
    /// <summary>
    /// Status fields are plain values rather than wrappers, and only FromXml assigns them. A
    /// response built with the constructor has null strings and a status code of 0.
    /// </summary>
    private String _requestID;
    private int _statusCode;
    private String _statusSeverity;
    private String _statusMessage;
    private ReportRet _reportRet;
    private ResponseType _type = new ResponseType(typeof(AgingReportQueryRs));
    
    /// <summary>
    /// init true creates only ReportRet; neither branch touches the status fields.
    /// </summary>
    internal AgingReportQueryRs(bool init)
    {
      if (!init) 
      {
        return;
      }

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
    /// Reading any of the iterator or count members throws NotImplementedException, so generic
    /// response code must not read them for this type.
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
    /// Returns the same object as the ReportRet property, through the general Detail property.
    /// </summary>
    public IQBBase Detail
    {
      get
      {
        return this.ReportRet;
      }
    }
    /// <summary>
    /// a required attribute to contain the requestID string from the request that generated the response.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("requestID")]
    public String RequestID
    {
      get
      {
        return _requestID;
      }
    }
    /// <summary>
    /// a required attribute to contain the code indicating the status of the request, used for computer tracking of the status.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("statusCode")]
    public int StatusCode
    {
      get
      {
        return _statusCode;
      }
    }
    /// <summary>
    /// a required attribute to contain a code indicating whether an error was detected while processing the request. Separates success from informational return from error.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("statusSeverity")]
    public String StatusSeverity
    {
      get
      {
        return _statusSeverity;
      }
    }
    /// <summary>
    /// a required attribute to contain a human readable describing the status. Returned for informational purposes if statusCode != 0, not designed to be used in an automated way.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("statusMessage")]
    public String StatusMessage
    {
      get
      {
        return _statusMessage;
      }
    }
    [System.Xml.Serialization.XmlElement("ReportRet")]
    public IReportRet ReportRet
    {
      get
      {
        return _reportRet;
      }
    }

    /// <summary>
    /// Writes the status attributes onto parent and adds a ReportRet child. The ReportRet element
    /// is attached only if its ToXml added child nodes.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      XmlAttribute myRequestIDAttr;
      XmlAttribute myStatusCodeAttr;
      XmlAttribute myStatusSeverityAttr;
      XmlAttribute myStatusMessageAttr;
      XmlElement myReportRetElem;
      ReportRet myReportRet;

      // statusCode is always written; a null string status attribute is left out.
      if (_requestID != null)
      {
        myRequestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
        myRequestIDAttr.Value = _requestID.ToString();
        parent.Attributes.Append(myRequestIDAttr);
      }
      myStatusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
      myStatusCodeAttr.Value = _statusCode.ToString();
      parent.Attributes.Append(myStatusCodeAttr);
      if (_statusSeverity != null)
      {
        myStatusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
        myStatusSeverityAttr.Value = _statusSeverity.ToString();
        parent.Attributes.Append(myStatusSeverityAttr);
      }
      if (_statusMessage != null)
      {
        myStatusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
        myStatusMessageAttr.Value = _statusMessage.ToString();
        parent.Attributes.Append(myStatusMessageAttr);
      }

      myReportRet = _reportRet;
      if (myReportRet != null)
      {
        myReportRetElem = parent.OwnerDocument.CreateElement("ReportRet");
        myReportRet.ToXml(myReportRetElem);
        if (myReportRetElem.HasChildNodes)
        {
          parent.AppendChild(myReportRetElem);
        }
      }
    }

    /// <summary>
    /// Fills a response from node's attributes and its first ReportRet child. A missing attribute
    /// stays at its default: null for the strings, 0 for the status code.
    /// </summary>
    internal static AgingReportQueryRs FromXml(XmlNode node) 
    {
      AgingReportQueryRs response = new AgingReportQueryRs(false);
      XmlAttribute attribute;
      XmlNode responseRootNode;
      XmlNode childNode;
      int statusCode;

      attribute = node.Attributes["requestID"];
      if (attribute != null)
      {
        response._requestID = attribute.Value;
      }
      attribute = node.Attributes["statusCode"];
      if (attribute != null)
      {
        // Parsed with int.TryParse: "3100" stores 3100, while a non-numeric value such as "abc" or
        // an out-of-range number leaves the code at 0 without an error.
        if (int.TryParse(attribute.Value, out statusCode))
        {
          response._statusCode = statusCode;
        }
      }
      attribute = node.Attributes["statusSeverity"];
      if (attribute != null)
      {
        response._statusSeverity = attribute.Value;
      }
      attribute = node.Attributes["statusMessage"];
      if (attribute != null)
      {
        response._statusMessage = attribute.Value;
      }
      // ReportRet is looked up directly under node. If it is absent the field stays null, because
      // the constructor ran with init false.
      responseRootNode = node;
      childNode = responseRootNode["ReportRet"];
      if (childNode != null) 
      {
        response._reportRet = Ability.QbfcNet.QbfcNet13.ReportRet.FromXml(childNode);
      }
      return response;
    }
  }
}
