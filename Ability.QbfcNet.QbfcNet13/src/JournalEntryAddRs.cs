/*
 * Holds the reply to a journal entry add request and converts it to and from XML. The reply
 * consists of four status attributes, the returned entry and any error recovery data. FromXml
 * copies each attribute it finds and passes the JournalEntryRet and ErrorRecovery child elements
 * to their own FromXml methods. Absent parts stay null, except the status code, which stays zero.
 * ToXml writes the same data back as attributes and child elements of the given parent. The
 * iterator and count members hold no data and throw when read.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    public class JournalEntryAddRs : IJournalEntryAddRs, IResponse {

        private string _requestID;
        /// <summary>
        /// Stays 0 whenever statusCode is missing or not a whole number, because FromXml assigns it
        /// only after a successful parse.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private JournalEntryRet _journalEntryRet;
        private ErrorRecovery _errorRecovery;

        private ResponseType _type = new ResponseType(typeof(JournalEntryAddRs));

        /// <summary>
        /// With init true the returned entry and the error recovery start as empty instances. The
        /// status fields stay null or zero either way.
        /// </summary>
        internal JournalEntryAddRs(bool init) {
            if (init) {

                _journalEntryRet = new JournalEntryRet(true);
                _errorRecovery = new ErrorRecovery(true);
            }
        }

        #region Implementation of IJournalEntryAddRs

        public IResponseType Type {
            get {
                return _type;
            }
        }

        /// <summary>
        /// Reading this throws NotImplementedException, so code that handles responses generically
        /// must not read the iterator members of this type.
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

        /// <summary>
        /// This also throws on every read.
        /// </summary>
        public int retCount {
            get {
                throw new NotImplementedException("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Returns the same object as JournalEntryRet, so it is null when the parsed reply had no
        /// JournalEntryRet element.
        /// </summary>
        public IQBBase Detail {
            get {
                return JournalEntryRet;
            }
        }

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

        [XmlElement("JournalEntryRet")]
        public IJournalEntryRet JournalEntryRet {
            get {
                return _journalEntryRet;
            }
        }

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery {
            get {
                return _errorRecovery;
            }
        }

        #endregion

        #region Implementation of IQBBase

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent) {

            if (_requestID != null) {
                XmlAttribute xmlNode_RequestID = parent.OwnerDocument.CreateAttribute("requestID");
                xmlNode_RequestID.Value = _requestID.ToString();
                parent.Attributes.Append(xmlNode_RequestID);
            }

            // The status code is written unconditionally, so a reply whose code was missing or
            // unparsable comes out as statusCode="0" instead of being left out.
            XmlAttribute xmlNode_StatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
            xmlNode_StatusCode.Value = _statusCode.ToString();
            parent.Attributes.Append(xmlNode_StatusCode);

            if (_statusSeverity != null) {
                XmlAttribute xmlNode_StatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                xmlNode_StatusSeverity.Value = _statusSeverity.ToString();
                parent.Attributes.Append(xmlNode_StatusSeverity);
            }

            if (_statusMessage != null) {
                XmlAttribute xmlNode_StatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                xmlNode_StatusMessage.Value = _statusMessage.ToString();
                parent.Attributes.Append(xmlNode_StatusMessage);
            }

            // The child element is built detached and appended only if ToXml gave it child nodes.
            // HasChildNodes ignores attributes, so a JournalEntryRet that wrote only attributes is
            // dropped as well.
            if (_journalEntryRet != null) {
                XmlElement xmlNode_JournalEntryRet = parent.OwnerDocument.CreateElement("JournalEntryRet");
                _journalEntryRet.ToXml(xmlNode_JournalEntryRet);
                if (xmlNode_JournalEntryRet.HasChildNodes) {
                    parent.AppendChild(xmlNode_JournalEntryRet);
                }
            }

            // The same rule applies here: an ErrorRecovery that produced no child nodes leaves no
            // element behind.
            if (_errorRecovery != null) {
                XmlElement xmlNode_ErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(xmlNode_ErrorRecovery);
                if (xmlNode_ErrorRecovery.HasChildNodes) {
                    parent.AppendChild(xmlNode_ErrorRecovery);
                }
            }
        }

        /// <summary>
        /// Reads the attributes and the two known child elements of node and ignores everything
        /// else. String attributes are copied verbatim, including empty values.
        /// </summary>
        internal static JournalEntryAddRs FromXml(XmlNode node) {
            var tempObj = new JournalEntryAddRs(false);

            XmlAttribute xmlAttr_RequestID;
            if ((xmlAttr_RequestID = node.Attributes["requestID"]) != null) {
                tempObj._requestID = xmlAttr_RequestID.Value;
            }

            XmlAttribute xmlAttr_StatusCode;
            int tempObj_StatusCode;
            // Both conditions must hold. For example, statusCode="500" sets 500, while
            // statusCode="abc" or a missing attribute keeps 0.
            if ((xmlAttr_StatusCode = node.Attributes["statusCode"]) != null && (int.TryParse(xmlAttr_StatusCode.Value, out tempObj_StatusCode))) {
                tempObj._statusCode = tempObj_StatusCode;
            }

            XmlAttribute xmlAttr_StatusSeverity;
            if ((xmlAttr_StatusSeverity = node.Attributes["statusSeverity"]) != null) {
                tempObj._statusSeverity = xmlAttr_StatusSeverity.Value;
            }

            XmlAttribute xmlAttr_StatusMessage;
            if ((xmlAttr_StatusMessage = node.Attributes["statusMessage"]) != null) {
                tempObj._statusMessage = xmlAttr_StatusMessage.Value;
            }

            XmlNode node_JournalEntryRet;
            // Only the first JournalEntryRet child is read. Without one the field stays null, and
            // Detail then returns null.
            if ((node_JournalEntryRet = node["JournalEntryRet"]) != null) {
                tempObj._journalEntryRet = Ability.QbfcNet.QbfcNet13.JournalEntryRet.FromXml(node_JournalEntryRet);
            }

            XmlNode node_ErrorRecovery;
            if ((node_ErrorRecovery = node["ErrorRecovery"]) != null) {
                tempObj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(node_ErrorRecovery);
            }

            return tempObj;
        }
        #endregion
    }
}
