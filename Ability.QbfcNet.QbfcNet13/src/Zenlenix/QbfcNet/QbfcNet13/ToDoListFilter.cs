/*
 * Holds a set of filter values for to-do entries and moves them between objects and XML: a maximum
 * count, active and done status, a modified-date range and a name filter. The init flag decides
 * whether every wrapper is created up front, or, as in FromXml, only those whose elements are
 * present. ToXml writes the set fields in a fixed order and lets ORNameFilter write its own part
 * directly into the same parent. Every property is get-only, so callers change the filter through
 * the returned wrappers.
 */
namespace Zenlenix.QbfcNet.QbfcNet13 {
    public class ToDoListFilter : IToDoListFilter, IQBBase {

        #region Fields
        /// <summary>
        /// Wrapped as QBIntType, so SetAsString in that wrapper turns text such as "25" into a
        /// value. This class enforces no range on it.
        /// </summary>
        private QBIntType _maxReturned;
        private QBENActiveStatusType _activeStatus;
        /// <summary>
        /// Together with _toModifiedDate, this bounds a date range. Each of the two is read and
        /// written on its own, so either may appear without the other.
        /// </summary>
        private QBDateTimeType _fromModifiedDate;
        private QBDateTimeType _toModifiedDate;
        /// <summary>
        /// Treated as a nested object: ToXml and FromXml pass the same node to ORNameFilter instead
        /// of looking for a named child.
        /// </summary>
        private ORNameFilter _ornameFilter;
        private QBENDoneStatusType _doneStatus;
        private ObjectType _type = new ObjectType(typeof(ToDoListFilter));
        #endregion Fields

        /// <summary>
        /// With init false, all six data properties return null until FromXml fills them. With init
        /// true, each wrapper exists and can be set through its property.
        /// </summary>
        internal ToDoListFilter(bool init) {
            //Automatically Initialize Required and Repeatable Fields
            if (init) {
				_maxReturned = new QBIntType(true);
				_activeStatus = new QBENActiveStatusType(true);
				_fromModifiedDate = new QBDateTimeType(true);
				_toModifiedDate = new QBDateTimeType(true);
				_ornameFilter = new ORNameFilter(true);
				_doneStatus = new QBENDoneStatusType(true);
            }
        }

        #region Properties
        public IObjectType Type {
            get {
                return _type;
            }
        }

        [System.Xml.Serialization.XmlElement("MaxReturned")]
        public IQBIntType MaxReturned
		{
            get {
                return _maxReturned;
            }
        }

        [System.Xml.Serialization.XmlElement("ActiveStatus")]
        public IQBENActiveStatusType ActiveStatus
		{
            get {
                return _activeStatus;
            }
        }

        [System.Xml.Serialization.XmlElement("FromModifiedDate")]
        public IQBDateTimeType FromModifiedDate
		{
            get {
                return _fromModifiedDate;
            }
        }

        [System.Xml.Serialization.XmlElement("ToModifiedDate")]
        public IQBDateTimeType ToModifiedDate
		{
            get {
                return _toModifiedDate;
            }
        }

        [System.Xml.Serialization.XmlElement("ORNameFilter")]
        public IORNameFilter ORNameFilter
		{
            get {
                return _ornameFilter;
            }
        }

        [System.Xml.Serialization.XmlElement("DoneStatus")]
        public IQBENDoneStatusType DoneStatus
		{
            get {
                return _doneStatus;
            }
        }
        #endregion Properties

        #region Xml
        /// <summary>
        /// Writes MaxReturned, ActiveStatus, FromModifiedDate, ToModifiedDate, the ORNameFilter
        /// output, then DoneStatus, in that order; reordering the blocks reorders the output. A
        /// wrapper that is null or not set adds nothing, so a filter with no set values writes only
        /// what ORNameFilter adds.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent) {
			if (_maxReturned != null && _maxReturned.IsSet()) {
				System.Xml.XmlElement _maxReturnedElement = parent.OwnerDocument.CreateElement("MaxReturned");
				string _maxReturnedString = _maxReturned.ToXmlString();
				// If ToXmlString returns null for a set wrapper, the element is still appended,
				// with empty text.
				if (null != _maxReturnedString) {
					_maxReturnedElement.InnerText = _maxReturnedString;
				}
				parent.AppendChild(_maxReturnedElement);
			}
			if (_activeStatus != null && _activeStatus.IsSet()) {
				System.Xml.XmlElement _activeStatusElement = parent.OwnerDocument.CreateElement("ActiveStatus");
				string _activeStatusString = _activeStatus.ToXmlString();
				if (null != _activeStatusString) {
					_activeStatusElement.InnerText = _activeStatusString;
				}
				parent.AppendChild(_activeStatusElement);
			}
			if (_fromModifiedDate != null && _fromModifiedDate.IsSet()) {
				System.Xml.XmlElement _fromModifiedDateElement = parent.OwnerDocument.CreateElement("FromModifiedDate");
				string _fromModifiedDateString = _fromModifiedDate.ToXmlString();
				if (null != _fromModifiedDateString) {
					_fromModifiedDateElement.InnerText = _fromModifiedDateString;
				}
				parent.AppendChild(_fromModifiedDateElement);
			}
			if (_toModifiedDate != null && _toModifiedDate.IsSet()) {
				System.Xml.XmlElement _toModifiedDateElement = parent.OwnerDocument.CreateElement("ToModifiedDate");
				string _toModifiedDateString = _toModifiedDate.ToXmlString();
				if (null != _toModifiedDateString) {
					_toModifiedDateElement.InnerText = _toModifiedDateString;
				}
				parent.AppendChild(_toModifiedDateElement);
			}
            // This gets parent directly and has no IsSet check, so whatever ORNameFilter writes
            // lands between ToModifiedDate and DoneStatus.
            ORNameFilter _tmp_ORNameFilter;
            if (null != (_tmp_ORNameFilter = _ornameFilter)) {
                _tmp_ORNameFilter.ToXml(parent);
            }
			if (_doneStatus != null && _doneStatus.IsSet()) {
				System.Xml.XmlElement _doneStatusElement = parent.OwnerDocument.CreateElement("DoneStatus");
				string _doneStatusString = _doneStatus.ToXmlString();
				if (null != _doneStatusString) {
					_doneStatusElement.InnerText = _doneStatusString;
				}
				parent.AppendChild(_doneStatusElement);
			}
        }

        /// <summary>
        /// Starts from an instance whose wrappers are all null and creates one only for each child
        /// element found. The indexer returns the first match, so duplicates are ignored. Each
        /// wrapper's SetAsString handles parsing.
        /// </summary>
        internal static ToDoListFilter FromXml(System.Xml.XmlNode node) {
            ToDoListFilter ret = new ToDoListFilter(false);
			System.Xml.XmlElement _maxReturnedNode = node["MaxReturned"];
			System.Xml.XmlNode _tmp_MaxReturned;
			if (null != (_tmp_MaxReturned = _maxReturnedNode)) {
				ret._maxReturned = new QBIntType(false);
				ret._maxReturned.SetAsString(_tmp_MaxReturned.InnerText);
			}
			System.Xml.XmlElement _activeStatusNode = node["ActiveStatus"];
			System.Xml.XmlNode _tmp_ActiveStatus;
			if (null != (_tmp_ActiveStatus = _activeStatusNode)) {
				ret._activeStatus = new QBENActiveStatusType(false);
				ret._activeStatus.SetAsString(_tmp_ActiveStatus.InnerText);
			}
			System.Xml.XmlElement _fromModifiedDateNode = node["FromModifiedDate"];
			System.Xml.XmlNode _tmp_FromModifiedDate;
			if (null != (_tmp_FromModifiedDate = _fromModifiedDateNode)) {
				ret._fromModifiedDate = new QBDateTimeType(false);
				ret._fromModifiedDate.SetAsString(_tmp_FromModifiedDate.InnerText);
			}
			System.Xml.XmlElement _toModifiedDateNode = node["ToModifiedDate"];
			System.Xml.XmlNode _tmp_ToModifiedDate;
			if (null != (_tmp_ToModifiedDate = _toModifiedDateNode)) {
				ret._toModifiedDate = new QBDateTimeType(false);
				ret._toModifiedDate.SetAsString(_tmp_ToModifiedDate.InnerText);
			}
            // Always assigned, whatever node contains: ORNameFilter.FromXml gets the whole node
            // and decides what to build.
            ret._ornameFilter = Ability.QbfcNet.QbfcNet13.ORNameFilter.FromXml(node);
			System.Xml.XmlElement _doneStatusNode = node["DoneStatus"];
			System.Xml.XmlNode _tmp_DoneStatus;
			// Read after the name filter, matching the position ToXml gives DoneStatus.
			if (null != (_tmp_DoneStatus = _doneStatusNode)) {
				ret._doneStatus = new QBENDoneStatusType(false);
				ret._doneStatus.SetAsString(_tmp_DoneStatus.InnerText);
			}
            return ret;
        }
        #endregion Xml
    }
}
