using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace Ability.QbfcNet.QbfcNet13 {
	#region Interfaces

#if QBFC_REPEAT // repeat of the interfaces in QbfcNet.cs (fuller: they have the IQBBase base): left out of the build
	/// <summary>Automatically generated from ListaddrqTypeLeadAdd. Implements the  via Ability.QbfcNet.QbfcNet13.LeadAdd.</summary>
	public interface ILeadAdd {

		/// <summary>Element: FullName SimpleWrapperType: QB_STR_TYPE</summary>
		IQBStringType FullName { get; }

		/// <summary>Element: Status SimpleWrapperType: QB_EN_STATUS_TYPE</summary>
		IQBENStatusType Status { get; }

		/// <summary>Element: CompanyName SimpleWrapperType: QB_STR_TYPE</summary>
		IQBStringType CompanyName { get; }

		/// <summary>Element: MainPhone SimpleWrapperType: QB_STR_TYPE</summary>
		IQBStringType MainPhone { get; }

		/// <summary>repeatable list of AdditionalContactRef for this LeadAdd.AdditionalContactRef aggregate</summary>
		IAdditionalContactRefList AdditionalContactRefList { get; }

		/// <summary>repeatable list of Locations for this LeadAdd.Locations aggregate</summary>
		ILocationsList LocationsList { get; }

		/// <summary>repeatable list of LeadContacts for this LeadAdd.LeadContacts aggregate</summary>
		ILeadContactsList LeadContactsList { get; }

		/// <summary>IncludeRetElement repeatable list element with type STR_UUID</summary>
		IBSTRList IncludeRetElementList { get; }

	}

	/// <summary>Automatically generated from ListaddrsTypeLeadAddRs. Implements the  via Ability.QbfcNet.QbfcNet13.LeadAddRs.</summary>
	public interface ILeadAddRs : IResponse {

		/// <summary>aggregate type LeadRet for LeadAddRsType.LeadRet</summary>
		ILeadRet LeadRet { get; }

		/// <summary>aggregate type ErrorRecovery for LeadAddRsType.ErrorRecovery</summary>
		IErrorRecovery ErrorRecovery { get; }

	}

	/// <summary>Automatically generated from List from Queryrq. Implements the  via Ability.QbfcNet.QbfcNet13.LeadListFilter.</summary>
	public interface ILeadListFilter {

		/// <summary>Element: MaxReturned SimpleWrapperType: QB_INT_TYPE</summary>
		IQBIntType MaxReturned { get; }

		/// <summary>Element: FromModifiedDate SimpleWrapperType: QB_DATETIME_TYPE</summary>
		IQBDateTimeType FromModifiedDate { get; }

		/// <summary>Element: ToModifiedDate SimpleWrapperType: QB_DATETIME_TYPE</summary>
		IQBDateTimeType ToModifiedDate { get; }

		/// <summary>aggregate type ORNameFilter for ListQuery.ORNameFilter</summary>
		IORNameFilter ORNameFilter { get; }

	}
#endif

	#endregion Interfaces

	/// <summary>Implements interface ILeadAdd for LeadAdd. Automatically generated from ListaddrqTypeLeadAdd.</summary>
	public class LeadAdd : ILeadAdd {

		private QBStringType _fullName;
		private QBENStatusType _status;
		private QBStringType _companyName;
		private QBStringType _mainPhone;
		private AdditionalContactRefList _additionalContactRefList; // * = repeatable aggregate list
		private LocationsList _locationsList; // * = repeatable aggregate list
		private LeadContactsList _leadContactsList; // * = repeatable aggregate list
		private BSTRList _includeRetElementList;

		#region Constructors

        /// <summary>
        /// init true gives every wrapper and list an empty instance so a caller can set values
        /// before ToXml. init false leaves all of them null for FromXml to fill only what the XML
        /// holds.
        /// </summary>
        internal LeadAdd(bool init) {
            if (!init) return;
            _fullName = new QBStringType(true);
            _status = new QBENStatusType(true);
            _companyName = new QBStringType(true);
            _mainPhone = new QBStringType(true);
            _additionalContactRefList = new AdditionalContactRefList(true);
            _locationsList = new LocationsList(true);
            _leadContactsList = new LeadContactsList(true);
            _includeRetElementList = new BSTRList(true);
		}

		#endregion Constructors

        /// <summary>
        /// Each instance carries its own ObjectType built from LeadAdd.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(LeadAdd));
        /// <summary><para>Returns our type, IObjectType has properties so you can determine what QuickBooks type the object represents. IsContainer, IsAggregate, IsList, IsChoice, IsSimpleWrapper and IsEnumeration.</para><para>As different objects can represent the same QuickBooks type, the best use for this is when you have a reference to an IObjectType and you would like to find out if it's Aggregate, Container or SimpleWrapper, etc.</para></summary>
        public IObjectType Type { get { return _type; } }

		#region  Members

		/// <summary>FullName element with type QB_STR_TYPE</summary>
		[XmlElement("FullName")]
		public IQBStringType FullName { get { return _fullName; } }

		/// <summary>Status element with type QB_EN_STATUS_TYPE</summary>
		[XmlElement("Status")]
		public IQBENStatusType Status { get { return _status; } }

		/// <summary>CompanyName element with type QB_STR_TYPE</summary>
		[XmlElement("CompanyName")]
		public IQBStringType CompanyName { get { return _companyName; } }

		/// <summary>MainPhone element with type QB_STR_TYPE</summary>
		[XmlElement("MainPhone")]
		public IQBStringType MainPhone { get { return _mainPhone; } }

		/// <summary>AdditionalContactRef repeatable list element with type AdditionalContactRef</summary>
		[XmlElement("AdditionalContactRef")]
		public IAdditionalContactRefList AdditionalContactRefList { get { return _additionalContactRefList; } }

		/// <summary>Locations repeatable list element with type Locations</summary>
		[XmlElement("Locations")]
		public ILocationsList LocationsList { get { return _locationsList; } }

		/// <summary>LeadContacts repeatable list element with type LeadContacts</summary>
		[XmlElement("LeadContacts")]
		public ILeadContactsList LeadContactsList { get { return _leadContactsList; } }

		/// <summary>IncludeRetElement repeatable list element with type STR_UUID</summary>
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

		#endregion Members


		/// <summary>
		/// Writes the lead's elements in a fixed order: FullName, Status, CompanyName, MainPhone,
		/// then the repeatable aggregates and IncludeRetElement. A field left null by FromXml is
		/// skipped.
		/// </summary>
		internal void ToXml(XmlNode parent){
            // IsSet keeps unset fields out of the message entirely. When ToXmlString returns null,
            // the element is still appended but with no text.
            if (_fullName != null && _fullName.IsSet()) {XmlElement _fullNameNode = parent.OwnerDocument.CreateElement("FullName"); string _fullNameString = _fullName.ToXmlString(); if (_fullNameString != null) _fullNameNode.InnerText = _fullNameString; parent.AppendChild(_fullNameNode);}
            if (_status != null && _status.IsSet()) {XmlElement _statusNode = parent.OwnerDocument.CreateElement("Status"); string _statusString = _status.ToXmlString(); if (_statusString != null) _statusNode.InnerText = _statusString; parent.AppendChild(_statusNode);}
            if (_companyName != null && _companyName.IsSet()) {XmlElement _companyNameNode = parent.OwnerDocument.CreateElement("CompanyName"); string _companyNameString = _companyName.ToXmlString(); if (_companyNameString != null) _companyNameNode.InnerText = _companyNameString; parent.AppendChild(_companyNameNode);}
            if (_mainPhone != null && _mainPhone.IsSet()) {XmlElement _mainPhoneNode = parent.OwnerDocument.CreateElement("MainPhone"); string _mainPhoneString = _mainPhone.ToXmlString(); if (_mainPhoneString != null) _mainPhoneNode.InnerText = _mainPhoneString; parent.AppendChild(_mainPhoneNode);}
            // Each aggregate entry gets its own element, attached to the parent before the entry
            // writes its children into it. A null or empty list adds nothing.
            if (_additionalContactRefList != null) {foreach (AdditionalContactRef item in _additionalContactRefList) {
				XmlElement _additionalContactRefNode = parent.OwnerDocument.CreateElement("AdditionalContactRef"); parent.AppendChild(_additionalContactRefNode);
				item.ToXml(_additionalContactRefNode);
			}}
            if (_locationsList != null) {foreach (Locations item in _locationsList) {
				XmlElement _locationsNode = parent.OwnerDocument.CreateElement("Locations"); parent.AppendChild(_locationsNode);
				item.ToXml(_locationsNode);
			}}
            if (_leadContactsList != null) {foreach (LeadContacts item in _leadContactsList) {
				XmlElement _leadContactsNode = parent.OwnerDocument.CreateElement("LeadContacts"); parent.AppendChild(_leadContactsNode);
				item.ToXml(_leadContactsNode);
			}}
            // These elements are appended to the parent's parent, not the lead element, and that
            // needs a parent with a ParentNode to run.
            if (_includeRetElementList != null) {foreach (string item in _includeRetElementList) {XmlElement _includeRetElementNode = parent.OwnerDocument.CreateElement("IncludeRetElement"); parent.ParentNode.AppendChild(_includeRetElementNode); _includeRetElementNode.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));}}
		}

		/// <summary>
		/// Rebuilds a lead from XML. Anything not present stays null, including the repeatable
		/// lists when they have no matching child elements.
		/// </summary>
		internal static LeadAdd FromXml(XmlNode node){
			LeadAdd result = new LeadAdd(false);
			// For a repeated FullName only the first occurrence is read.
			XmlNode _fullNameNode = node["FullName"]; if (_fullNameNode != null){result._fullName = new QBStringType(false); result._fullName.SetAsString(_fullNameNode.InnerText);}
			XmlNode _statusNode = node["Status"]; if (_statusNode != null){result._status = new QBENStatusType(false); result._status.SetAsString(_statusNode.InnerText);}
			XmlNode _companyNameNode = node["CompanyName"]; if (_companyNameNode != null){result._companyName = new QBStringType(false); result._companyName.SetAsString(_companyNameNode.InnerText);}
			XmlNode _mainPhoneNode = node["MainPhone"]; if (_mainPhoneNode != null){result._mainPhone = new QBStringType(false); result._mainPhone.SetAsString(_mainPhoneNode.InnerText);}
			// Each aggregate entry is parsed by its own FromXml, in document order, so list
			// indexes follow the XML.
			XmlNodeList _additionalContactRefNodeList = node.SelectNodes("AdditionalContactRef"); if (_additionalContactRefNodeList != null && _additionalContactRefNodeList.Count > 0){result._additionalContactRefList = new AdditionalContactRefList(false);
				foreach (XmlNode _additionalContactRefNode in _additionalContactRefNodeList) {
					result._additionalContactRefList.Add(AdditionalContactRef.FromXml(_additionalContactRefNode));
				}
			}
			XmlNodeList _locationsNodeList = node.SelectNodes("Locations"); if (_locationsNodeList != null && _locationsNodeList.Count > 0){result._locationsList = new LocationsList(false);
				foreach (XmlNode _locationsNode in _locationsNodeList) {
					result._locationsList.Add(Locations.FromXml(_locationsNode));
				}
			}
			XmlNodeList _leadContactsNodeList = node.SelectNodes("LeadContacts"); if (_leadContactsNodeList != null && _leadContactsNodeList.Count > 0){result._leadContactsList = new LeadContactsList(false);
				foreach (XmlNode _leadContactsNode in _leadContactsNodeList) {
					result._leadContactsList.Add(LeadContacts.FromXml(_leadContactsNode));
				}
			}
			XmlNodeList _includeRetElementNodeList = node.SelectNodes("IncludeRetElement"); if (_includeRetElementNodeList != null && _includeRetElementNodeList.Count > 0){result._includeRetElementList = new BSTRList(false);
				foreach (XmlNode _includeRetElementNode in _includeRetElementNodeList) {
					result._includeRetElementList.Add(_includeRetElementNode.InnerText);
				}
			}
			return result;
		}

	}

	/// <summary>Implements interface ILeadAddRs for LeadAddRs. Automatically generated from ListaddrsTypeLeadAddRs.</summary>
	public class LeadAddRs : ILeadAddRs {

		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private LeadRet _leadRet;
		private ErrorRecovery _errorRecovery;

		#region Constructors

        /// <summary>
        /// The LeadRet and ErrorRecovery aggregates start empty when init is true and stay null
        /// when it is false.
        /// </summary>
        internal LeadAddRs(bool init) {
            if (!init) return;
            _leadRet = new LeadRet(true);
            _errorRecovery = new ErrorRecovery(true);
		}

		#endregion Constructors

        /// <summary>
        /// Each instance carries its own ResponseType built from LeadAddRs.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(LeadAddRs));
        /// <summary>Returns response type, use this to determine what response has returned to you.</summary>
        public IResponseType Type { get { return _type; } }

		/// <summary>Unsupported on this response.</summary>
		/// <exception cref="System.NotImplementedException">Always thrown as Iterators are not supported.</exception>
		public string iteratorID { get{throw new System.NotImplementedException("Iterators are not supported for this response");} }

		/// <summary>Unsupported on this response.</summary>
		/// <exception cref="System.NotImplementedException">Always thrown as Iterators are not supported.</exception>
		public int iteratorRemainingCount { get{throw new System.NotImplementedException("Iterators are not supported for this response");} }

		/// <summary>Unsupported on this response.</summary>
		/// <exception cref="System.NotImplementedException">Always thrown.</exception>
		public int retCount { get{throw new System.NotImplementedException("retCount is not supported for this response");} }

		/// <summary>Provides access to the underlying returned object</summary>
		public IQBBase Detail { get {return LeadRet;} }

		#region  Members

		/// <summary>Attribute: requestID SimpleWrapperType: String</summary>
		[XmlAttribute("requestID")]
		public string RequestID { get { return _requestID; } }

		/// <summary>Attribute: statusCode SimpleWrapperType: Integer</summary>
		[XmlAttribute("statusCode")]
		public int StatusCode { get { return _statusCode; } }

		/// <summary>Attribute: statusSeverity SimpleWrapperType: String</summary>
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return _statusSeverity; } }

		/// <summary>Attribute: statusMessage SimpleWrapperType: String</summary>
		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return _statusMessage; } }

		/// <summary>LeadRet aggregate element with type LeadRet</summary>
		[XmlElement("LeadRet")]
		public ILeadRet LeadRet { get { return _leadRet; } }

		/// <summary>ErrorRecovery aggregate element with type ErrorRecovery</summary>
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

		#endregion Members


		/// <summary>
		/// Writes statusCode, and requestID, statusSeverity and statusMessage when they have values,
		/// then the optional aggregates.
		/// </summary>
		internal void ToXml(XmlNode parent){
			if (_requestID != null) {
				XmlAttribute requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID"); requestIDAttr.Value = _requestID.ToString(); parent.Attributes.Append(requestIDAttr);
			}
			XmlAttribute statusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode"); statusCodeAttr.Value = _statusCode.ToString(); parent.Attributes.Append(statusCodeAttr);
			if (_statusSeverity != null) {
				XmlAttribute statusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity"); statusSeverityAttr.Value = _statusSeverity.ToString(); parent.Attributes.Append(statusSeverityAttr);
			}
			if (_statusMessage != null) {
				XmlAttribute statusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage"); statusMessageAttr.Value = _statusMessage.ToString(); parent.Attributes.Append(statusMessageAttr);
			}
            // The aggregate is built in a detached element and appended only if it produced
            // children, so a present but empty LeadRet leaves no empty element behind.
            if (_leadRet != null) {
                XmlElement leadRetNode = parent.OwnerDocument.CreateElement("LeadRet");
                _leadRet.ToXml(leadRetNode);
                if (leadRetNode.HasChildNodes) parent.AppendChild(leadRetNode);
            }
            // ErrorRecovery follows the same build-then-append rule as LeadRet.
            if (_errorRecovery != null) {
                XmlElement errorRecoveryNode = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(errorRecoveryNode);
                if (errorRecoveryNode.HasChildNodes) parent.AppendChild(errorRecoveryNode);
            }
		}

		/// <summary>
		/// Missing attributes keep their defaults, and a statusCode that does not parse leaves 0.
		/// Absent aggregates stay null.
		/// </summary>
		internal static LeadAddRs FromXml(XmlNode node){
			LeadAddRs result = new LeadAddRs(false);
			XmlAttribute _requestIDAttr = node.Attributes["requestID"]; if (_requestIDAttr != null) result._requestID = _requestIDAttr.Value;
			XmlAttribute _statusCodeAttr = node.Attributes["statusCode"];  int _statusCode; if (_statusCodeAttr != null && int.TryParse(_statusCodeAttr.Value, out _statusCode)) result._statusCode = _statusCode;
			XmlAttribute _statusSeverityAttr = node.Attributes["statusSeverity"]; if (_statusSeverityAttr != null) result._statusSeverity = _statusSeverityAttr.Value;
			XmlAttribute _statusMessageAttr = node.Attributes["statusMessage"]; if (_statusMessageAttr != null) result._statusMessage = _statusMessageAttr.Value;
			// Only the first LeadRet child is read, and its parsing is left to LeadRet.FromXml.
			XmlNode _leadRetNode = node["LeadRet"]; if (_leadRetNode != null){result._leadRet = Ability.QbfcNet.QbfcNet13.LeadRet.FromXml(_leadRetNode);}
			XmlNode _errorRecoveryNode = node["ErrorRecovery"]; if (_errorRecoveryNode != null){result._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(_errorRecoveryNode);}
			return result;
		}

	}

	/// <summary>Implements interface ILeadListFilter for LeadListFilter. Automatically generated from List from Queryrq.</summary>
	public class LeadListFilter : ILeadListFilter {

		/// <summary>
		/// All four filter parts are optional and are written only when set.
		/// </summary>
		private QBIntType _maxReturned;
		private QBDateTimeType _fromModifiedDate;
		private QBDateTimeType _toModifiedDate;
		private ORNameFilter _ornameFilter;

		#region Constructors

        /// <summary>
        /// init false leaves every part null so FromXml can fill in only what the XML contains.
        /// </summary>
        internal LeadListFilter(bool init) {
            if (!init) return;
            _maxReturned = new QBIntType(true);
            _fromModifiedDate = new QBDateTimeType(true);
            _toModifiedDate = new QBDateTimeType(true);
            _ornameFilter = new ORNameFilter(true);
		}

		#endregion Constructors

        private ObjectType _type = new ObjectType(typeof(LeadListFilter));
        /// <summary><para>Returns our type, IObjectType has properties so you can determine what QuickBooks type the object represents. IsContainer, IsAggregate, IsList, IsChoice, IsSimpleWrapper and IsEnumeration.</para><para>As different objects can represent the same QuickBooks type, the best use for this is when you have a reference to an IObjectType and you would like to find out if it's Aggregate, Container or SimpleWrapper, etc.</para></summary>
        public IObjectType Type { get { return _type; } }

		#region  Members

		/// <summary>MaxReturned element with type QB_INT_TYPE</summary>
		[XmlElement("MaxReturned")]
		public IQBIntType MaxReturned { get { return _maxReturned; } }

		/// <summary>FromModifiedDate element with type QB_DATETIME_TYPE</summary>
		[XmlElement("FromModifiedDate")]
		public IQBDateTimeType FromModifiedDate { get { return _fromModifiedDate; } }

		/// <summary>ToModifiedDate element with type QB_DATETIME_TYPE</summary>
		[XmlElement("ToModifiedDate")]
		public IQBDateTimeType ToModifiedDate { get { return _toModifiedDate; } }

		/// <summary>ORNameFilter aggregate element with type ORNameFilter</summary>
		[XmlElement("ORNameFilter")]
		public IORNameFilter ORNameFilter { get { return _ornameFilter; } }

		#endregion Members


		/// <summary>
		/// Writes MaxReturned, then the modified-date range, then the name filter, in that order.
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal void ToXml(XmlNode parent){
            // An unset MaxReturned is left out, so the filter does not limit the count.
            if (_maxReturned != null && _maxReturned.IsSet()) {XmlElement _maxReturnedNode = parent.OwnerDocument.CreateElement("MaxReturned"); string _maxReturnedString = _maxReturned.ToXmlString(); if (_maxReturnedString != null) _maxReturnedNode.InnerText = _maxReturnedString; parent.AppendChild(_maxReturnedNode);}
            // Each date bound is written on its own, so a range can be open on either side when
            // only one is set.
            if (_fromModifiedDate != null && _fromModifiedDate.IsSet()) {XmlElement _fromModifiedDateNode = parent.OwnerDocument.CreateElement("FromModifiedDate"); string _fromModifiedDateString = _fromModifiedDate.ToXmlString(); if (_fromModifiedDateString != null) _fromModifiedDateNode.InnerText = _fromModifiedDateString; parent.AppendChild(_fromModifiedDateNode);}
            if (_toModifiedDate != null && _toModifiedDate.IsSet()) {XmlElement _toModifiedDateNode = parent.OwnerDocument.CreateElement("ToModifiedDate"); string _toModifiedDateString = _toModifiedDate.ToXmlString(); if (_toModifiedDateString != null) _toModifiedDateNode.InnerText = _toModifiedDateString; parent.AppendChild(_toModifiedDateNode);}
            // The name filter choice writes its elements straight into the filter's parent with no
            // wrapper of its own.
            _ornameFilter?.ToXml(parent);}

		/// <summary>
		/// Rebuilds the filter from XML. Elements that are absent leave their field null.
		/// </summary>
		internal static LeadListFilter FromXml(XmlNode node){
			LeadListFilter result = new LeadListFilter(false);
			// The raw text is passed to the wrapper unchanged, so parsing and validation are done
			// by the wrapper's SetAsString.
			XmlNode _maxReturnedNode = node["MaxReturned"]; if (_maxReturnedNode != null){result._maxReturned = new QBIntType(false); result._maxReturned.SetAsString(_maxReturnedNode.InnerText);}
			XmlNode _fromModifiedDateNode = node["FromModifiedDate"]; if (_fromModifiedDateNode != null){result._fromModifiedDate = new QBDateTimeType(false); result._fromModifiedDate.SetAsString(_fromModifiedDateNode.InnerText);}
			XmlNode _toModifiedDateNode = node["ToModifiedDate"]; if (_toModifiedDateNode != null){result._toModifiedDate = new QBDateTimeType(false); result._toModifiedDate.SetAsString(_toModifiedDateNode.InnerText);}
			// The name filter is read from the same element, matching the unwrapped form ToXml
			// writes.
			result._ornameFilter = Ability.QbfcNet.QbfcNet13.ORNameFilter.FromXml(node);
			return result;
		}

	}
}
