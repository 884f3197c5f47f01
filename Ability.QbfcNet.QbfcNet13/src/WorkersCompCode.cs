/*
 * Converts records for adding, modifying and querying workers' compensation codes, a query filter,
 * and add and modify replies between in-memory objects and XML nodes. Each class keeps its values
 * in private fields that read-only interface getters expose. Internal ToXml writes those values as
 * child elements or attributes of a node the caller supplies, and static FromXml builds a new
 * instance from a node. A constructor flag decides whether every child object is created up front
 * (true) or left null, so FromXml can fill only what the XML actually holds. Reply classes hand
 * their nested return and error-recovery blocks to those types' own ToXml and FromXml, and the
 * OR-prefixed choice groups are read and written at the same level as their sibling elements.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    /// <summary>
    /// Request body for adding a record: a name, an active flag, a description, any number of rate
    /// entries and a list of element names wanted in the reply. After FromXml the fields may be
    /// null, so ToXml checks each one before use.
    /// </summary>
    public class WorkersCompCodeAdd : IWorkersCompCodeAdd, IQBBase {
        private QBStringType _name;
        private QBBoolType _isActive;
        private QBStringType _desc;
        private RateEntryList _rateEntryList;
        /// <summary>
        /// Holds plain strings, one per IncludeRetElement element; they are not wrapped in a value
        /// type, so ToXml applies no IsSet check to them.
        /// </summary>
        private BSTRList _includeRetElementList;
        /// <summary>
        /// This type tag is built per instance from the class itself and does not depend on the
        /// init flag, so it is the only field already set when FromXml starts from an uninitialised
        /// object.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(WorkersCompCodeAdd));

        /// <summary>
        /// With init true every field gets a fresh child object, so callers can assign values
        /// through the getters at once. With false all value fields stay null and only _type is
        /// set; FromXml relies on this so that a non-null field shows which elements the XML
        /// actually held.
        /// </summary>
        internal WorkersCompCodeAdd(bool init) {
            if (!init) return;
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _desc = new QBStringType(true);
            _rateEntryList = new RateEntryList(true);
            _includeRetElementList = new BSTRList(true);

        }


        public IObjectType Type {
            get { return _type; }
        }


        /// <summary>
        /// Each getter returns the backing object itself, so a value assigned through it changes
        /// this request. After FromXml a getter returns null for any element the XML lacked.
        /// </summary>
        [XmlElement("Name")]
        public IQBStringType Name {
            get { return _name; }
        }


        [XmlElement("IsActive")]
        public IQBBoolType IsActive {
            get { return _isActive; }
        }


        [XmlElement("Desc")]
        public IQBStringType Desc {
            get { return _desc; }
        }


        [XmlElement("RateEntry")]
        public IRateEntryList RateEntryList {
            get { return _rateEntryList; }
        }


        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList {
            get { return _includeRetElementList; }
        }


        /// <summary>
        /// Appends children to parent in a fixed order: Name, IsActive, Desc, each RateEntry, then
        /// the include names. Moving these blocks changes the order of the output elements. parent
        /// must belong to a document, because every new node is created through its OwnerDocument.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent) {
            // ?. gives null for a null field, and ?? false turns that into a skip. A null field
            // and one that was created but never assigned are treated the same, so a request built
            // with init true and left untouched writes no scalar elements.
            if (_name?.IsSet()??false) {
                var xtb1 = parent.OwnerDocument.CreateElement("Name");
                var xtv1 = _name.ToXmlString();
                // When ToXmlString returns null, the element is still appended but stays empty. It
                // is not skipped.
                if (xtv1 != null) xtb1.InnerText = xtv1;
                parent.AppendChild(xtb1);
            }
            if (_isActive?.IsSet()??false) {
                var xtb2 = parent.OwnerDocument.CreateElement("IsActive");
                var xtv2 = _isActive.ToXmlString();
                if (xtv2 != null) xtb2.InnerText = xtv2;
                parent.AppendChild(xtb2);
            }
            if (_desc?.IsSet()??false) {
                var xtb3 = parent.OwnerDocument.CreateElement("Desc");
                var xtv3 = _desc.ToXmlString();
                if (xtv3 != null) xtb3.InnerText = xtv3;
                parent.AppendChild(xtb3);
            }
            if (_rateEntryList != null) {
                // Each entry's element is attached to parent before the entry fills it, so every
                // entry adds an element even if it writes nothing into it. An empty list writes
                // nothing.
                foreach (RateEntry item in _rateEntryList) {
                    var xtb = parent.OwnerDocument.CreateElement("RateEntry");
                    parent.AppendChild(xtb);
                    item.ToXml(xtb);
                }
            }
            if (_includeRetElementList != null) {
                foreach (var item in _includeRetElementList) {
                    var xtb = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(xtb);
                    xtb.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
        }
        /// <summary>
        /// Starts from an uninitialised instance and creates a value object only for each element
        /// it finds, so missing elements leave their fields null and ToXml later skips them. The
        /// node[...] indexer returns the first direct child with that name, so a second Name
        /// element is ignored.
        /// </summary>
        internal static WorkersCompCodeAdd FromXml(System.Xml.XmlNode node) {
            var ret = new WorkersCompCodeAdd(false);
            var xtb0 = node["Name"];
            if (xtb0 != null) {
                ret._name = new QBStringType(false);
                ret._name.SetAsString(xtb0.InnerText);
            }
            var xtb1 = node["IsActive"];
            if (xtb1 != null) {
                ret._isActive = new QBBoolType(false);
                ret._isActive.SetAsString(xtb1.InnerText);
            }
            var xtb2 = node["Desc"];
            if (xtb2 != null) {
                ret._desc = new QBStringType(false);
                ret._desc.SetAsString(xtb2.InnerText);
            }
            // SelectNodes with a bare name matches every direct child called RateEntry, in
            // document order. For example, two RateEntry children give a list of two items, each
            // parsed by RateEntry.FromXml. With no matches the list stays null, not empty.
            var xtblst3 = node.SelectNodes("RateEntry");
            if (xtblst3 != null && xtblst3.Count > 0) {
                ret._rateEntryList = new RateEntryList(false);
                foreach (System.Xml.XmlNode xtb3 in xtblst3) {
                    ret._rateEntryList.Add(RateEntry.FromXml(xtb3));
                }
            }
            // Element names are stored as raw inner text, with no trimming or checking.
            var xtblst4 = node.SelectNodes("IncludeRetElement");
            if (xtblst4 != null && xtblst4.Count > 0) {
                ret._includeRetElementList = new BSTRList(false);
                foreach (System.Xml.XmlNode xtb4 in xtblst4) {
                    ret._includeRetElementList.Add(xtb4.InnerText);
                }
            }
            return ret;
        }

    }
    /// <summary>
    /// Reply to an add request: status attributes, plus at most one returned record and one
    /// error-recovery block. It offers no iteration, so the iterator members throw instead of
    /// returning values.
    /// </summary>
    public class WorkersCompCodeAddRs : IWorkersCompCodeAddRs, IResponse {
        private string _requestID;
        /// <summary>
        /// Zero until a value is parsed. FromXml leaves it at zero when the attribute is missing or
        /// is not an integer, so a zero alone does not prove that a status arrived.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private WorkersCompCodeRet _workersCompCodeRet;
        private ErrorRecovery _errorRecovery;
        private ResponseType _type = new ResponseType(typeof(WorkersCompCodeAddRs));

        /// <summary>
        /// init true creates both nested blocks ready to fill. init false leaves them null so that
        /// FromXml sets only the blocks present in the XML.
        /// </summary>
        internal WorkersCompCodeAddRs(bool init) {
            if (!init) return;
            _workersCompCodeRet = new WorkersCompCodeRet(true);
            _errorRecovery = new ErrorRecovery(true);

        }

        #region IResponse Members

        public IResponseType Type {
            get { return _type; }
        }

        /// <summary>
        /// Every read throws NotImplementedException. Code that treats IResponse generically must
        /// not read this member, iteratorRemainingCount or retCount on this type.
        /// </summary>
        public string iteratorID {
            get {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int iteratorRemainingCount {
            get {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int retCount {
            get {
                throw new NotImplementedException("retCount is not supported for this response");
            }
        }

        #endregion


        /// <summary>
        /// Exposes the returned record through the generic IQBBase view. It is null when FromXml
        /// found no WorkersCompCodeRet element.
        /// </summary>
        public IQBBase Detail {
            get {
                return WorkersCompCodeRet;
            }
        }

        #region Attributes
        [XmlAttribute("requestID")]
        public string RequestID {
            get {
                return _requestID;
            }
        }

        [XmlAttribute("statusCode")]
        public int StatusCode {
            get {
                return _statusCode;
            }
        }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity {
            get {
                return _statusSeverity;
            }
        }

        [XmlAttribute("statusMessage")]
        public string StatusMessage {
            get {
                return _statusMessage;
            }
        }
        #endregion


        [XmlElement("WorkersCompCodeRet")]
        public IWorkersCompCodeRet WorkersCompCodeRet {
            get { return _workersCompCodeRet; }
        }


        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery {
            get { return _errorRecovery; }
        }


        /// <summary>
        /// Status values become attributes on parent, and the two nested blocks become child
        /// elements after them.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent) {
            if (_requestID != null) {
                var xta0 = parent.OwnerDocument.CreateAttribute("requestID");
                xta0.Value = _requestID.ToString();
                parent.Attributes.Append(xta0);
            }
            // statusCode is written unconditionally, unlike the three string attributes, so a
            // reply that never received a status still writes statusCode="0".
            var xta1 = parent.OwnerDocument.CreateAttribute("statusCode");
            xta1.Value = _statusCode.ToString();
            parent.Attributes.Append(xta1);
            if (_statusSeverity != null) {
                var xta2 = parent.OwnerDocument.CreateAttribute("statusSeverity");
                xta2.Value = _statusSeverity.ToString();
                parent.Attributes.Append(xta2);
            }
            if (_statusMessage != null) {
                var xta3 = parent.OwnerDocument.CreateAttribute("statusMessage");
                xta3.Value = _statusMessage.ToString();
                parent.Attributes.Append(xta3);
            }
            // The child element is built detached and is added only if the nested ToXml gave it
            // child nodes. Attributes do not count as child nodes, so a block that writes only
            // attributes is dropped, and an empty block leaves no trace.
            if (_workersCompCodeRet != null) {
                var xtb4 = parent.OwnerDocument.CreateElement("WorkersCompCodeRet");
                _workersCompCodeRet.ToXml(xtb4);
                if (xtb4.HasChildNodes) parent.AppendChild(xtb4);
            }
            if (_errorRecovery != null) {
                var xtb5 = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(xtb5);
                if (xtb5.HasChildNodes) parent.AppendChild(xtb5);
            }
        }

        /// <summary>
        /// Reads the four attributes and then the two nested blocks. Each nested FromXml runs only
        /// when its element exists, so an absent block leaves its field null.
        /// </summary>
        internal static WorkersCompCodeAddRs FromXml(System.Xml.XmlNode node) {
            var ret = new WorkersCompCodeAddRs(false);
            var xta0 = node.Attributes["requestID"];
            if (xta0 != null) {
                ret._requestID = xta0.Value;
            }
            var xta1 = node.Attributes["statusCode"];
            if (xta1 != null) {
                int val;
                // For example, statusCode="500" stores 500, while "abc" or an empty value fails
                // TryParse and keeps 0 without raising an error.
                if (int.TryParse(xta1.Value, out val)) ret._statusCode = val;
            }
            var xta2 = node.Attributes["statusSeverity"];
            if (xta2 != null) {
                ret._statusSeverity = xta2.Value;
            }
            var xta3 = node.Attributes["statusMessage"];
            if (xta3 != null) {
                ret._statusMessage = xta3.Value;
            }
            // Only the first WorkersCompCodeRet child is read; the indexer ignores any later ones.
            var xtb4 = node["WorkersCompCodeRet"];
            if (xtb4 != null) {
                ret._workersCompCodeRet = Ability.QbfcNet.QbfcNet13.WorkersCompCodeRet.FromXml(xtb4);
            }
            var xtb5 = node["ErrorRecovery"];
            if (xtb5 != null) {
                ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(xtb5);
            }
            return ret;
        }
    }
    /// <summary>
    /// Criteria for narrowing a query: a cap on results, an active-status choice, modified-date and
    /// effective-date ranges, and a name-filter choice group.
    /// </summary>
    public class WorkersCompCodeFilter : IWorkersCompCodeFilter, IQBBase {
        private QBIntType _maxReturned;
        private QBENActiveStatusType _activeStatus;
        private QBDateTimeType _fromModifiedDate;
        private QBDateTimeType _toModifiedDate;
        /// <summary>
        /// This choice group is stored inline: its ToXml and FromXml work directly on this filter's
        /// own node, with no wrapper element of their own.
        /// </summary>
        private ORNameFilter _ornameFilter;
        private QBDateType _fromEffectiveDate;
        private QBDateType _toEffectiveDate;
        private ObjectType _type = new ObjectType(typeof(WorkersCompCodeFilter));

        /// <summary>
        /// With init true every criterion exists and can be assigned. Because ToXml tests IsSet,
        /// criteria that are created but never assigned still write nothing.
        /// </summary>
        internal WorkersCompCodeFilter(bool init) {
            if (!init) return;
            _maxReturned = new QBIntType(true);
            _activeStatus = new QBENActiveStatusType(true);
            _fromModifiedDate = new QBDateTimeType(true);
            _toModifiedDate = new QBDateTimeType(true);
            _ornameFilter = new ORNameFilter(true);
            _fromEffectiveDate = new QBDateType(true);
            _toEffectiveDate = new QBDateType(true);

        }


        public IObjectType Type {
            get { return _type; }
        }


        [XmlElement("MaxReturned")]
        public IQBIntType MaxReturned {
            get { return _maxReturned; }
        }


        [XmlElement("ActiveStatus")]
        public IQBENActiveStatusType ActiveStatus {
            get { return _activeStatus; }
        }


        [XmlElement("FromModifiedDate")]
        public IQBDateTimeType FromModifiedDate {
            get { return _fromModifiedDate; }
        }


        [XmlElement("ToModifiedDate")]
        public IQBDateTimeType ToModifiedDate {
            get { return _toModifiedDate; }
        }


        [XmlElement("ORNameFilter")]
        public IORNameFilter ORNameFilter {
            get { return _ornameFilter; }
        }


        [XmlElement("FromEffectiveDate")]
        public IQBDateType FromEffectiveDate {
            get { return _fromEffectiveDate; }
        }


        [XmlElement("ToEffectiveDate")]
        public IQBDateType ToEffectiveDate {
            get { return _toEffectiveDate; }
        }


        /// <summary>
        /// Writes in the order MaxReturned, ActiveStatus, FromModifiedDate, ToModifiedDate, name
        /// filter, FromEffectiveDate, ToEffectiveDate. Nothing links a From value to its To value,
        /// so either end of a range can be sent alone.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent) {
            if (_maxReturned?.IsSet()??false) {
                var xtb1 = parent.OwnerDocument.CreateElement("MaxReturned");
                var xtv1 = _maxReturned.ToXmlString();
                if (xtv1 != null) xtb1.InnerText = xtv1;
                parent.AppendChild(xtb1);
            }
            if (_activeStatus?.IsSet()??false) {
                var xtb2 = parent.OwnerDocument.CreateElement("ActiveStatus");
                var xtv2 = _activeStatus.ToXmlString();
                if (xtv2 != null) xtb2.InnerText = xtv2;
                parent.AppendChild(xtb2);
            }
            if (_fromModifiedDate?.IsSet()??false) {
                var xtb3 = parent.OwnerDocument.CreateElement("FromModifiedDate");
                var xtv3 = _fromModifiedDate.ToXmlString();
                if (xtv3 != null) xtb3.InnerText = xtv3;
                parent.AppendChild(xtb3);
            }
            if (_toModifiedDate?.IsSet()??false) {
                var xtb4 = parent.OwnerDocument.CreateElement("ToModifiedDate");
                var xtv4 = _toModifiedDate.ToXmlString();
                if (xtv4 != null) xtb4.InnerText = xtv4;
                parent.AppendChild(xtb4);
            }
            // Passes parent itself, so the name filter's elements fall between the modified-date
            // and effective-date elements with no enclosing element. Unlike the scalar fields, it
            // is called whenever the field is non-null, with no IsSet test here.
            if (_ornameFilter != null) {
                _ornameFilter.ToXml(parent);
            }
            if (_fromEffectiveDate?.IsSet()??false) {
                var xtb6 = parent.OwnerDocument.CreateElement("FromEffectiveDate");
                var xtv6 = _fromEffectiveDate.ToXmlString();
                if (xtv6 != null) xtb6.InnerText = xtv6;
                parent.AppendChild(xtb6);
            }
            if (_toEffectiveDate?.IsSet()??false) {
                var xtb7 = parent.OwnerDocument.CreateElement("ToEffectiveDate");
                var xtv7 = _toEffectiveDate.ToXmlString();
                if (xtv7 != null) xtb7.InnerText = xtv7;
                parent.AppendChild(xtb7);
            }
        }
        /// <summary>
        /// Reads each scalar criterion only if its element exists, in the same order ToXml writes
        /// them. The name filter is handled differently, as noted below.
        /// </summary>
        internal static WorkersCompCodeFilter FromXml(System.Xml.XmlNode node) {
            var ret = new WorkersCompCodeFilter(false);
            var xtb0 = node["MaxReturned"];
            if (xtb0 != null) {
                ret._maxReturned = new QBIntType(false);
                ret._maxReturned.SetAsString(xtb0.InnerText);
            }
            var xtb1 = node["ActiveStatus"];
            if (xtb1 != null) {
                ret._activeStatus = new QBENActiveStatusType(false);
                ret._activeStatus.SetAsString(xtb1.InnerText);
            }
            var xtb2 = node["FromModifiedDate"];
            if (xtb2 != null) {
                ret._fromModifiedDate = new QBDateTimeType(false);
                ret._fromModifiedDate.SetAsString(xtb2.InnerText);
            }
            var xtb3 = node["ToModifiedDate"];
            if (xtb3 != null) {
                ret._toModifiedDate = new QBDateTimeType(false);
                ret._toModifiedDate.SetAsString(xtb3.InnerText);
            }
            // This call runs unconditionally on the same node, and the field takes whatever it
            // returns. Unlike the scalar fields, it is assigned whether or not any name-filter
            // element is present.
            ret._ornameFilter = Ability.QbfcNet.QbfcNet13.ORNameFilter.FromXml(node);
            var xtb5 = node["FromEffectiveDate"];
            if (xtb5 != null) {
                ret._fromEffectiveDate = new QBDateType(false);
                ret._fromEffectiveDate.SetAsString(xtb5.InnerText);
            }
            var xtb6 = node["ToEffectiveDate"];
            if (xtb6 != null) {
                ret._toEffectiveDate = new QBDateType(false);
                ret._toEffectiveDate.SetAsString(xtb6.InnerText);
            }
            return ret;
        }
    }
    /// <summary>
    /// Request body for changing an existing record. ListID and EditSequence identify the record,
    /// and the same optional name, active flag, description, rate entries and include list follow
    /// as in the add request.
    /// </summary>
    public class WorkersCompCodeMod : IWorkersCompCodeMod, IQBBase {
        private QBIDType _listID;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBBoolType _isActive;
        private QBStringType _desc;
        private RateEntryList _rateEntryList;
        private BSTRList _includeRetElementList;
        private ObjectType _type = new ObjectType(typeof(WorkersCompCodeMod));

        /// <summary>
        /// Same split as the add request: init true creates all seven value fields, and init false
        /// leaves them null for FromXml.
        /// </summary>
        internal WorkersCompCodeMod(bool init) {
            if (!init) return;
            _listID = new QBIDType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _desc = new QBStringType(true);
            _rateEntryList = new RateEntryList(true);
            _includeRetElementList = new BSTRList(true);

        }


        public IObjectType Type {
            get { return _type; }
        }


        [XmlElement("ListID")]
        public IQBIDType ListID {
            get { return _listID; }
        }


        [XmlElement("EditSequence")]
        public IQBStringType EditSequence {
            get { return _editSequence; }
        }


        [XmlElement("Name")]
        public IQBStringType Name {
            get { return _name; }
        }


        [XmlElement("IsActive")]
        public IQBBoolType IsActive {
            get { return _isActive; }
        }


        [XmlElement("Desc")]
        public IQBStringType Desc {
            get { return _desc; }
        }


        [XmlElement("RateEntry")]
        public IRateEntryList RateEntryList {
            get { return _rateEntryList; }
        }


        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList {
            get { return _includeRetElementList; }
        }


        /// <summary>
        /// Follows the same write rules as the add request, with ListID and EditSequence written
        /// first. If either was never set it is simply left out; nothing here reports the gap.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent) {
            if (_listID?.IsSet()??false) {
                var xtb1 = parent.OwnerDocument.CreateElement("ListID");
                var xtv1 = _listID.ToXmlString();
                if (xtv1 != null) xtb1.InnerText = xtv1;
                parent.AppendChild(xtb1);
            }
            if (_editSequence?.IsSet()??false) {
                var xtb2 = parent.OwnerDocument.CreateElement("EditSequence");
                var xtv2 = _editSequence.ToXmlString();
                if (xtv2 != null) xtb2.InnerText = xtv2;
                parent.AppendChild(xtb2);
            }
            if (_name?.IsSet()??false) {
                var xtb3 = parent.OwnerDocument.CreateElement("Name");
                var xtv3 = _name.ToXmlString();
                if (xtv3 != null) xtb3.InnerText = xtv3;
                parent.AppendChild(xtb3);
            }
            if (_isActive?.IsSet()??false) {
                var xtb4 = parent.OwnerDocument.CreateElement("IsActive");
                var xtv4 = _isActive.ToXmlString();
                if (xtv4 != null) xtb4.InnerText = xtv4;
                parent.AppendChild(xtb4);
            }
            if (_desc?.IsSet()??false) {
                var xtb5 = parent.OwnerDocument.CreateElement("Desc");
                var xtv5 = _desc.ToXmlString();
                if (xtv5 != null) xtb5.InnerText = xtv5;
                parent.AppendChild(xtb5);
            }
            // Rate entries follow the scalar elements. Each entry's element is attached before the
            // entry writes into it, so an entry that writes nothing still leaves an empty
            // RateEntry element.
            if (_rateEntryList != null) {
                foreach (RateEntry item in _rateEntryList) {
                    var xtb = parent.OwnerDocument.CreateElement("RateEntry");
                    parent.AppendChild(xtb);
                    item.ToXml(xtb);
                }
            }
            if (_includeRetElementList != null) {
                foreach (var item in _includeRetElementList) {
                    var xtb = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(xtb);
                    xtb.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
        }
        /// <summary>
        /// Parses like the add request, with two leading identity fields. After parsing, a field is
        /// non-null only if its element was present.
        /// </summary>
        internal static WorkersCompCodeMod FromXml(System.Xml.XmlNode node) {
            var ret = new WorkersCompCodeMod(false);
            var xtb0 = node["ListID"];
            if (xtb0 != null) {
                ret._listID = new QBIDType(false);
                ret._listID.SetAsString(xtb0.InnerText);
            }
            var xtb1 = node["EditSequence"];
            if (xtb1 != null) {
                ret._editSequence = new QBStringType(false);
                ret._editSequence.SetAsString(xtb1.InnerText);
            }
            var xtb2 = node["Name"];
            if (xtb2 != null) {
                ret._name = new QBStringType(false);
                ret._name.SetAsString(xtb2.InnerText);
            }
            var xtb3 = node["IsActive"];
            if (xtb3 != null) {
                ret._isActive = new QBBoolType(false);
                ret._isActive.SetAsString(xtb3.InnerText);
            }
            var xtb4 = node["Desc"];
            if (xtb4 != null) {
                ret._desc = new QBStringType(false);
                ret._desc.SetAsString(xtb4.InnerText);
            }
            // All direct RateEntry children are read in document order. With none the list stays
            // null, so RateEntryList returns null rather than an empty list.
            var xtblst5 = node.SelectNodes("RateEntry");
            if (xtblst5 != null && xtblst5.Count > 0) {
                ret._rateEntryList = new RateEntryList(false);
                foreach (System.Xml.XmlNode xtb5 in xtblst5) {
                    ret._rateEntryList.Add(RateEntry.FromXml(xtb5));
                }
            }
            var xtblst6 = node.SelectNodes("IncludeRetElement");
            if (xtblst6 != null && xtblst6.Count > 0) {
                ret._includeRetElementList = new BSTRList(false);
                foreach (System.Xml.XmlNode xtb6 in xtblst6) {
                    ret._includeRetElementList.Add(xtb6.InnerText);
                }
            }
            return ret;
        }

    }
    /// <summary>
    /// Reply to a modify request. Its fields, iterator behaviour and XML handling match the add
    /// reply one for one.
    /// </summary>
    public class WorkersCompCodeModRs : IWorkersCompCodeModRs, IResponse {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private WorkersCompCodeRet _workersCompCodeRet;
        private ErrorRecovery _errorRecovery;
        private ResponseType _type = new ResponseType(typeof(WorkersCompCodeModRs));

        internal WorkersCompCodeModRs(bool init) {
            if (!init) return;
            _workersCompCodeRet = new WorkersCompCodeRet(true);
            _errorRecovery = new ErrorRecovery(true);

        }

        #region IResponse Members

        public IResponseType Type {
            get { return _type; }
        }

        /// <summary>
        /// Any read throws, as do iteratorRemainingCount and retCount, because this reply carries a
        /// single record and no iterator.
        /// </summary>
        public string iteratorID {
            get {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int iteratorRemainingCount {
            get {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int retCount {
            get {
                throw new NotImplementedException("retCount is not supported for this response");
            }
        }

        #endregion


        /// <summary>
        /// Gives the generic view of the returned record, or null when the parsed XML had no
        /// WorkersCompCodeRet.
        /// </summary>
        public IQBBase Detail {
            get {
                return WorkersCompCodeRet;
            }
        }

        #region Attributes
        [XmlAttribute("requestID")]
        public string RequestID {
            get {
                return _requestID;
            }
        }

        [XmlAttribute("statusCode")]
        public int StatusCode {
            get {
                return _statusCode;
            }
        }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity {
            get {
                return _statusSeverity;
            }
        }

        [XmlAttribute("statusMessage")]
        public string StatusMessage {
            get {
                return _statusMessage;
            }
        }
        #endregion


        [XmlElement("WorkersCompCodeRet")]
        public IWorkersCompCodeRet WorkersCompCodeRet {
            get { return _workersCompCodeRet; }
        }


        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery {
            get { return _errorRecovery; }
        }


        /// <summary>
        /// Status values are written as attributes first. statusCode is always present, and each
        /// nested block is kept only when its own ToXml added child nodes.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent) {
            if (_requestID != null) {
                var xta0 = parent.OwnerDocument.CreateAttribute("requestID");
                xta0.Value = _requestID.ToString();
                parent.Attributes.Append(xta0);
            }
            var xta1 = parent.OwnerDocument.CreateAttribute("statusCode");
            xta1.Value = _statusCode.ToString();
            parent.Attributes.Append(xta1);
            if (_statusSeverity != null) {
                var xta2 = parent.OwnerDocument.CreateAttribute("statusSeverity");
                xta2.Value = _statusSeverity.ToString();
                parent.Attributes.Append(xta2);
            }
            if (_statusMessage != null) {
                var xta3 = parent.OwnerDocument.CreateAttribute("statusMessage");
                xta3.Value = _statusMessage.ToString();
                parent.Attributes.Append(xta3);
            }
            if (_workersCompCodeRet != null) {
                var xtb4 = parent.OwnerDocument.CreateElement("WorkersCompCodeRet");
                _workersCompCodeRet.ToXml(xtb4);
                if (xtb4.HasChildNodes) parent.AppendChild(xtb4);
            }
            if (_errorRecovery != null) {
                var xtb5 = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(xtb5);
                if (xtb5.HasChildNodes) parent.AppendChild(xtb5);
            }
        }

        /// <summary>
        /// Fields start null or zero and are filled only from the attributes and elements present.
        /// A statusCode that does not parse as an integer is left at 0 without an error.
        /// </summary>
        internal static WorkersCompCodeModRs FromXml(System.Xml.XmlNode node) {
            var ret = new WorkersCompCodeModRs(false);
            var xta0 = node.Attributes["requestID"];
            if (xta0 != null) {
                ret._requestID = xta0.Value;
            }
            var xta1 = node.Attributes["statusCode"];
            if (xta1 != null) {
                int val;
                if (int.TryParse(xta1.Value, out val)) ret._statusCode = val;
            }
            var xta2 = node.Attributes["statusSeverity"];
            if (xta2 != null) {
                ret._statusSeverity = xta2.Value;
            }
            var xta3 = node.Attributes["statusMessage"];
            if (xta3 != null) {
                ret._statusMessage = xta3.Value;
            }
            var xtb4 = node["WorkersCompCodeRet"];
            if (xtb4 != null) {
                ret._workersCompCodeRet = Ability.QbfcNet.QbfcNet13.WorkersCompCodeRet.FromXml(xtb4);
            }
            var xtb5 = node["ErrorRecovery"];
            if (xtb5 != null) {
                ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(xtb5);
            }
            return ret;
        }
    }
    /// <summary>
    /// Query request: a metaData attribute, an inline choice group of query criteria, and a list of
    /// element names wanted in the reply.
    /// </summary>
    public class WorkersCompCodeQuery : IWorkersCompCodeQuery, IQBBase {
        private QBENmetaDataType _metaData;
        private ORWorkersCompCodeQuery _orworkersCompCodeQuery;
        private BSTRList _includeRetElementList;
        private ObjectType _type = new ObjectType(typeof(WorkersCompCodeQuery));

        /// <summary>
        /// init true creates the attribute holder, the choice group and an empty include list. init
        /// false leaves all three null for FromXml.
        /// </summary>
        internal WorkersCompCodeQuery(bool init) {
            if (!init) return;
            _metaData = new QBENmetaDataType(true);
            _orworkersCompCodeQuery = new ORWorkersCompCodeQuery(true);
            _includeRetElementList = new BSTRList(true);

        }


        public IObjectType Type {
            get { return _type; }
        }


        /// <summary>
        /// Unlike the other values, metaData maps to an XML attribute on the request node, not to a
        /// child element.
        /// </summary>
        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData {
            get { return _metaData; }
        }


        [XmlElement("ORWorkersCompCodeQuery")]
        public IORWorkersCompCodeQuery ORWorkersCompCodeQuery {
            get { return _orworkersCompCodeQuery; }
        }


        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList {
            get { return _includeRetElementList; }
        }


        /// <summary>
        /// metaData becomes an attribute only when it is set, and its text comes from GetAsString
        /// rather than ToXmlString. The choice group then writes its elements straight into parent,
        /// followed by one IncludeRetElement element per list item in list order.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent) {
            if (_metaData?.IsSet()??false) {
                var xta0 = parent.OwnerDocument.CreateAttribute("metaData");
                xta0.Value = _metaData.GetAsString();
                parent.Attributes.Append(xta0);
            }
            if (_orworkersCompCodeQuery != null) {
                _orworkersCompCodeQuery.ToXml(parent);
            }
            if (_includeRetElementList != null) {
                foreach (var item in _includeRetElementList) {
                    var xtb = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(xtb);
                    xtb.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
        }
        /// <summary>
        /// metaData is read from the node's attribute collection, not from a child element. The
        /// choice group is then parsed from this same node unconditionally, and the include names
        /// are collected as raw text, in document order.
        /// </summary>
        internal static WorkersCompCodeQuery FromXml(System.Xml.XmlNode node) {
            var ret = new WorkersCompCodeQuery(false);
            var xta0 = node.Attributes["metaData"];
            if (xta0 != null) {
                ret._metaData = new QBENmetaDataType(false);
                ret._metaData.SetAsString(xta0.Value);
            }
            ret._orworkersCompCodeQuery = Ability.QbfcNet.QbfcNet13.ORWorkersCompCodeQuery.FromXml(node);
            var xtblst1 = node.SelectNodes("IncludeRetElement");
            if (xtblst1 != null && xtblst1.Count > 0) {
                ret._includeRetElementList = new BSTRList(false);
                foreach (System.Xml.XmlNode xtb1 in xtblst1) {
                    ret._includeRetElementList.Add(xtb1.InnerText);
                }
            }
            return ret;
        }

    }
}
