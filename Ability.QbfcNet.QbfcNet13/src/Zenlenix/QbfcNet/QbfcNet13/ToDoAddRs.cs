namespace Zenlenix.QbfcNet.QbfcNet13 {
    public class ToDoAddRs : IToDoAddRs, IResponse {

        #region Fields
        private string _requestID;
        /// <summary>
        /// Stays 0 when the attribute is missing or not a valid integer, because FromXml assigns it
        /// only after a successful parse.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private ToDoRet _toDoRet;
        private ErrorRecovery _errorRecovery;
        private ResponseType _type = new ResponseType(typeof(ToDoAddRs));
        #endregion Fields

        /// <summary>
        /// With init true, both nested objects are created empty. FromXml passes false, so only
        /// children present in the XML get objects and the others stay null.
        /// </summary>
        internal ToDoAddRs(bool init) {
            //Automatically Initialize Required and Repeatable Fields
            if (init) {
				_toDoRet = new ToDoRet(true);
				_errorRecovery = new ErrorRecovery(true);
            }
        }

        #region Properties
        public IResponseType Type {
            get {
                return _type;
            }
        }

        #region Response

        /// <summary>
        /// Every read throws NotImplementedException, so generic IResponse handling must not read
        /// these members on this response.
        /// </summary>
        public string iteratorID
        {
            get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
        }

        public int iteratorRemainingCount
        {
            get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
        }

        public int retCount
        {
            get { throw new System.NotImplementedException("retCount is not supported for this response"); }
        }

        public IQBBase Detail
        {
            get { return this.ToDoRet; }
        }
        #endregion

        [System.Xml.Serialization.XmlAttribute("requestID")]
        public string RequestID
		{
            get {
                return _requestID;
            }
        }

        [System.Xml.Serialization.XmlAttribute("statusCode")]
        public int StatusCode
		{
            get {
                return _statusCode;
            }
        }

        [System.Xml.Serialization.XmlAttribute("statusSeverity")]
        public string StatusSeverity
		{
            get {
                return _statusSeverity;
            }
        }

        [System.Xml.Serialization.XmlAttribute("statusMessage")]
        public string StatusMessage
		{
            get {
                return _statusMessage;
            }
        }

        [System.Xml.Serialization.XmlElement("ToDoRet")]
        public IToDoRet ToDoRet
		{
            get {
                return _toDoRet;
            }
        }

        [System.Xml.Serialization.XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
		{
            get {
                return _errorRecovery;
            }
        }
        #endregion Properties

        #region Xml
        /// <summary>
        /// Writes the four status values as attributes on parent. A null string attribute is left
        /// out.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent) {
			if (_requestID != null) {
				System.Xml.XmlAttribute _requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
				_requestIDAttribute.Value = _requestID.ToString();
				parent.Attributes.Append(_requestIDAttribute);
			}
			// statusCode is an int with no null case, so it is always written. A reply parsed
			// without the attribute is written back with statusCode 0.
			System.Xml.XmlAttribute _statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
			_statusCodeAttribute.Value = _statusCode.ToString();
			parent.Attributes.Append(_statusCodeAttribute);
			if (_statusSeverity != null) {
				System.Xml.XmlAttribute _statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
				_statusSeverityAttribute.Value = _statusSeverity.ToString();
				parent.Attributes.Append(_statusSeverityAttribute);
			}
			if (_statusMessage != null) {
				System.Xml.XmlAttribute _statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
				_statusMessageAttribute.Value = _statusMessage.ToString();
				parent.Attributes.Append(_statusMessageAttribute);
			}
            ToDoRet _tmp_toDoRet;
            if (null != (_tmp_toDoRet = _toDoRet)) {
                System.Xml.XmlElement _child = parent.OwnerDocument.CreateElement("ToDoRet");
                _tmp_toDoRet.ToXml(_child);
                if (_child.HasChildNodes) {
                    parent.AppendChild(_child);
                }
            }
            ErrorRecovery _tmp_errorRecovery;
            if (null != (_tmp_errorRecovery = _errorRecovery)) {
                System.Xml.XmlElement _child = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _tmp_errorRecovery.ToXml(_child);
                if (_child.HasChildNodes) {
                    parent.AppendChild(_child);
                }
            }
        }

        /// <summary>
        /// Reads the attributes by name, leaving the field null for any that is absent, then builds
        /// nested objects only for child elements that exist.
        /// </summary>
        internal static ToDoAddRs FromXml(System.Xml.XmlNode node) {
            ToDoAddRs ret = new ToDoAddRs(false);
			System.Xml.XmlAttribute _tmp_requestID;
			if (null != (_tmp_requestID = node.Attributes["requestID"])) {
				ret._requestID = _tmp_requestID.Value;
			}
			int _out_int;
			System.Xml.XmlAttribute _tmp_statusCode;
			if (null != (_tmp_statusCode = node.Attributes["statusCode"])){
				// Example: statusCode="12" stores 12, while statusCode="abc" or an empty value
				// fails TryParse and keeps 0 without throwing.
				if (int.TryParse(_tmp_statusCode.Value, out _out_int)) {
					ret._statusCode = _out_int;
				}
			}
			System.Xml.XmlAttribute _tmp_statusSeverity;
			if (null != (_tmp_statusSeverity = node.Attributes["statusSeverity"])) {
				ret._statusSeverity = _tmp_statusSeverity.Value;
			}
			System.Xml.XmlAttribute _tmp_statusMessage;
			if (null != (_tmp_statusMessage = node.Attributes["statusMessage"])) {
				ret._statusMessage = _tmp_statusMessage.Value;
			}
			System.Xml.XmlElement _toDoRetNode = node["ToDoRet"];
			System.Xml.XmlNode _tmp_toDoRet;
			if (null != (_tmp_toDoRet = _toDoRetNode)) {
				ret._toDoRet = Ability.QbfcNet.QbfcNet13.ToDoRet.FromXml(_tmp_toDoRet);
			}
			System.Xml.XmlElement _errorRecoveryNode = node["ErrorRecovery"];
			System.Xml.XmlNode _tmp_errorRecovery;
			if (null != (_tmp_errorRecovery = _errorRecoveryNode)) {
				ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(_tmp_errorRecovery);
			}
            return ret;
        }
        #endregion Xml
    }
}
