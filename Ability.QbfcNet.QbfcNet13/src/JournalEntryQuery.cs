using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace Ability.QbfcNet.QbfcNet13 {
	#region Interfaces

#if QBFC_REPEAT // repeat of the interfaces in QbfcNet.cs (fuller: it has ORTxnQuery): left out of the build
	/// <summary>Automatically generated from TxnqueryrqTypeJournalEntryQuery. Implements the  via Ability.QbfcNet.QbfcNet13.JournalEntryQuery.</summary>
	public interface IJournalEntryQuery : IIteratorRq {

		/// <summary>Element: IncludeLineItems SimpleWrapperType: QB_BOOL_TYPE</summary>
		IQBBoolType IncludeLineItems { get; }

		/// <summary>Element: IncludeRetElement SimpleWrapperType: STR_UUID</summary>
		IBSTRList IncludeRetElementList { get; }

		/// <summary>Element: OwnerID SimpleWrapperType: GUID</summary>
		IGUIDList OwnerIDList { get; }

	}

	/// <summary>Automatically generated from TxnqueryrsTypeJournalEntryQueryRs. Implements the  via Ability.QbfcNet.QbfcNet13.JournalEntryQueryRs.</summary>
	public interface IJournalEntryQueryRs : IResponse {

		/// <summary>repeatable list of JournalEntryRet for this JournalEntryQueryRsType.JournalEntryRet aggregate</summary>
		IJournalEntryRetList JournalEntryRetList { get; }

	}
#endif

	/// <summary>JournalEntryRet repeatable list type for aggregate JournalEntryQueryRsType.JournalEntryRet with support for indexing.</summary>
	public interface IJournalEntryRetList : IQBBaseListType<IJournalEntryRet> {

		/// <summary>Adds a new JournalEntryRet to the end of the list and returns it.</summary>
		new IJournalEntryRet Append();

	}

	#endregion Interfaces

	/// <summary>Implements interface IJournalEntryQuery for JournalEntryQuery. Automatically generated from TxnqueryrqTypeJournalEntryQuery.</summary>
	public class JournalEntryQuery : IJournalEntryQuery, IIteratorRq {

		private QBENmetaDataType _metaData;
		private QBENiteratorType _iterator;
		private QBUUIDType _iteratorID;
		private ORTxnQuery _ortxnQuery; // Sequence CHOICE [ // *, *, 1
		private QBBoolType _includeLineItems;
		private BSTRList _includeRetElementList;
		private GUIDList _ownerIDList;

		#region Constructors

        internal JournalEntryQuery(bool init) {
            if (!init) return;
            _metaData = new QBENmetaDataType(true);
            _iterator = new QBENiteratorType(true);
            _iteratorID = new QBUUIDType(true);
            _ortxnQuery = new ORTxnQuery(true);
            _includeLineItems = new QBBoolType(true);
            _includeRetElementList = new BSTRList(true);
            _ownerIDList = new GUIDList(true);
		}

		#endregion Constructors

        private ObjectType _type = new ObjectType(typeof(JournalEntryQuery));
        /// <summary><para>Returns our type, IObjectType has properties so you can determine what QuickBooks type the object represents. IsContainer, IsAggregate, IsList, IsChoice, IsSimpleWrapper and IsEnumeration.</para><para>As different objects can represent the same QuickBooks type, the best use for this is when you have a reference to an IObjectType and you would like to find out if it's Aggregate, Container or SimpleWrapper, etc.</para></summary>
        public IObjectType Type { get { return _type; } }

		#region  Members

		/// <summary>Element: metaData SimpleWrapperType: QBENmetaDataType</summary>
		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData { get { return _metaData; } }

		/// <summary>Element: iterator SimpleWrapperType: QBENiteratorType</summary>
		[XmlAttribute("iterator")]
		public IQBENiteratorType iterator { get { return _iterator; } }

		/// <summary>Element: iteratorID SimpleWrapperType: QB_UUID_TYPE</summary>
		[XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID { get { return _iteratorID; } }

		/// <summary>Element: ORTxnQuery TxnRefType: ORTxnQuery</summary>
		[XmlElement("ORTxnQuery")]
		public IORTxnQuery ORTxnQuery { get { return _ortxnQuery; } }

		/// <summary>IncludeLineItems element with type QB_BOOL_TYPE</summary>
		[XmlElement("IncludeLineItems")]
		public IQBBoolType IncludeLineItems { get { return _includeLineItems; } }

		/// <summary>IncludeRetElement repeatable list element with type STR_UUID</summary>
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

		/// <summary>OwnerID repeatable list element with type GUID</summary>
		[XmlElement("OwnerID")]
		public IGUIDList OwnerIDList { get { return _ownerIDList; } }

		#endregion Members


		/// <summary>
		/// Writes this query into an existing request element: set wrappers become attributes, then
		/// child elements are appended in the order shown, which is the order the message sequence
		/// expects. Moving a block reorders the XML output.
		/// </summary>
		internal void ToXml(XmlNode parent){
            // Attributes are written only when the wrapper exists and has a value, so a query
            // built with init true but left untouched adds no metaData, iterator or iteratorID
            // attribute.
            if (_metaData != null && _metaData.IsSet()) {XmlAttribute metaDataAttr = parent.OwnerDocument.CreateAttribute("metaData"); metaDataAttr.Value = _metaData.GetAsString(); parent.Attributes.Append(metaDataAttr);}
            if (_iterator != null && _iterator.IsSet()) {XmlAttribute iteratorAttr = parent.OwnerDocument.CreateAttribute("iterator"); iteratorAttr.Value = _iterator.GetAsString(); parent.Attributes.Append(iteratorAttr);}
            if (_iteratorID != null && _iteratorID.IsSet()) {XmlAttribute iteratorIDAttr = parent.OwnerDocument.CreateAttribute("iteratorID"); iteratorIDAttr.Value = _iteratorID.ToString(); parent.Attributes.Append(iteratorIDAttr);}
            // The choice writes its own elements straight into the request element with no
            // wrapper, so its output sits between the attributes and IncludeLineItems.
            _ortxnQuery?.ToXml(parent);
            if (_includeLineItems != null && _includeLineItems.IsSet()) {XmlElement _includeLineItemsNode = parent.OwnerDocument.CreateElement("IncludeLineItems"); string _includeLineItemsString = _includeLineItems.ToXmlString(); if (_includeLineItemsString != null) _includeLineItemsNode.InnerText = _includeLineItemsString; parent.AppendChild(_includeLineItemsNode);}
            // Each list entry becomes its own sibling element with the same name. An empty list
            // writes nothing, and so does a null list left by FromXml.
            if (_includeRetElementList != null) {foreach (string item in _includeRetElementList) {XmlElement _includeRetElementNode = parent.OwnerDocument.CreateElement("IncludeRetElement"); parent.AppendChild(_includeRetElementNode); _includeRetElementNode.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));}}
            if (_ownerIDList != null) {foreach (string item in _ownerIDList) {XmlElement _ownerIDNode = parent.OwnerDocument.CreateElement("OwnerID"); parent.AppendChild(_ownerIDNode); _ownerIDNode.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));}}
		}

		/// <summary>
		/// Rebuilds a query from a request element. It starts from the uninitialised constructor,
		/// so every part absent from the XML stays null instead of holding an empty wrapper.
		/// </summary>
		internal static JournalEntryQuery FromXml(XmlNode node){
			JournalEntryQuery result = new JournalEntryQuery(false);
            // A missing attribute leaves the field null. A present one gets a fresh wrapper filled
            // from its raw text.
            XmlAttribute metaDataAttr = node.Attributes["metaData"]; if (metaDataAttr != null) {result._metaData = new QBENmetaDataType(false); result._metaData.SetAsString(metaDataAttr.Value);}
            XmlAttribute iteratorAttr = node.Attributes["iterator"]; if (iteratorAttr != null) {result._iterator = new QBENiteratorType(false); result._iterator.SetAsString(iteratorAttr.Value);}
            XmlAttribute iteratorIDAttr = node.Attributes["iteratorID"]; if (iteratorIDAttr != null) {result._iteratorID = new QBUUIDType(false); result._iteratorID.SetAsString(iteratorIDAttr.Value);}
            // The choice is read from the same element it was written into, since its elements
            // have no wrapper of their own.
            result._ortxnQuery = Ability.QbfcNet.QbfcNet13.ORTxnQuery.FromXml(node);
			// The indexer returns only the first child element with this name, and any later
			// duplicates are ignored.
			XmlNode _includeLineItemsNode = node["IncludeLineItems"]; if (_includeLineItemsNode != null){result._includeLineItems = new QBBoolType(false); result._includeLineItems.SetAsString(_includeLineItemsNode.InnerText);}
			// SelectNodes with a bare name matches direct children only, in document order. The
			// list is created only when at least one match exists, so zero matches leaves it null.
			XmlNodeList _includeRetElementNodeList = node.SelectNodes("IncludeRetElement"); if (_includeRetElementNodeList != null && _includeRetElementNodeList.Count > 0){result._includeRetElementList = new BSTRList(false);
				foreach (XmlNode _includeRetElementNode in _includeRetElementNodeList) {
					result._includeRetElementList.Add(_includeRetElementNode.InnerText);
				}
			}
			XmlNodeList _ownerIDNodeList = node.SelectNodes("OwnerID"); if (_ownerIDNodeList != null && _ownerIDNodeList.Count > 0){result._ownerIDList = new GUIDList(false);
				foreach (XmlNode _ownerIDNode in _ownerIDNodeList) {
					result._ownerIDList.Add(_ownerIDNode.InnerText);
				}
			}
			return result;
		}

	}

	/// <summary>Implements interface IJournalEntryQueryRs for JournalEntryQueryRs. Automatically generated from TxnqueryrsTypeJournalEntryQueryRs.</summary>
	public class JournalEntryQueryRs : IJournalEntryQueryRs {

		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private int _iteratorRemainingCount;
		private string _iteratorID;
		private JournalEntryRetList _journalEntryRetList;

		#region Constructors

        /// <summary>
        /// With init false the list stays null. FromXml relies on that so a response without
        /// JournalEntryRet elements reports a null list rather than an empty one.
        /// </summary>
        internal JournalEntryQueryRs(bool init) {
            if (!init) return;
			_journalEntryRetList = new JournalEntryRetList(true);
		}

		#endregion Constructors

        /// <summary>
        /// Each instance carries its own ResponseType built from this class, which callers use to
        /// tell responses apart.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(JournalEntryQueryRs));
        /// <summary>Returns response type, use this to determine what response has returned to you.</summary>
        public IResponseType Type { get { return _type; } }

		/// <summary>Provides access to the underlying returned object</summary>
		public IQBBase Detail { get {return JournalEntryRetList;} }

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

		/// <summary>Attribute: retCount SimpleWrapperType: Integer</summary>
		[XmlAttribute("retCount")]
		public int retCount { get { return _retCount; } }

		/// <summary>Attribute: iteratorRemainingCount SimpleWrapperType: Integer</summary>
		[XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount { get { return _iteratorRemainingCount; } }

		/// <summary>Attribute: iteratorID SimpleWrapperType: String</summary>
		[XmlAttribute("iteratorID")]
		public string iteratorID { get { return _iteratorID; } }

		/// <summary>JournalEntryRet repeatable list element with type JournalEntryRet</summary>
		[XmlElement("JournalEntryRet")]
		public IJournalEntryRetList JournalEntryRetList { get { return _journalEntryRetList; } }

		#endregion Members


		/// <summary>
		/// Writes the status attributes in a fixed order, leaving out a null string one, followed by one
		/// JournalEntryRet element per list entry. Each entry element is attached before the entry
		/// fills it.
		/// </summary>
		internal void ToXml(XmlNode parent){
			// A string field left null by FromXml writes no attribute.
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
			XmlAttribute retCountAttr = parent.OwnerDocument.CreateAttribute("retCount"); retCountAttr.Value = _retCount.ToString(); parent.Attributes.Append(retCountAttr);
			XmlAttribute iteratorRemainingCountAttr = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount"); iteratorRemainingCountAttr.Value = _iteratorRemainingCount.ToString(); parent.Attributes.Append(iteratorRemainingCountAttr);
			if (_iteratorID != null) {
				XmlAttribute iteratorIDAttr = parent.OwnerDocument.CreateAttribute("iteratorID"); iteratorIDAttr.Value = _iteratorID.ToString(); parent.Attributes.Append(iteratorIDAttr);
			}
			// A null list, which is what FromXml leaves when no entries came back, writes no
			// JournalEntryRet elements.
			if (_journalEntryRetList != null) {foreach (JournalEntryRet item in _journalEntryRetList) {
				XmlElement _journalEntryRetNode = parent.OwnerDocument.CreateElement("JournalEntryRet"); parent.AppendChild(_journalEntryRetNode);
				item.ToXml(_journalEntryRetNode);
			}}
		}

		/// <summary>
		/// Rebuilds a response from its XML. Attributes that are missing keep their defaults: null
		/// for strings and 0 for counts.
		/// </summary>
		internal static JournalEntryQueryRs FromXml(XmlNode node){
			JournalEntryQueryRs result = new JournalEntryQueryRs(false);
			XmlAttribute _requestIDAttr = node.Attributes["requestID"]; if (_requestIDAttr != null) result._requestID = _requestIDAttr.Value;
			// A statusCode that is missing or not an integer leaves 0. For example, "abc" or
			// "3000000000" (beyond int range) both give 0 instead of throwing.
			XmlAttribute _statusCodeAttr = node.Attributes["statusCode"];  int _statusCode; if (_statusCodeAttr != null && int.TryParse(_statusCodeAttr.Value, out _statusCode)) result._statusCode = _statusCode;
			XmlAttribute _statusSeverityAttr = node.Attributes["statusSeverity"]; if (_statusSeverityAttr != null) result._statusSeverity = _statusSeverityAttr.Value;
			XmlAttribute _statusMessageAttr = node.Attributes["statusMessage"]; if (_statusMessageAttr != null) result._statusMessage = _statusMessageAttr.Value;
			// retCount and iteratorRemainingCount follow the same rule: a value such as "12" is
			// kept, while text that will not parse leaves 0.
			XmlAttribute _retCountAttr = node.Attributes["retCount"];  int _retCount; if (_retCountAttr != null && int.TryParse(_retCountAttr.Value, out _retCount)) result._retCount = _retCount;
			XmlAttribute _iteratorRemainingCountAttr = node.Attributes["iteratorRemainingCount"];  int _iteratorRemainingCount; if (_iteratorRemainingCountAttr != null && int.TryParse(_iteratorRemainingCountAttr.Value, out _iteratorRemainingCount)) result._iteratorRemainingCount = _iteratorRemainingCount;
			XmlAttribute _iteratorIDAttr = node.Attributes["iteratorID"]; if (_iteratorIDAttr != null) result._iteratorID = _iteratorIDAttr.Value;
			// Entries are parsed in document order, so list indexes match the order of
			// JournalEntryRet elements in the response.
			XmlNodeList _journalEntryRetNodeList = node.SelectNodes("JournalEntryRet"); if (_journalEntryRetNodeList != null && _journalEntryRetNodeList.Count > 0){result._journalEntryRetList = new JournalEntryRetList(false);
				foreach (XmlNode _journalEntryRetNode in _journalEntryRetNodeList) {
					result._journalEntryRetList.Add(JournalEntryRet.FromXml(_journalEntryRetNode));
				}
			}
			return result;
		}

	}

	/// <summary>JournalEntryRet repeatable list type for aggregate JournalEntryQueryRsType.JournalEntryRet with support for indexing.</summary>
	public class JournalEntryRetList : QBBaseListType<IJournalEntryRet>, IJournalEntryRetList {

		#region Constructors

        /// <summary>
        /// The init flag is accepted to match the other generated constructors but changes nothing,
        /// so the list always starts empty.
        /// </summary>
        internal JournalEntryRetList(bool init) {
		}

		#endregion Constructors

        private ObjectType _type = new ObjectType(typeof(JournalEntryRetList));
        /// <summary><para>Returns our type, IObjectType has properties so you can determine what QuickBooks type the object represents. IsContainer, IsAggregate, IsList, IsChoice, IsSimpleWrapper and IsEnumeration.</para><para>As different objects can represent the same QuickBooks type, the best use for this is when you have a reference to an IObjectType and you would like to find out if it's Aggregate, Container or SimpleWrapper, etc.</para></summary>
        public override IObjectType Type { get { return _type; } }

		/// <summary>Adds a new JournalEntryRet to the end of the list and returns it.</summary>
		public override IJournalEntryRet Append() {
            var result = new JournalEntryRet(true);
			Add(result);
			return result;
		}

	}



}
