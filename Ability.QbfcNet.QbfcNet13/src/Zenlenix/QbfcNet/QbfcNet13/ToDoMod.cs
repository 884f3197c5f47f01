namespace Zenlenix.QbfcNet.QbfcNet13 {
    public class ToDoMod : IToDoMod, IQBBase {

        #region Fields
        /// <summary>
        /// Written first by ToXml. It is a QBIDType, so any format rules for the identifier live in
        /// that wrapper, not here.
        /// </summary>
        private QBIDType _listID;
        /// <summary>
        /// A plain string wrapper written second. This class neither checks nor changes its value;
        /// it only passes the text through.
        /// </summary>
        private QBStringType _editSequence;
        private QBStringType _notes;
        private QBBoolType _isActive;
        /// <summary>
        /// Exposed as Type_2 but written and read as the element Type, since the name Type already
        /// belongs to the descriptor property.
        /// </summary>
        private QBENTypeType _type_2;
        private QBENPriorityType _priority;
        /// <summary>
        /// Unlike the scalar fields, ORListRef's own ToXml and FromXml handle this one, so its
        /// element names come from that class.
        /// </summary>
        private ORListRef _orlistRef;
        private QBBoolType _isDone;
        private QBDateType _reminderDate;
        private QBTimeIntervalType _reminderTime;
        /// <summary>
        /// Can hold several strings; each turns into a separate IncludeRetElement element.
        /// </summary>
        private BSTRList _includeRetElementList;
        /// <summary>
        /// Set once per instance and never replaced, so the Type property is never null.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ToDoMod));
        #endregion Fields

        /// <summary>
        /// With init false, every data property returns null until FromXml fills it, which keeps
        /// absent elements out of ToXml's output. With init true, all eleven wrappers exist for the
        /// caller to set.
        /// </summary>
        internal ToDoMod(bool init) {
            //Automatically Initialize Required and Repeatable Fields
            if (init) {
				_listID = new QBIDType(true);
				_editSequence = new QBStringType(true);
				_notes = new QBStringType(true);
				_isActive = new QBBoolType(true);
				_type_2 = new QBENTypeType(true);
				_priority = new QBENPriorityType(true);
				_orlistRef = new ORListRef(true);
				_isDone = new QBBoolType(true);
				_reminderDate = new QBDateType(true);
				_reminderTime = new QBTimeIntervalType(true);
				_includeRetElementList = new BSTRList(true);
            }
        }

        #region Properties
        /// <summary>
        /// This is the class descriptor; the to-do type value is Type_2.
        /// </summary>
        public IObjectType Type {
            get {
                return _type;
            }
        }

        [System.Xml.Serialization.XmlElement("ListID")]
        public IQBIDType ListID
		{
            get {
                return _listID;
            }
        }

        [System.Xml.Serialization.XmlElement("EditSequence")]
        public IQBStringType EditSequence
		{
            get {
                return _editSequence;
            }
        }

        [System.Xml.Serialization.XmlElement("Notes")]
        public IQBStringType Notes
		{
            get {
                return _notes;
            }
        }

        [System.Xml.Serialization.XmlElement("IsActive")]
        public IQBBoolType IsActive
		{
            get {
                return _isActive;
            }
        }

        [System.Xml.Serialization.XmlElement("Type")]
        public IQBENTypeType Type_2
		{
            get {
                return _type_2;
            }
        }

        [System.Xml.Serialization.XmlElement("Priority")]
        public IQBENPriorityType Priority
		{
            get {
                return _priority;
            }
        }

        [System.Xml.Serialization.XmlElement("ORListRef")]
        public IORListRef ORListRef
		{
            get {
                return _orlistRef;
            }
        }

        [System.Xml.Serialization.XmlElement("IsDone")]
        public IQBBoolType IsDone
		{
            get {
                return _isDone;
            }
        }

        [System.Xml.Serialization.XmlElement("ReminderDate")]
        public IQBDateType ReminderDate
		{
            get {
                return _reminderDate;
            }
        }

        [System.Xml.Serialization.XmlElement("ReminderTime")]
        public IQBTimeIntervalType ReminderTime
		{
            get {
                return _reminderTime;
            }
        }

        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
		{
            get {
                return _includeRetElementList;
            }
        }
        #endregion Properties

        #region Xml
        /// <summary>
        /// Output order is ListID, EditSequence, Notes, IsActive, Type, Priority, the ORListRef
        /// output, IsDone, ReminderDate, ReminderTime, then the IncludeRetElement values. Moving a
        /// block changes the order of elements in the result. Null wrappers and wrappers that do
        /// not report IsSet are skipped, so an instance from FromXml writes back only the elements
        /// it read.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent) {
			if (_listID != null && _listID.IsSet()) {
				System.Xml.XmlElement _listIDElement = parent.OwnerDocument.CreateElement("ListID");
				string _listIDString = _listID.ToXmlString();
				// A null ToXmlString still leaves an empty ListID element, because the append
				// below runs either way.
				if (null != _listIDString) {
					_listIDElement.InnerText = _listIDString;
				}
				parent.AppendChild(_listIDElement);
			}
			if (_editSequence != null && _editSequence.IsSet()) {
				System.Xml.XmlElement _editSequenceElement = parent.OwnerDocument.CreateElement("EditSequence");
				string _editSequenceString = _editSequence.ToXmlString();
				if (null != _editSequenceString) {
					_editSequenceElement.InnerText = _editSequenceString;
				}
				parent.AppendChild(_editSequenceElement);
			}
			if (_notes != null && _notes.IsSet()) {
				System.Xml.XmlElement _notesElement = parent.OwnerDocument.CreateElement("Notes");
				string _notesString = _notes.ToXmlString();
				if (null != _notesString) {
					_notesElement.InnerText = _notesString;
				}
				parent.AppendChild(_notesElement);
			}
			if (_isActive != null && _isActive.IsSet()) {
				System.Xml.XmlElement _isActiveElement = parent.OwnerDocument.CreateElement("IsActive");
				string _isActiveString = _isActive.ToXmlString();
				if (null != _isActiveString) {
					_isActiveElement.InnerText = _isActiveString;
				}
				parent.AppendChild(_isActiveElement);
			}
			if (_type_2 != null && _type_2.IsSet()) {
				System.Xml.XmlElement _typeElement = parent.OwnerDocument.CreateElement("Type");
				string _typeString = _type_2.ToXmlString();
				if (null != _typeString) {
					_typeElement.InnerText = _typeString;
				}
				parent.AppendChild(_typeElement);
			}
			if (_priority != null && _priority.IsSet()) {
				System.Xml.XmlElement _priorityElement = parent.OwnerDocument.CreateElement("Priority");
				string _priorityString = _priority.ToXmlString();
				if (null != _priorityString) {
					_priorityElement.InnerText = _priorityString;
				}
				parent.AppendChild(_priorityElement);
			}
            // This passes parent itself, not a new child, and skips the IsSet test used for the
            // scalar fields. Whatever ORListRef emits therefore appears between Priority and
            // IsDone.
            ORListRef _tmp_ORListRef;
            if (null != (_tmp_ORListRef = _orlistRef)) {
                _tmp_ORListRef.ToXml(parent);
            }
			if (_isDone != null && _isDone.IsSet()) {
				System.Xml.XmlElement _isDoneElement = parent.OwnerDocument.CreateElement("IsDone");
				string _isDoneString = _isDone.ToXmlString();
				if (null != _isDoneString) {
					_isDoneElement.InnerText = _isDoneString;
				}
				parent.AppendChild(_isDoneElement);
			}
			if (_reminderDate != null && _reminderDate.IsSet()) {
				System.Xml.XmlElement _reminderDateElement = parent.OwnerDocument.CreateElement("ReminderDate");
				string _reminderDateString = _reminderDate.ToXmlString();
				if (null != _reminderDateString) {
					_reminderDateElement.InnerText = _reminderDateString;
				}
				parent.AppendChild(_reminderDateElement);
			}
			if (_reminderTime != null && _reminderTime.IsSet()) {
				System.Xml.XmlElement _reminderTimeElement = parent.OwnerDocument.CreateElement("ReminderTime");
				string _reminderTimeString = _reminderTime.ToXmlString();
				if (null != _reminderTimeString) {
					_reminderTimeElement.InnerText = _reminderTimeString;
				}
				parent.AppendChild(_reminderTimeElement);
			}
			BSTRList _tmp_includeRetElementList;
			if (null != (_tmp_includeRetElementList = _includeRetElementList)) {
				// Each string yields one element, in enumeration order; an empty list yields
				// nothing.
				foreach (string _current in _tmp_includeRetElementList) {
					System.Xml.XmlElement _includeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(_includeRetElement);
					_includeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(_current.ToString()));
				}
			}
        }

        /// <summary>
        /// Builds an instance from the children of node, one wrapper per element found. node[name]
        /// returns only the first child of that name, so a duplicate ListID or Notes is ignored and
        /// a missing one leaves the field null. Each wrapper's SetAsString parses the element text.
        /// </summary>
        internal static ToDoMod FromXml(System.Xml.XmlNode node) {
            ToDoMod ret = new ToDoMod(false);
			System.Xml.XmlElement _listIDNode = node["ListID"];
			System.Xml.XmlNode _tmp_ListID;
			if (null != (_tmp_ListID = _listIDNode)) {
				ret._listID = new QBIDType(false);
				ret._listID.SetAsString(_tmp_ListID.InnerText);
			}
			System.Xml.XmlElement _editSequenceNode = node["EditSequence"];
			System.Xml.XmlNode _tmp_EditSequence;
			if (null != (_tmp_EditSequence = _editSequenceNode)) {
				ret._editSequence = new QBStringType(false);
				ret._editSequence.SetAsString(_tmp_EditSequence.InnerText);
			}
			System.Xml.XmlElement _notesNode = node["Notes"];
			System.Xml.XmlNode _tmp_Notes;
			if (null != (_tmp_Notes = _notesNode)) {
				ret._notes = new QBStringType(false);
				ret._notes.SetAsString(_tmp_Notes.InnerText);
			}
			System.Xml.XmlElement _isActiveNode = node["IsActive"];
			System.Xml.XmlNode _tmp_IsActive;
			if (null != (_tmp_IsActive = _isActiveNode)) {
				ret._isActive = new QBBoolType(false);
				ret._isActive.SetAsString(_tmp_IsActive.InnerText);
			}
			System.Xml.XmlElement _typeNode = node["Type"];
			System.Xml.XmlNode _tmp_Type;
			if (null != (_tmp_Type = _typeNode)) {
				ret._type_2 = new QBENTypeType(false);
				ret._type_2.SetAsString(_tmp_Type.InnerText);
			}
			System.Xml.XmlElement _priorityNode = node["Priority"];
			System.Xml.XmlNode _tmp_Priority;
			if (null != (_tmp_Priority = _priorityNode)) {
				ret._priority = new QBENPriorityType(false);
				ret._priority.SetAsString(_tmp_Priority.InnerText);
			}
            // Assigned with no presence check. ORListRef.FromXml reads what it needs from the same
            // node, and whatever it returns is stored.
            ret._orlistRef = Ability.QbfcNet.QbfcNet13.ORListRef.FromXml(node);
			System.Xml.XmlElement _isDoneNode = node["IsDone"];
			System.Xml.XmlNode _tmp_IsDone;
			if (null != (_tmp_IsDone = _isDoneNode)) {
				ret._isDone = new QBBoolType(false);
				ret._isDone.SetAsString(_tmp_IsDone.InnerText);
			}
			System.Xml.XmlElement _reminderDateNode = node["ReminderDate"];
			System.Xml.XmlNode _tmp_ReminderDate;
			if (null != (_tmp_ReminderDate = _reminderDateNode)) {
				ret._reminderDate = new QBDateType(false);
				ret._reminderDate.SetAsString(_tmp_ReminderDate.InnerText);
			}
			System.Xml.XmlElement _reminderTimeNode = node["ReminderTime"];
			System.Xml.XmlNode _tmp_ReminderTime;
			if (null != (_tmp_ReminderTime = _reminderTimeNode)) {
				ret._reminderTime = new QBTimeIntervalType(false);
				ret._reminderTime.SetAsString(_tmp_ReminderTime.InnerText);
			}
			// SelectNodes with a bare name collects every direct child named IncludeRetElement,
			// unlike the indexer, which stops at the first.
			System.Xml.XmlNodeList _includeRetElementNode = node.SelectNodes("IncludeRetElement");
			System.Xml.XmlNodeList _tmp_includeRetElement;
			if (null != (_tmp_includeRetElement = _includeRetElementNode)) {
				// The list is built only for one or more matches, so a node without
				// IncludeRetElement children keeps the field null. Example: three children with
				// texts X, Y, Z give a list X, Y, Z in that order.
				if (_tmp_includeRetElement.Count > 0) {
					ret._includeRetElementList = new BSTRList(false);
					foreach (System.Xml.XmlNode _current in _tmp_includeRetElement) {
						ret._includeRetElementList.Add(_current.InnerText);
					}
				}
			}
            return ret;
        }
        #endregion Xml
    }
}
