/*
 * Represents the response to a date-driven terms add request: status attributes, one returned
 * terms record and an optional error-recovery block, read from and written to a response XML
 * element. FromXml fills the status fields from attributes and hands the two child elements to
 * their own FromXml methods. ToXml reverses this and adds a child element only when it ends up
 * with content. Detail returns the record through the general response interface. The iterator and
 * count members of that interface throw NotImplementedException instead of returning a value, so
 * generic callers must not read them for this response.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    public class DateDrivenTermsAddRs : IDateDrivenTermsAddRs, Ability.QbfcNet.QbfcNet13.IResponse {
        private string _requestID;
        /// <summary>
        /// Stays 0 when the statusCode attribute is missing or does not parse as an integer.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private DateDrivenTermsRet _dateDrivenTermsRet;
        private ErrorRecovery _errorRecovery;
        /// <summary>
        /// Identifies this response class through the Type property.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(Ability.QbfcNet.QbfcNet13.DateDrivenTermsAddRs));
        /// <summary>
        /// With init true, empty child objects are created so DateDrivenTermsRet and ErrorRecovery
        /// are non-null for callers. With init false they stay null, so FromXml can record which
        /// children were absent.
        /// </summary>
        internal DateDrivenTermsAddRs(bool init) {
            if ((init == true)) {
                _dateDrivenTermsRet = new DateDrivenTermsRet(true);
                _errorRecovery = new ErrorRecovery(true);
            }
        }

        public Ability.QbfcNet.QbfcNet13.IResponseType Type {
            get {
                return this._type;
            }
        }

        public string iteratorID {
            get {
                throw new System.NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int iteratorRemainingCount {
            get {
                throw new System.NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int retCount {
            get {
                throw new System.NotImplementedException("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Returns the same object as DateDrivenTermsRet, typed as the common base so code that
        /// handles any response can reach the record.
        /// </summary>
        public Ability.QbfcNet.QbfcNet13.IQBBase Detail {
            get {
                return this.DateDrivenTermsRet;
            }
        }

        [XmlAttribute("requestID")]
        public string RequestID {
            get {
                return this._requestID;
            }
        }

        [XmlAttribute("statusCode")]
        public int StatusCode {
            get {
                return this._statusCode;
            }
        }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity {
            get {
                return this._statusSeverity;
            }
        }

        [XmlAttribute("statusMessage")]
        public string StatusMessage {
            get {
                return this._statusMessage;
            }
        }

        [XmlElement("DateDrivenTermsRet")]
        public IDateDrivenTermsRet DateDrivenTermsRet {
            get {
                return this._dateDrivenTermsRet;
            }
        }

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery {
            get {
                return this._errorRecovery;
            }
        }

        /// <summary>
        /// Writes statusCode always, and requestID, severity and message only when they are set,
        /// so an instance read from XML lacking any of these is written back without them.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if ((this._requestID != null)) {
                XmlAttribute attributeRequestID = parent.OwnerDocument.CreateAttribute("requestID");
                attributeRequestID.Value = (this._requestID.ToString());
                parent.Attributes.Append(attributeRequestID);
            }
            // A missing or unparsable statusCode round-trips as "0", because the int field cannot
            // hold an absent value.
            XmlAttribute attributeStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
            attributeStatusCode.Value = (this._statusCode.ToString());
            parent.Attributes.Append(attributeStatusCode);
            if ((this._statusSeverity != null)) {
                XmlAttribute attributeStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attributeStatusSeverity.Value = (this._statusSeverity.ToString());
                parent.Attributes.Append(attributeStatusSeverity);
            }
            if ((this._statusMessage != null)) {
                XmlAttribute attributeStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                attributeStatusMessage.Value = (this._statusMessage.ToString());
                parent.Attributes.Append(attributeStatusMessage);
            }
            // The record writes itself into a detached element first. That element is attached
            // only if it gained child nodes, so an empty record adds nothing. ErrorRecovery below
            // follows the same pattern.
            if ((this._dateDrivenTermsRet != null)) {
                XmlElement nodeDateDrivenTermsRet = parent.OwnerDocument.CreateElement("DateDrivenTermsRet");
                ((Ability.QbfcNet.QbfcNet13.DateDrivenTermsRet)(this._dateDrivenTermsRet)).ToXml(nodeDateDrivenTermsRet);
                if (nodeDateDrivenTermsRet.HasChildNodes) {
                    parent.AppendChild(nodeDateDrivenTermsRet);
                }
            }
            if ((this._errorRecovery != null)) {
                XmlElement nodeErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
                ((Ability.QbfcNet.QbfcNet13.ErrorRecovery)(this._errorRecovery)).ToXml(nodeErrorRecovery);
                if (nodeErrorRecovery.HasChildNodes) {
                    parent.AppendChild(nodeErrorRecovery);
                }
            }
        }

        /// <summary>
        /// Attributes are looked up by name. Missing ones leave the strings null and statusCode at
        /// 0.
        /// </summary>
        internal static Ability.QbfcNet.QbfcNet13.DateDrivenTermsAddRs FromXml(XmlNode node) {
            Ability.QbfcNet.QbfcNet13.DateDrivenTermsAddRs dateDrivenTermsAddRsNet = new Ability.QbfcNet.QbfcNet13.DateDrivenTermsAddRs(false);
            XmlAttribute attributeRequestID = node.Attributes["requestID"];
            if ((attributeRequestID != null)) {
                dateDrivenTermsAddRsNet._requestID = attributeRequestID.Value;
            }
            XmlAttribute attributeStatusCode = node.Attributes["statusCode"];
            int statusCodeValue;
            // TryParse keeps a bad value from throwing. For example, statusCode="abc" fails to
            // parse, the field stays 0, and ToXml later writes statusCode="0".
            if (((attributeStatusCode != null) 
                        && int.TryParse(attributeStatusCode.Value, out statusCodeValue))) {
                dateDrivenTermsAddRsNet._statusCode = statusCodeValue;
            }
            XmlAttribute attributeStatusSeverity = node.Attributes["statusSeverity"];
            if ((attributeStatusSeverity != null)) {
                dateDrivenTermsAddRsNet._statusSeverity = attributeStatusSeverity.Value;
            }
            XmlAttribute attributeStatusMessage = node.Attributes["statusMessage"];
            if ((attributeStatusMessage != null)) {
                dateDrivenTermsAddRsNet._statusMessage = attributeStatusMessage.Value;
            }
            // Only the first DateDrivenTermsRet child is read, and parsing it is handed to that
            // class's FromXml.
            XmlNode nodeDateDrivenTermsRet = node["DateDrivenTermsRet"];
            if ((nodeDateDrivenTermsRet != null)) {
                dateDrivenTermsAddRsNet._dateDrivenTermsRet = Ability.QbfcNet.QbfcNet13.DateDrivenTermsRet.FromXml(nodeDateDrivenTermsRet);
            }
            XmlNode nodeErrorRecovery = node["ErrorRecovery"];
            if ((nodeErrorRecovery != null)) {
                dateDrivenTermsAddRsNet._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(nodeErrorRecovery);
            }
            return dateDrivenTermsAddRsNet;
        }
    }
}
