using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary>
	/// Defines the elements of a currency response.
	/// 
	/// </summary>
	public class CurrencyModRs : ICurrencyModRs {

		/// <summary>
		/// The type of the response.
		/// 
		/// </summary>
		public IResponseType Type { get { return _type; } }

		/// <summary>
		/// Not supported on CurrencyModRs
		/// 
		/// </summary>
		public string  iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } } 

		/// <summary>
		/// Not supported on CurrencyModRs
		/// 
		/// </summary>
		public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } } 

		/// <summary>
		/// Not supported on CurrencyModRs
		/// 
		/// </summary>
		public int retCount { get { throw new NotImplementedException("retCount is not supported for this response"); } } 

		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private CurrencyRet _currencyRet;
		private ErrorRecovery _errorRecovery;

		/// <summary>
		/// Request identifier that is copied from the corresponding request message. When the response is generated without a corresponding request, this value can be set to any value as needed by the application.
		/// </summary>
		[XmlAttribute("requestID")]
		public string RequestID { get { return _requestID; } }

		/// <summary>
		/// Status code that indicates the processing result. <para/>  0: Successful processing, <para/>  10,000-10,999: Validation error, <para/>  20,000-20,999: Serious error. Details of the status code can be specified in the statusMessage attribute.
		/// </summary>
		[XmlAttribute("statusCode")]
		public int StatusCode { get { return _statusCode; } }

		/// <summary>
		/// Status severity that describes the criticality of result represented by statusCode. It is recommended to use the status severity defined in “SOAP error”.
		/// </summary>
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return _statusSeverity; } }

		/// <summary>
		/// Human readable message that represents detailed description of the processing result. The content may be unavailable against a specific status severity value
		/// </summary>
		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return _statusMessage; } }

		private ResponseType _type = new ResponseType(typeof(CurrencyModRs));

		/// <summary>
		/// With init true every child object is created so callers can fill it. With false it is
		/// left null for FromXml to populate.
		/// </summary>
		internal CurrencyModRs(bool init) {
			if (!init) return;

			_currencyRet = new CurrencyRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		/// <summary>
		/// A  class that represents contents of the currency return
		/// </summary>
		[XmlElement("CurrencyRet")]
		public ICurrencyRet CurrencyRet { get { return _currencyRet; } }

		/// <summary>
		/// A  class that represents contents of the error return
		/// </summary>
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

		/// <summary>
		/// The detail of the response (the currency return).
		/// 
		/// </summary>
		public IQBBase Detail { get { return this.CurrencyRet; } }


		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_requestID != null) {
				XmlAttribute attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attrRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attrRequestID);
			}
			XmlAttribute attrStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attrStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attrStatusCode);
			if (_statusSeverity != null) {
				XmlAttribute attrStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrStatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrStatusSeverity);
			}
			if (_statusMessage != null) {
				XmlAttribute attrStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrStatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrStatusMessage);
			}

			// The child is attached only if it serialised at least one node, so an empty return
			// record produces no element.
			CurrencyRet currencyRet = _currencyRet;
			if (currencyRet != null) {
				XmlElement elemCurrencyRet = parent.OwnerDocument.CreateElement("CurrencyRet");
				currencyRet.ToXml(elemCurrencyRet);
				if (elemCurrencyRet.HasChildNodes) parent.AppendChild(elemCurrencyRet);
			}

			ErrorRecovery errorRecovery = _errorRecovery;
			if (errorRecovery != null) {
				XmlElement elemErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
				errorRecovery.ToXml(elemErrorRecovery);
				if (elemErrorRecovery.HasChildNodes) parent.AppendChild(elemErrorRecovery);
			}

		}

		/// <summary>
		/// Parsing starts from an uninitialised response, so absent attributes and elements stay
		/// null (or 0 for the status code) instead of holding defaults.
		/// </summary>
		internal static CurrencyModRs FromXml(XmlNode node) {
			CurrencyModRs retObj = new CurrencyModRs(false);
			{
				XmlAttribute wkAttr = node.Attributes["requestID"];
				if (wkAttr != null) retObj._requestID = wkAttr.Value;
			}
			{
				// A missing or non-integer statusCode leaves the field at 0, which is the value
				// the status code documentation gives for successful processing.
				XmlAttribute wkAttr = node.Attributes["statusCode"];
				int result;
				if (wkAttr != null && int.TryParse(wkAttr.Value, out result)) retObj._statusCode = result;
			}
			{
				XmlAttribute wkAttr = node.Attributes["statusSeverity"];
				if (wkAttr != null) retObj._statusSeverity = wkAttr.Value;
			}
			{
				XmlAttribute wkAttr = node.Attributes["statusMessage"];
				if (wkAttr != null) retObj._statusMessage = wkAttr.Value;
			}
			{
				// Only the first CurrencyRet child is read, and duplicates are ignored.
				XmlElement wkNode = (XmlElement)node["CurrencyRet"];
				if (wkNode != null) retObj._currencyRet = Ability.QbfcNet.QbfcNet13.CurrencyRet.FromXml(wkNode);
			}
			{
				XmlElement wkNode = (XmlElement)node["ErrorRecovery"];
				if (wkNode != null) retObj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(wkNode);
			}
			return retObj;
		}

	}
}
namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary>
	/// Defines the elements of a query request.
	/// 
	/// </summary>
	public class CurrencyQuery : ICurrencyQuery {

		private QBENmetaDataType _metaData;
		private ORListQuery _orlistQuery;
		private BSTRList _includeRetElementList;

		/// <summary>
		/// TEXT. System supplied answer for modified elements
		/// 
		/// </summary>
		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData { get { return _metaData; } }

		private ObjectType _type = new ObjectType(typeof(CurrencyQuery));

		/// <summary>
		/// Passing true pre-creates metaData, the list query and the include list so callers can
		/// set them. Passing false leaves them null.
		/// </summary>
		internal CurrencyQuery(bool init) {
			if (!init) return;

			_metaData = new QBENmetaDataType(true);
			_orlistQuery = new ORListQuery(true);
			_includeRetElementList = new BSTRList(true);
		}

		/// <summary>
		/// The type of object the request is being made for.
		/// 
		/// </summary>
		public IObjectType Type { get { return _type; } }

		/// <summary>
		/// The type of string that is being matched against
		/// 
		/// OR
		/// 
		/// </summary>
		[XmlElement("ORListQuery")]
		public IORListQuery ORListQuery { get { return _orlistQuery; } }

		/// <summary>
		/// A   specifying specific set of xml elements to include in the response.
		/// 
		/// </summary>
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }


		/// <summary>
		/// The metaData attribute is written only when a value has been set. Attributes come before
		/// the child elements.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_metaData != null && _metaData.IsSet()) {
				XmlAttribute attrMetaData = parent.OwnerDocument.CreateAttribute("metaData");
				attrMetaData.Value = _metaData.GetAsString();
				parent.Attributes.Append(attrMetaData);
			}

			// The chosen list-query branch is written directly under parent, with no ORListQuery
			// wrapper element.
			ORListQuery orlistQuery = _orlistQuery;
			if (orlistQuery != null) {
				orlistQuery.ToXml(parent);
			}

			BSTRList includeRetElementList = _includeRetElementList;
			if (includeRetElementList != null) {
				// Each requested element name becomes a separate IncludeRetElement element, in
				// list order.
				foreach (string includeRetElement in includeRetElementList) {
					XmlElement elemIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(elemIncludeRetElement);
					elemIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElement.ToString()));
				}
			}

		}

		internal static CurrencyQuery FromXml(XmlNode node) {
			CurrencyQuery retObj = new CurrencyQuery(false);
			{
				XmlAttribute wkAttr = node.Attributes["metaData"];
				if (wkAttr != null) {
					retObj._metaData = new QBENmetaDataType(false);
					retObj._metaData.SetAsString(wkAttr.Value);
				}
			}
			// The choice is parsed from the query node itself, matching how ToXml writes it
			// without a wrapper.
			retObj._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);
			{
				// Only direct IncludeRetElement children are matched. With none, the list stays
				// null rather than empty.
				XmlNodeList wkList = node.SelectNodes("IncludeRetElement");
				if (wkList != null && wkList.Count > 0) {
					retObj._includeRetElementList = new BSTRList(false);
					foreach(XmlNode aNode in wkList){
						retObj._includeRetElementList.Add(aNode.InnerText);
					}
				}
			}
			return retObj;
		}
	}
}
namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary>
	/// Defines the elements of a currency response.
	/// 
	/// </summary>
	public class CurrencyQueryRs : ICurrencyQueryRs {

		/// <summary>
		/// The type of the response.
		/// 
		/// </summary>
		public IResponseType Type { get { return _type; } }

		/// <summary>
		/// Not supported on CurrencyQueryRs
		/// 
		/// </summary>
		public string  iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } } 

		/// <summary>
		/// Not supported on CurrencyQueryRs
		/// 
		/// </summary>
		public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } } 

		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private CurrencyRetList _currencyRetList;

		/// <summary>
		/// Request identifier that is copied from the corresponding request message. When the response is generated without a corresponding request, this value can be set to any value as needed by the application.
		/// </summary>
		[XmlAttribute("requestID")]
		public string RequestID { get { return _requestID; } }

		/// <summary>
		/// Status code that indicates the processing result. <para/>  0: Successful processing, <para/>  10,000-10,999: Validation error, <para/>  20,000-20,999: Serious error. Details of the status code can be specified in the statusMessage attribute.
		/// </summary>
		[XmlAttribute("statusCode")]
		public int StatusCode { get { return _statusCode; } }

		/// <summary>
		/// Status severity that describes the criticality of result represented by statusCode. It is recommended to use the status severity defined in “SOAP error”.
		/// </summary>
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return _statusSeverity; } }

		/// <summary>
		/// Human readable message that represents detailed description of the processing result. The content may be unavailable against a specific status severity value
		/// </summary>
		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return _statusMessage; } }

		/// <summary>
		/// Defines the number of elements in the response.
		/// 
		/// </summary>
		[XmlAttribute("retCount")]
		public int retCount { get { return _retCount; } }

		private ResponseType _type = new ResponseType(typeof(CurrencyQueryRs));

		/// <summary>
		/// Only the return list is pre-created. The status fields are filled solely by FromXml.
		/// </summary>
		internal CurrencyQueryRs(bool init) {
			if (!init) return;

			_currencyRetList = new CurrencyRetList(true);
		}

		/// <summary>
		/// A   class that represents contents of the query return
		/// </summary>
		[XmlElement("CurrencyRet")]
		public ICurrencyRetList CurrencyRetList { get { return _currencyRetList; } }

		/// <summary>
		/// The detail of the response (the list of currency returns).
		/// 
		/// </summary>
		public IQBBase Detail { get { return this.CurrencyRetList; } }


		/// <summary>
		/// retCount is written from the stored field, not from the number of CurrencyRet entries,
		/// so the two can disagree.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_requestID != null) {
				XmlAttribute attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attrRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attrRequestID);
			}
			XmlAttribute attrStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attrStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attrStatusCode);
			if (_statusSeverity != null) {
				XmlAttribute attrStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrStatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrStatusSeverity);
			}
			if (_statusMessage != null) {
				XmlAttribute attrStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrStatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrStatusMessage);
			}
			XmlAttribute attrretCount = parent.OwnerDocument.CreateAttribute("retCount");
			attrretCount.Value = _retCount.ToString();
			parent.Attributes.Append(attrretCount);

			CurrencyRetList currencyRetList = _currencyRetList;
			if (currencyRetList != null) {
				// Unlike the single-record responses, each entry is appended even if it serialises
				// no children, giving one CurrencyRet element per list item.
				foreach (CurrencyRet currencyRet in currencyRetList) {
					XmlElement elemCurrencyRet = parent.OwnerDocument.CreateElement("CurrencyRet");
					parent.AppendChild(elemCurrencyRet);
					currencyRet.ToXml(elemCurrencyRet);
				}
			}

		}

		internal static CurrencyQueryRs FromXml(XmlNode node) {
			CurrencyQueryRs retObj = new CurrencyQueryRs(false);
			{
				XmlAttribute wkAttr = node.Attributes["requestID"];
				if (wkAttr != null) retObj._requestID = wkAttr.Value;
			}
			{
				XmlAttribute wkAttr = node.Attributes["statusCode"];
				int result;
				if (wkAttr != null && int.TryParse(wkAttr.Value, out result)) retObj._statusCode = result;
			}
			{
				XmlAttribute wkAttr = node.Attributes["statusSeverity"];
				if (wkAttr != null) retObj._statusSeverity = wkAttr.Value;
			}
			{
				XmlAttribute wkAttr = node.Attributes["statusMessage"];
				if (wkAttr != null) retObj._statusMessage = wkAttr.Value;
			}
			{
				// A missing or non-integer retCount leaves 0.
				XmlAttribute wkAttr = node.Attributes["retCount"];
				int result;
				if (wkAttr != null && int.TryParse(wkAttr.Value, out result)) retObj._retCount = result;
			}
			{
				// All direct CurrencyRet children become list entries in document order. With
				// none, the list stays null.
				XmlNodeList wkList = node.SelectNodes("CurrencyRet");
				if (wkList != null && wkList.Count > 0) {
					retObj._currencyRetList = new CurrencyRetList(false);
					foreach(XmlNode aNode in wkList){
						retObj._currencyRetList.Add(CurrencyRet.FromXml(aNode));
					}
				}
			}
			return retObj;
		}
	}
}
namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary>
	/// Defines the elements of a list (or array) of currency return (CurrencyRet).
	/// 
	/// </summary>
	public class CurrencyRetList : QBBaseListType<ICurrencyRet>, ICurrencyRetList {

		private ObjectType _type = new ObjectType(typeof(CurrencyRetList));

		/// <summary>
		/// The init flag is ignored, and the list always starts empty.
		/// </summary>
		internal CurrencyRetList(bool init) { }

		/// <summary>
		/// The type of object the request is being made for.
		/// 
		/// </summary>
		public override IObjectType Type { get { return _type; } }

		/// <summary>
		/// Adds a new instance of CurrencyRet to the list. 
		/// 
		/// </summary>
		public override ICurrencyRet Append() {
			// The new entry is created initialised so its child objects exist before the caller
			// fills them, then added at the end of the list.
			CurrencyRet retObj = new CurrencyRet(true);
			Add(retObj);
			return retObj;
		}
	}
}
namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary>
	/// Defines the elements of a request to query a custom detail report by filter.
	/// 
	/// </summary>
	public class CustomDetailReportQuery : ICustomDetailReportQuery {

		private QBENCustomDetailReportTypeType _customDetailReportType;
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
		private QBENSummarizeRowsByType _summarizeRowsBy;
		private ENIncludeColumnList _includeColumnList;
		private QBENIncludeAccountsType _includeAccounts;
		private QBENReportOpenBalanceAsOfType _reportOpenBalanceAsOf;
		private QBENReportBasisType _reportBasis;

		/// <summary>
		/// ENUM
		/// 
		/// </summary>
		[XmlElement("CustomDetailReportType")]
		public IQBENCustomDetailReportTypeType CustomDetailReportType { get { return _customDetailReportType; } }

		/// <summary>
		/// BOOLTYPE
		/// 
		/// </summary>
		[XmlElement("DisplayReport")]
		public IQBBoolType DisplayReport { get { return _displayReport; } }

		/// <summary>
		/// A   Specifies the period when the report was generated as well as when changes are made to the list.
		/// 
		/// OR
		/// 
		/// </summary>
		[XmlElement("ORReportPeriod")]
		public IORReportPeriod ORReportPeriod { get { return _orreportPeriod; } }

		/// <summary>
		/// A   Specifies account-related filtering criteria for a report to be printed (to be downloaded or displayed on screen).
		/// 
		/// </summary>
		[XmlElement("ReportAccountFilter")]
		public IReportAccountFilter ReportAccountFilter { get { return _reportAccountFilter; } }

		/// <summary>
		/// A   Specifies entity-related filtering criteria for a report to be printed (to be downloaded or displayed on screen).
		/// 
		/// </summary>
		[XmlElement("ReportEntityFilter")]
		public IReportEntityFilter ReportEntityFilter { get { return _reportEntityFilter; } }

		/// <summary>
		/// A   Specifies item-related filtering criteria for a report to be printed (to be downloaded or displayed on screen).
		/// 
		/// </summary>
		[XmlElement("ReportItemFilter")]
		public IReportItemFilter ReportItemFilter { get { return _reportItemFilter; } }

		/// <summary>
		/// A   Specifies class-related filtering criteria for a report to be printed (to be downloaded or displayed on screen).
		/// 
		/// </summary>
		[XmlElement("ReportClassFilter")]
		public IReportClassFilter ReportClassFilter { get { return _reportClassFilter; } }

		/// <summary>
		/// A   Specifies transaction-type-related filtering criteria for a report to be printed (to be downloaded or displayed on screen).
		/// 
		/// </summary>
		[XmlElement("ReportTxnTypeFilter")]
		public IReportTxnTypeFilter ReportTxnTypeFilter { get { return _reportTxnTypeFilter; } }

		/// <summary>
		/// A   Specifies filtering criteria of records, which were modified at the specified date or period.
		/// 
		/// </summary>
		[XmlElement("ORReportModifiedDate")]
		public IORReportModifiedDate ORReportModifiedDate { get { return _orreportModifiedDate; } }

		/// <summary>
		/// ENUM
		/// 
		/// </summary>
		[XmlElement("ReportDetailLevelFilter")]
		public IQBENReportDetailLevelFilterType ReportDetailLevelFilter { get { return _reportDetailLevelFilter; } }

		/// <summary>
		/// ENUM
		/// 
		/// </summary>
		[XmlElement("ReportPostingStatusFilter")]
		public IQBENReportPostingStatusFilterType ReportPostingStatusFilter { get { return _reportPostingStatusFilter; } }

		/// <summary>
		/// ENUM
		/// 
		/// </summary>
		[XmlElement("SummarizeRowsBy")]
		public IQBENSummarizeRowsByType SummarizeRowsBy { get { return _summarizeRowsBy; } }

		/// <summary>
		/// ENUM
		/// 
		/// </summary>
		[XmlElement("IncludeColumn")]
		public IENIncludeColumnList IncludeColumnList { get { return _includeColumnList; } }

		/// <summary>
		/// ENUM
		/// 
		/// </summary>
		[XmlElement("IncludeAccounts")]
		public IQBENIncludeAccountsType IncludeAccounts { get { return _includeAccounts; } }

		/// <summary>
		/// ENUM
		/// 
		/// </summary>
		[XmlElement("ReportOpenBalanceAsOf")]
		public IQBENReportOpenBalanceAsOfType ReportOpenBalanceAsOf { get { return _reportOpenBalanceAsOf; } }

		/// <summary>
		/// ENUM
		/// 
		/// </summary>
		[XmlElement("ReportBasis")]
		public IQBENReportBasisType ReportBasis { get { return _reportBasis; } }

		private ObjectType _type = new ObjectType(typeof(CustomDetailReportQuery));

		/// <summary>
		/// Passing true pre-creates every enum and filter object so callers can set them. Passing
		/// false leaves them null for FromXml.
		/// </summary>
		internal CustomDetailReportQuery(bool init) {
			if (!init) return;

			_customDetailReportType = new QBENCustomDetailReportTypeType(true);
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
			_summarizeRowsBy = new QBENSummarizeRowsByType(true);
			_includeColumnList = new ENIncludeColumnList(true);
			_includeAccounts = new QBENIncludeAccountsType(true);
			_reportOpenBalanceAsOf = new QBENReportOpenBalanceAsOfType(true);
			_reportBasis = new QBENReportBasisType(true);
		}

		/// <summary>
		/// The type of object the request is being made for.
		/// 
		/// </summary>
		public IObjectType Type { get { return _type; } }

		/// <summary>
		/// Elements are appended in the order the request schema lists them, so moving a block
		/// changes the element order in the output. Scalar enum and bool fields are written only
		/// when IsSet() reports a value. Filter objects are written only when they produce child
		/// nodes.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_customDetailReportType != null && _customDetailReportType.IsSet()) {
				XmlElement elemCustomDetailReportType = parent.OwnerDocument.CreateElement("CustomDetailReportType"); 
				String elemCustomDetailReportTypeStr = _customDetailReportType.ToXmlString(); 
				if (elemCustomDetailReportTypeStr != null) elemCustomDetailReportType.InnerText = elemCustomDetailReportTypeStr;
				parent.AppendChild(elemCustomDetailReportType);
			}

			if (_displayReport != null && _displayReport.IsSet()) {
				XmlElement elemDisplayReport = parent.OwnerDocument.CreateElement("DisplayReport"); 
				String elemDisplayReportStr = _displayReport.ToXmlString(); 
				if (elemDisplayReportStr != null) elemDisplayReport.InnerText = elemDisplayReportStr;
				parent.AppendChild(elemDisplayReport);
			}

			// ORReportPeriod writes its chosen branch straight into parent with no wrapper
			// element, which matches FromXml reading it from the query node itself.
			ORReportPeriod orreportPeriod = _orreportPeriod;
			if (orreportPeriod != null) {
				orreportPeriod.ToXml(parent);
			}

			ReportAccountFilter reportAccountFilter = _reportAccountFilter;
			if (reportAccountFilter != null) {
				// The wrapper element is built first and attached only if the filter wrote
				// something into it, so an untouched filter leaves no empty element behind.
				XmlElement elemReportAccountFilter = parent.OwnerDocument.CreateElement("ReportAccountFilter");
				reportAccountFilter.ToXml(elemReportAccountFilter);
				if (elemReportAccountFilter.HasChildNodes) parent.AppendChild(elemReportAccountFilter);
			}

			ReportEntityFilter reportEntityFilter = _reportEntityFilter;
			if (reportEntityFilter != null) {
				XmlElement elemReportEntityFilter = parent.OwnerDocument.CreateElement("ReportEntityFilter");
				reportEntityFilter.ToXml(elemReportEntityFilter);
				if (elemReportEntityFilter.HasChildNodes) parent.AppendChild(elemReportEntityFilter);
			}

			ReportItemFilter reportItemFilter = _reportItemFilter;
			if (reportItemFilter != null) {
				XmlElement elemReportItemFilter = parent.OwnerDocument.CreateElement("ReportItemFilter");
				reportItemFilter.ToXml(elemReportItemFilter);
				if (elemReportItemFilter.HasChildNodes) parent.AppendChild(elemReportItemFilter);
			}

			ReportClassFilter reportClassFilter = _reportClassFilter;
			if (reportClassFilter != null) {
				XmlElement elemReportClassFilter = parent.OwnerDocument.CreateElement("ReportClassFilter");
				reportClassFilter.ToXml(elemReportClassFilter);
				if (elemReportClassFilter.HasChildNodes) parent.AppendChild(elemReportClassFilter);
			}

			ReportTxnTypeFilter reportTxnTypeFilter = _reportTxnTypeFilter;
			if (reportTxnTypeFilter != null) {
				XmlElement elemReportTxnTypeFilter = parent.OwnerDocument.CreateElement("ReportTxnTypeFilter");
				reportTxnTypeFilter.ToXml(elemReportTxnTypeFilter);
				if (elemReportTxnTypeFilter.HasChildNodes) parent.AppendChild(elemReportTxnTypeFilter);
			}

			// Like the report period, this choice type writes into parent directly rather than
			// under its own element.
			ORReportModifiedDate orreportModifiedDate = _orreportModifiedDate;
			if (orreportModifiedDate != null) {
				orreportModifiedDate.ToXml(parent);
			}

			if (_reportDetailLevelFilter != null && _reportDetailLevelFilter.IsSet()) {
				XmlElement elemReportDetailLevelFilter = parent.OwnerDocument.CreateElement("ReportDetailLevelFilter"); 
				String elemReportDetailLevelFilterStr = _reportDetailLevelFilter.ToXmlString(); 
				if (elemReportDetailLevelFilterStr != null) elemReportDetailLevelFilter.InnerText = elemReportDetailLevelFilterStr;
				parent.AppendChild(elemReportDetailLevelFilter);
			}

			if (_reportPostingStatusFilter != null && _reportPostingStatusFilter.IsSet()) {
				XmlElement elemReportPostingStatusFilter = parent.OwnerDocument.CreateElement("ReportPostingStatusFilter"); 
				String elemReportPostingStatusFilterStr = _reportPostingStatusFilter.ToXmlString(); 
				if (elemReportPostingStatusFilterStr != null) elemReportPostingStatusFilter.InnerText = elemReportPostingStatusFilterStr;
				parent.AppendChild(elemReportPostingStatusFilter);
			}

			if (_summarizeRowsBy != null && _summarizeRowsBy.IsSet()) {
				XmlElement elemSummarizeRowsBy = parent.OwnerDocument.CreateElement("SummarizeRowsBy"); 
				String elemSummarizeRowsByStr = _summarizeRowsBy.ToXmlString(); 
				if (elemSummarizeRowsByStr != null) elemSummarizeRowsBy.InnerText = elemSummarizeRowsByStr;
				parent.AppendChild(elemSummarizeRowsBy);
			}

			// Each selected column becomes its own repeated IncludeColumn element, in list order.
			// An empty list emits nothing.
			ENIncludeColumnList includeColumnList = _includeColumnList;
			if (includeColumnList != null) {
				foreach (ENIncludeColumn includeColumn in includeColumnList) {
					XmlElement elemIncludeColumn = parent.OwnerDocument.CreateElement("IncludeColumn");
					parent.AppendChild(elemIncludeColumn);
					elemIncludeColumn.AppendChild(parent.OwnerDocument.CreateTextNode(QBENIncludeColumnType.asString(includeColumn)));
				}
			}

			if (_includeAccounts != null && _includeAccounts.IsSet()) {
				XmlElement elemIncludeAccounts = parent.OwnerDocument.CreateElement("IncludeAccounts"); 
				String elemIncludeAccountsStr = _includeAccounts.ToXmlString(); 
				if (elemIncludeAccountsStr != null) elemIncludeAccounts.InnerText = elemIncludeAccountsStr;
				parent.AppendChild(elemIncludeAccounts);
			}

			if (_reportOpenBalanceAsOf != null && _reportOpenBalanceAsOf.IsSet()) {
				XmlElement elemReportOpenBalanceAsOf = parent.OwnerDocument.CreateElement("ReportOpenBalanceAsOf"); 
				String elemReportOpenBalanceAsOfStr = _reportOpenBalanceAsOf.ToXmlString(); 
				if (elemReportOpenBalanceAsOfStr != null) elemReportOpenBalanceAsOf.InnerText = elemReportOpenBalanceAsOfStr;
				parent.AppendChild(elemReportOpenBalanceAsOf);
			}

			if (_reportBasis != null && _reportBasis.IsSet()) {
				XmlElement elemReportBasis = parent.OwnerDocument.CreateElement("ReportBasis"); 
				String elemReportBasisStr = _reportBasis.ToXmlString(); 
				if (elemReportBasisStr != null) elemReportBasis.InnerText = elemReportBasisStr;
				parent.AppendChild(elemReportBasis);
			}

		}

		/// <summary>
		/// A query built with init false keeps every field null. A field is filled only when its
		/// element or attribute is present in the node.
		/// </summary>
		internal static CustomDetailReportQuery FromXml(XmlNode node) {
			CustomDetailReportQuery retObj = new CustomDetailReportQuery(false);
			{
				// The indexer returns only the first child element with this name, so any later
				// duplicates are ignored.
				XmlElement wkNode = (XmlElement)node["CustomDetailReportType"];
				if (wkNode != null) {
					retObj._customDetailReportType = new QBENCustomDetailReportTypeType(false);
					retObj._customDetailReportType.SetAsString(wkNode.InnerText);
				}
			}
			{
				XmlElement wkNode = (XmlElement)node["DisplayReport"];
				if (wkNode != null) {
					retObj._displayReport = new QBBoolType(false);
					retObj._displayReport.SetAsString(wkNode.InnerText);
				}
			}
			// This is read from the query node itself, since the choice elements sit directly
			// under it.
			retObj._orreportPeriod = Ability.QbfcNet.QbfcNet13.ORReportPeriod.FromXml(node);
			{
				XmlElement wkNode = (XmlElement)node["ReportAccountFilter"];
				if (wkNode != null) retObj._reportAccountFilter = Ability.QbfcNet.QbfcNet13.ReportAccountFilter.FromXml(wkNode);
			}
			{
				XmlElement wkNode = (XmlElement)node["ReportEntityFilter"];
				if (wkNode != null) retObj._reportEntityFilter = Ability.QbfcNet.QbfcNet13.ReportEntityFilter.FromXml(wkNode);
			}
			{
				XmlElement wkNode = (XmlElement)node["ReportItemFilter"];
				if (wkNode != null) retObj._reportItemFilter = Ability.QbfcNet.QbfcNet13.ReportItemFilter.FromXml(wkNode);
			}
			{
				XmlElement wkNode = (XmlElement)node["ReportClassFilter"];
				if (wkNode != null) retObj._reportClassFilter = Ability.QbfcNet.QbfcNet13.ReportClassFilter.FromXml(wkNode);
			}
			{
				XmlElement wkNode = (XmlElement)node["ReportTxnTypeFilter"];
				if (wkNode != null) retObj._reportTxnTypeFilter = Ability.QbfcNet.QbfcNet13.ReportTxnTypeFilter.FromXml(wkNode);
			}
			retObj._orreportModifiedDate = Ability.QbfcNet.QbfcNet13.ORReportModifiedDate.FromXml(node);
			{
				XmlElement wkNode = (XmlElement)node["ReportDetailLevelFilter"];
				if (wkNode != null) {
					retObj._reportDetailLevelFilter = new QBENReportDetailLevelFilterType(false);
					retObj._reportDetailLevelFilter.SetAsString(wkNode.InnerText);
				}
			}
			{
				XmlElement wkNode = (XmlElement)node["ReportPostingStatusFilter"];
				if (wkNode != null) {
					retObj._reportPostingStatusFilter = new QBENReportPostingStatusFilterType(false);
					retObj._reportPostingStatusFilter.SetAsString(wkNode.InnerText);
				}
			}
			{
				XmlElement wkNode = (XmlElement)node["SummarizeRowsBy"];
				if (wkNode != null) {
					retObj._summarizeRowsBy = new QBENSummarizeRowsByType(false);
					retObj._summarizeRowsBy.SetAsString(wkNode.InnerText);
				}
			}
			{
				// Every IncludeColumn child is collected in document order. If there are none, the
				// list stays null instead of empty.
				XmlNodeList wkList = node.SelectNodes("IncludeColumn");
				if (wkList != null && wkList.Count > 0) {
					retObj._includeColumnList = new ENIncludeColumnList(false);
					foreach(XmlNode aNode in wkList){
						retObj._includeColumnList.AddAsString(aNode.InnerText);
					}
				}
			}
			{
				XmlElement wkNode = (XmlElement)node["IncludeAccounts"];
				if (wkNode != null) {
					retObj._includeAccounts = new QBENIncludeAccountsType(false);
					retObj._includeAccounts.SetAsString(wkNode.InnerText);
				}
			}
			{
				XmlElement wkNode = (XmlElement)node["ReportOpenBalanceAsOf"];
				if (wkNode != null) {
					retObj._reportOpenBalanceAsOf = new QBENReportOpenBalanceAsOfType(false);
					retObj._reportOpenBalanceAsOf.SetAsString(wkNode.InnerText);
				}
			}
			{
				XmlElement wkNode = (XmlElement)node["ReportBasis"];
				if (wkNode != null) {
					retObj._reportBasis = new QBENReportBasisType(false);
					retObj._reportBasis.SetAsString(wkNode.InnerText);
				}
			}
			return retObj;
		}
	}
}
namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary>
	/// Defines the elements of a custom detail report response.
	/// 
	/// </summary>
	public class CustomDetailReportQueryRs : ICustomDetailReportQueryRs {

		/// <summary>
		/// The type of the response.
		/// 
		/// </summary>
		public IResponseType Type { get { return _type; } }

		/// <summary>
		/// Not supported on CustomDetailReportQueryRs
		/// 
		/// </summary>
		public string  iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } } 

		/// <summary>
		/// Not supported on CustomDetailReportQueryRs
		/// 
		/// </summary>
		public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } } 

		/// <summary>
		/// Not supported on CustomDetailReportQueryRs
		/// 
		/// </summary>
		public int retCount { get { throw new NotImplementedException("retCount is not supported for this response"); } } 

		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private ReportRet _reportRet;

		/// <summary>
		/// Request identifier that is copied from the corresponding request message. When the response is generated without a corresponding request, this value can be set to any value as needed by the application.
		/// </summary>
		[XmlAttribute("requestID")]
		public string RequestID { get { return _requestID; } }

		/// <summary>
		/// Status code that indicates the processing result. <para/>  0: Successful processing, <para/>  10,000-10,999: Validation error, <para/>  20,000-20,999: Serious error. Details of the status code can be specified in the statusMessage attribute.
		/// </summary>
		[XmlAttribute("statusCode")]
		public int StatusCode { get { return _statusCode; } }

		/// <summary>
		/// Status severity that describes the criticality of result represented by statusCode. It is recommended to use the status severity defined in “SOAP error”.
		/// </summary>
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return _statusSeverity; } }

		/// <summary>
		/// Human readable message that represents detailed description of the processing result. The content may be unavailable against a specific status severity value
		/// </summary>
		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return _statusMessage; } }

		private ResponseType _type = new ResponseType(typeof(CustomDetailReportQueryRs));

		/// <summary>
		/// Only the report return is pre-created. The status attributes come solely from FromXml.
		/// </summary>
		internal CustomDetailReportQueryRs(bool init) {
			if (!init) return;

			_reportRet = new ReportRet(true);
		}

		/// <summary>
		/// A  class that represents contents of the report return
		/// </summary>
		[XmlElement("ReportRet")]
		public IReportRet ReportRet { get { return _reportRet; } }

		/// <summary>
		/// The detail of the response (the report return).
		/// 
		/// </summary>
		public IQBBase Detail { get { return this.ReportRet; } }


		internal void ToXml(XmlNode parent) {
			if (_requestID != null) {
				XmlAttribute attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attrRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attrRequestID);
			}
			XmlAttribute attrStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attrStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attrStatusCode);
			if (_statusSeverity != null) {
				XmlAttribute attrStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrStatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrStatusSeverity);
			}
			if (_statusMessage != null) {
				XmlAttribute attrStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrStatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrStatusMessage);
			}

			// The ReportRet element is attached only if the report serialised at least one child
			// node.
			ReportRet reportRet = _reportRet;
			if (reportRet != null) {
				XmlElement elemReportRet = parent.OwnerDocument.CreateElement("ReportRet");
				reportRet.ToXml(elemReportRet);
				if (elemReportRet.HasChildNodes) parent.AppendChild(elemReportRet);
			}

		}

		internal static CustomDetailReportQueryRs FromXml(XmlNode node) {
			CustomDetailReportQueryRs retObj = new CustomDetailReportQueryRs(false);
			{
				XmlAttribute wkAttr = node.Attributes["requestID"];
				if (wkAttr != null) retObj._requestID = wkAttr.Value;
			}
			{
				// A missing or non-integer statusCode leaves 0.
				XmlAttribute wkAttr = node.Attributes["statusCode"];
				int result;
				if (wkAttr != null && int.TryParse(wkAttr.Value, out result)) retObj._statusCode = result;
			}
			{
				XmlAttribute wkAttr = node.Attributes["statusSeverity"];
				if (wkAttr != null) retObj._statusSeverity = wkAttr.Value;
			}
			{
				XmlAttribute wkAttr = node.Attributes["statusMessage"];
				if (wkAttr != null) retObj._statusMessage = wkAttr.Value;
			}
			{
				// Only the first ReportRet child is read.
				XmlElement wkNode = (XmlElement)node["ReportRet"];
				if (wkNode != null) retObj._reportRet = Ability.QbfcNet.QbfcNet13.ReportRet.FromXml(wkNode);
			}
			return retObj;
		}

	}
}
