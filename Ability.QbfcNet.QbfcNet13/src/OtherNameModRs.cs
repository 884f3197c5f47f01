/*
 * Holds the status of one response together with an optional result object and an optional
 * error-recovery object, and converts them to and from XML attributes and child elements. FromXml
 * reads four status attributes and hands each of the two child elements to its own class's
 * FromXml. ToXml writes them back and attaches each child only when that child produced content.
 * Detail exposes the same result object as OtherNameRet, and the iterator and count properties
 * throw when read.
 */
#pragma warning disable 0169

using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    public class OtherNameModRs : Ability.QbfcNet.QbfcNet13.IOtherNameModRs {
        /// <summary>
        /// A response descriptor, which is a ResponseType rather than the ObjectType used by the
        /// request classes.
        /// </summary>
        private ResponseType _type = new ResponseType (typeof (OtherNameModRs));
        private string _requestID;
        /// <summary>
        /// Stays 0 when the statusCode attribute is absent or not a valid integer, because FromXml
        /// assigns it only after a successful parse.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private OtherNameRet _otherNameRet;
        private ErrorRecovery _errorRecovery;

        /// <summary>
        /// With init true, both child objects exist but are empty; with false, they stay null until
        /// FromXml finds their elements. The status fields start at their defaults either way.
        /// </summary>
        internal OtherNameModRs (bool init)
        {
            if (init) {
                _otherNameRet = new OtherNameRet (true);
                _errorRecovery = new ErrorRecovery (true);
            }
        }

        public IResponseType Type
        {
            get {
                return _type;
            }
        }

        /// <summary>
        /// Reading this throws NotImplementedException, as do iteratorRemainingCount and retCount.
        /// Generic code working through response interfaces must not read these properties for this
        /// response.
        /// </summary>
        public string iteratorID {
            get {
                throw new NotImplementedException ("Iterators are not supported for this response");
            }
        }

        public int iteratorRemainingCount {
            get {
                throw new NotImplementedException ("Iterators are not supported for this response");
            }
        }

        public int retCount {
            get {
                throw new NotImplementedException ("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Returns the same object as OtherNameRet, typed as IQBBase. It is null after FromXml on a
        /// response that had no OtherNameRet element.
        /// </summary>
        public IQBBase Detail {
            get {
                return this.OtherNameRet;
            }
        }

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get {
                return _requestID;
            }
        }

        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get {
                return _statusCode;
            }
        }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get {
                return _statusSeverity;
            }
        }

        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get {
                return _statusMessage;
            }
        }

        [XmlElement("OtherNameRet")]
        public IOtherNameRet OtherNameRet
        {
            get {
                return _otherNameRet;
            }
        }

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get {
                return _errorRecovery;
            }
        }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml (XmlNode parent)
        {
            if (_requestID != null) {
                XmlAttribute _requestID_att = parent.OwnerDocument.CreateAttribute ("requestID");
                _requestID_att.Value = _requestID.ToString ();
                parent.Attributes.Append (_requestID_att);
            }
            // statusCode is an int, so it is written every time, as 0 when it was never set.
            XmlAttribute _statusCode_att = parent.OwnerDocument.CreateAttribute ("statusCode");
            _statusCode_att.Value = _statusCode.ToString ();
            parent.Attributes.Append (_statusCode_att);
            if (_statusSeverity != null) {
                XmlAttribute _statusSeverity_att = parent.OwnerDocument.CreateAttribute ("statusSeverity");
                _statusSeverity_att.Value = _statusSeverity.ToString ();
                parent.Attributes.Append (_statusSeverity_att);
            }
            if (_statusMessage != null) {
                XmlAttribute _statusMessage_att = parent.OwnerDocument.CreateAttribute ("statusMessage");
                _statusMessage_att.Value = _statusMessage.ToString ();
                parent.Attributes.Append (_statusMessage_att);
            }
            // Each child is built in a detached element and attached only if its own ToXml added
            // nodes, so an empty child leaves no empty element.
            if (_otherNameRet != null) {
                XmlElement _otherNameRet_ele = parent.OwnerDocument.CreateElement ("OtherNameRet");
                _otherNameRet.ToXml (_otherNameRet_ele);
                if (_otherNameRet_ele.HasChildNodes) {
                    parent.AppendChild (_otherNameRet_ele);
                }
            }
            if (_errorRecovery != null) {
                XmlElement _errorRecovery_ele = parent.OwnerDocument.CreateElement ("ErrorRecovery");
                _errorRecovery.ToXml (_errorRecovery_ele);
                if (_errorRecovery_ele.HasChildNodes) {
                    parent.AppendChild (_errorRecovery_ele);
                }
            }
        }

        /// <summary>
        /// Reads node.Attributes, so node is expected to be an element. Absent string attributes
        /// leave their fields null.
        /// </summary>
        internal static OtherNameModRs FromXml (XmlNode node)
        {
            OtherNameModRs ret = new OtherNameModRs (false);
            XmlAttribute _requestID_att = node.Attributes ["requestID"];
            if (_requestID_att != null) {
                ret._requestID = _requestID_att.Value;
            }
            XmlAttribute _statusCode_att = node.Attributes ["statusCode"];
            int _statusCode_tempVar;
            // TryParse guards against text that is not numeric. For statusCode="abc" the field
            // stays 0 and no exception is thrown.
            if (_statusCode_att != null && int.TryParse (_statusCode_att.Value, out _statusCode_tempVar)) {
                ret._statusCode = _statusCode_tempVar;
            }
            XmlAttribute _statusSeverity_att = node.Attributes ["statusSeverity"];
            if (_statusSeverity_att != null) {
                ret._statusSeverity = _statusSeverity_att.Value;
            }
            XmlAttribute _statusMessage_att = node.Attributes ["statusMessage"];
            if (_statusMessage_att != null) {
                ret._statusMessage = _statusMessage_att.Value;
            }
            XmlElement _otherNameRet_ele = node ["OtherNameRet"];
            if (_otherNameRet_ele != null) {
                // The fully qualified name selects the OtherNameRet class. Inside this class the
                // simple name would bind to the property of the same name, whose type is the
                // interface.
                ret._otherNameRet = Ability.QbfcNet.QbfcNet13.OtherNameRet.FromXml (_otherNameRet_ele);
            }
            XmlElement _errorRecovery_ele = node ["ErrorRecovery"];
            if (_errorRecovery_ele != null) {
                ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml (_errorRecovery_ele);
            }

            return ret;
        }
    }
}
