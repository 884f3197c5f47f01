/*
 * Represents the response to a date-driven terms query: status attributes, a retCount attribute
 * and any number of returned terms records. FromXml reads the attributes by name and turns each
 * DateDrivenTermsRet child into a list entry through DateDrivenTermsRet.FromXml. ToXml writes the
 * attributes back, followed by one DateDrivenTermsRet element per list entry. Detail exposes the
 * whole list through the general response interface, while the iterator members throw
 * NotImplementedException.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    public class DateDrivenTermsQueryRs : IDateDrivenTermsQueryRs, Ability.QbfcNet.QbfcNet13.IResponse {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        /// <summary>
        /// Parsed from the retCount attribute. It is stored separately from the list, so it can
        /// differ from the number of entries read.
        /// </summary>
        private int _retCount;
        private DateDrivenTermsRetList _dateDrivenTermsRetList;
        private ResponseType _type = new ResponseType(typeof(Ability.QbfcNet.QbfcNet13.DateDrivenTermsQueryRs));
        /// <summary>
        /// With init true the list starts empty. With init false it stays null until FromXml finds
        /// at least one DateDrivenTermsRet child.
        /// </summary>
        internal DateDrivenTermsQueryRs(bool init) {
            if ((init == true)) {
                _dateDrivenTermsRetList = new DateDrivenTermsRetList(true);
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

        /// <summary>
        /// Returns the list itself, not a single record, so callers of Detail get every returned
        /// entry.
        /// </summary>
        public Ability.QbfcNet.QbfcNet13.IQBBase Detail {
            get {
                return this.DateDrivenTermsRetList;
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

        [XmlAttribute("retCount")]
        public int retCount {
            get {
                return this._retCount;
            }
        }

        /// <summary>
        /// The list maps to repeated DateDrivenTermsRet elements, one per entry, with no enclosing
        /// list element.
        /// </summary>
        [XmlElement("DateDrivenTermsRet")]
        public IDateDrivenTermsRetList DateDrivenTermsRetList {
            get {
                return this._dateDrivenTermsRetList;
            }
        }

        /// <summary>
        /// Null status strings are left out of the output rather than written. retCount is written
        /// as given and is never recomputed from the list size.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if ((this._requestID != null)) {
                XmlAttribute attributeRequestID = parent.OwnerDocument.CreateAttribute("requestID");
                attributeRequestID.Value = (this._requestID.ToString());
                parent.Attributes.Append(attributeRequestID);
            }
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
            // A retCount attribute missing from the source still comes out as retCount="0".
            XmlAttribute attributeretCount = parent.OwnerDocument.CreateAttribute("retCount");
            attributeretCount.Value = (this._retCount.ToString());
            parent.Attributes.Append(attributeretCount);
            if ((this._dateDrivenTermsRetList != null)) {
                // Every entry must be a DateDrivenTermsRet instance, as Append and FromXml create,
                // because the foreach casts each item to that class.
                foreach (Ability.QbfcNet.QbfcNet13.DateDrivenTermsRet dateDrivenTermsRet in this._dateDrivenTermsRetList) {
                    XmlElement nodeDateDrivenTermsRet = parent.OwnerDocument.CreateElement("DateDrivenTermsRet");
                    // The element is attached before the record fills it, so each record gets its
                    // own element in list order, even when it adds no content.
                    parent.AppendChild(nodeDateDrivenTermsRet);
                    dateDrivenTermsRet.ToXml(nodeDateDrivenTermsRet);
                }
            }
        }

        internal static Ability.QbfcNet.QbfcNet13.DateDrivenTermsQueryRs FromXml(XmlNode node) {
            Ability.QbfcNet.QbfcNet13.DateDrivenTermsQueryRs dateDrivenTermsQueryRsNet = new Ability.QbfcNet.QbfcNet13.DateDrivenTermsQueryRs(false);
            XmlAttribute attributeRequestID = node.Attributes["requestID"];
            if ((attributeRequestID != null)) {
                dateDrivenTermsQueryRsNet._requestID = attributeRequestID.Value;
            }
            XmlAttribute attributeStatusCode = node.Attributes["statusCode"];
            int statusCodeValue;
            if (((attributeStatusCode != null) 
                        && int.TryParse(attributeStatusCode.Value, out statusCodeValue))) {
                dateDrivenTermsQueryRsNet._statusCode = statusCodeValue;
            }
            XmlAttribute attributeStatusSeverity = node.Attributes["statusSeverity"];
            if ((attributeStatusSeverity != null)) {
                dateDrivenTermsQueryRsNet._statusSeverity = attributeStatusSeverity.Value;
            }
            XmlAttribute attributeStatusMessage = node.Attributes["statusMessage"];
            if ((attributeStatusMessage != null)) {
                dateDrivenTermsQueryRsNet._statusMessage = attributeStatusMessage.Value;
            }
            // Parsed like statusCode: a missing or non-numeric value leaves 0.
            XmlAttribute attributeretCount = node.Attributes["retCount"];
            int retCountValue;
            if (((attributeretCount != null) 
                        && int.TryParse(attributeretCount.Value, out retCountValue))) {
                dateDrivenTermsQueryRsNet._retCount = retCountValue;
            }
            // Every DateDrivenTermsRet child is read in document order, so three such children
            // yield a three-entry list. With none, the list stays null and Detail returns null.
            XmlNodeList nodeDateDrivenTermsRetList = node.SelectNodes("DateDrivenTermsRet");
            if (((nodeDateDrivenTermsRetList != null) 
                        && (nodeDateDrivenTermsRetList.Count > 0))) {
                dateDrivenTermsQueryRsNet._dateDrivenTermsRetList = new DateDrivenTermsRetList(false);
                foreach (XmlNode nodeDateDrivenTermsRet in nodeDateDrivenTermsRetList) {
                    dateDrivenTermsQueryRsNet._dateDrivenTermsRetList.Add(Ability.QbfcNet.QbfcNet13.DateDrivenTermsRet.FromXml(nodeDateDrivenTermsRet));
                }
            }
            return dateDrivenTermsQueryRsNet;
        }
    }
}
