/*
 * Represents the response to a void request: four status attributes plus the voided transaction's
 * type, ID, creation and modification times, reference number and an error recovery block. FromXml
 * is the only code here that fills the status attributes, reading each attribute and child element
 * only when present. ToXml writes them back as attributes followed by elements in a fixed order.
 * The iterator and count members throw NotImplementedException on every read, and Detail exposes
 * the TxnVoidType value as the response's main content.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Interop.QBFC13;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    /// <summary>
    /// 
    /// The TxnVoidRs class.
    /// 
    /// </summary>
    public class TxnVoidRs : ITxnVoidRs
    {
        /// <summary>
        /// The status fields have no setters here; only FromXml assigns them, so an instance built
        /// with the constructor has null strings and a status code of 0.
        /// </summary>
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private QBENTxnVoidTypeType _txnVoidType;
        private QBIDType _txnID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _refNumber;
        private ErrorRecovery _errorRecovery;
        private ResponseType _type = new ResponseType(typeof(TxnVoidRs));

        /// <summary> 
		/// A TxnVoidRs Constructor 
		/// </summary> 
		internal TxnVoidRs (Boolean init)
        {
            // The flag only affects the element members; the status attributes are untouched
            // either way.
            if (init==false) return;
            this._txnVoidType = new QBENTxnVoidTypeType(true);
            this._txnID = new QBIDType(true);
            this._timeCreated = new QBDateTimeType(true);
            this._timeModified = new QBDateTimeType(true);
            this._refNumber = new QBStringType(true);
            this._errorRecovery = new ErrorRecovery(true);
        }

        public IResponseType Type { get { return _type; } }

        /// <summary>
        /// Reading iteratorID, iteratorRemainingCount or retCount always throws instead of
        /// returning a value, so generic response handling must not read them for this type.
        /// </summary>
        public String iteratorID { get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }}
        public int iteratorRemainingCount { get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }}
        public int retCount { get
            {
                throw new NotImplementedException("retCount is not supported for this response");
            }}
        public IQBBase Detail { get
            {
                // Detail is the TxnVoidType value, not the transaction ID or the whole response,
                // and it is null if FromXml found no TxnVoidType element.
                return TxnVoidType;
            }}
        [XmlAttribute("requestID")]
        public string RequestID { get
            {
                return _requestID;
            }}
        [XmlAttribute("statusCode")]
        public int StatusCode { get
            {
                return _statusCode;
            }}
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity { get
            {
                return _statusSeverity;
            }}
        [XmlAttribute("statusMessage")]
        public string StatusMessage { get
            {
                return _statusMessage;
            }}
        [XmlElement("TxnVoidType")]
        public IQBENTxnVoidTypeType TxnVoidType { get
            {
                return _txnVoidType;
            }}
        [XmlElement("TxnID")]
        public IQBIDType TxnID { get
            {
                return _txnID;
            }}
        [XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated { get
            {
                return _timeCreated;
            }}
        [XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified { get
            {
                return _timeModified;
            }}
        [XmlElement("RefNumber")]
        public IQBStringType RefNumber { get
            {
                return _refNumber;
            }}
        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery { get
            {
                return _errorRecovery;
            }}

        internal void ToXml(System.Xml.XmlNode parent)
        {
            if (this._requestID != null)
            {
                System.Xml.XmlAttribute requestid = parent.OwnerDocument.CreateAttribute("requestID");
                // A null string attribute is left out. The value comes from ToString on the
                // stored field.
                requestid.Value = this._requestID.ToString();
                parent.Attributes.Append(requestid);
            }

            {
                // The status code has no null state, so it is written every time; an instance that
                // never parsed one writes "0".
                System.Xml.XmlAttribute statuscode = parent.OwnerDocument.CreateAttribute("statusCode");
                statuscode.Value = this._statusCode.ToString();
                parent.Attributes.Append(statuscode);
            }

            if (this._statusSeverity != null)
            {
                System.Xml.XmlAttribute statusseverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusseverity.Value = this._statusSeverity.ToString();
                parent.Attributes.Append(statusseverity);
            }

            if (this._statusMessage != null)
            {
                System.Xml.XmlAttribute statusmessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusmessage.Value = this._statusMessage.ToString();
                parent.Attributes.Append(statusmessage);
            }

            // Elements follow the attributes in the order TxnVoidType, TxnID, TimeCreated,
            // TimeModified, RefNumber, ErrorRecovery; each simple one is skipped when null or not
            // set, and appended with no text if ToXmlString gives null.
            if (this._txnVoidType != null && this._txnVoidType.IsSet())
            {
                System.Xml.XmlElement txnvoidtype = parent.OwnerDocument.CreateElement("TxnVoidType");
                string txnvoidtypeStr = this._txnVoidType.ToXmlString();
                if (txnvoidtypeStr != null) txnvoidtype.InnerText = txnvoidtypeStr;
                parent.AppendChild(txnvoidtype);
            }

            if (this._txnID != null && this._txnID.IsSet())
            {
                System.Xml.XmlElement txnid = parent.OwnerDocument.CreateElement("TxnID");
                string txnidStr = this._txnID.ToXmlString();
                if (txnidStr != null) txnid.InnerText = txnidStr;
                parent.AppendChild(txnid);
            }

            if (this._timeCreated != null && this._timeCreated.IsSet())
            {
                System.Xml.XmlElement timecreated = parent.OwnerDocument.CreateElement("TimeCreated");
                string timecreatedStr = this._timeCreated.ToXmlString();
                if (timecreatedStr != null) timecreated.InnerText = timecreatedStr;
                parent.AppendChild(timecreated);
            }

            if (this._timeModified != null && this._timeModified.IsSet())
            {
                System.Xml.XmlElement timemodified = parent.OwnerDocument.CreateElement("TimeModified");
                string timemodifiedStr = this._timeModified.ToXmlString();
                if (timemodifiedStr != null) timemodified.InnerText = timemodifiedStr;
                parent.AppendChild(timemodified);
            }

            if (this._refNumber != null && this._refNumber.IsSet())
            {
                System.Xml.XmlElement refnumber = parent.OwnerDocument.CreateElement("RefNumber");
                string refnumberStr = this._refNumber.ToXmlString();
                if (refnumberStr != null) refnumber.InnerText = refnumberStr;
                parent.AppendChild(refnumber);
            }
            {
                var aggregateType = this._errorRecovery;
                if (aggregateType != null)
                {
                    // ErrorRecovery goes into a wrapper that is appended only when it received
                    // children, so an empty block adds nothing.
                    var aggregateElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
                    aggregateType.ToXml(aggregateElement);
                    if (aggregateElement.HasChildNodes) parent.AppendChild(aggregateElement);
                }
            }
        }

        static internal TxnVoidRs FromXml(System.Xml.XmlNode node)
        {
            var ret = new TxnVoidRs(false);
            {
                System.Xml.XmlAttribute requestid = node.Attributes["requestID"];
                if (requestid != null)
                {
                    // The attribute value is kept as it is, so an empty requestID="" becomes an
                    // empty string, not null, and ToXml will write it back.
                    ret._requestID = requestid.Value;
                }
            }
            {
                System.Xml.XmlAttribute statuscode = node.Attributes["statusCode"];
                int retValue;
                // A missing or non-numeric statusCode leaves the field at 0: statusCode="3100"
                // gives 3100, while "n/a" or an out-of-range "99999999999" fails TryParse and
                // gives 0, which ToXml then writes as "0".
                if (statuscode != null && Int32.TryParse(statuscode.Value, out retValue))
                {
                    ret._statusCode = retValue;
                }
            }
            {
                System.Xml.XmlAttribute statusseverity = node.Attributes["statusSeverity"];
                if (statusseverity != null)
                {
                    ret._statusSeverity = statusseverity.Value;
                }
            }
            {
                System.Xml.XmlAttribute statusmessage = node.Attributes["statusMessage"];
                if (statusmessage != null)
                {
                    ret._statusMessage = statusmessage.Value;
                }
            }
            {
                System.Xml.XmlElement txnvoidtype = node["TxnVoidType"] as System.Xml.XmlElement;
                System.Xml.XmlNode txnvoidtypeNode = txnvoidtype;
                if (txnvoidtype != null)
                {
                    ret._txnVoidType = new QBENTxnVoidTypeType(false);
                    // The element text is passed to SetAsString without trimming or checks in this
                    // method.
                    ret._txnVoidType.SetAsString(txnvoidtypeNode.InnerText);
                }
            }
            {
                System.Xml.XmlElement txnid = node["TxnID"] as System.Xml.XmlElement;
                System.Xml.XmlNode txnidNode = txnid;
                if (txnid != null)
                {
                    ret._txnID = new QBIDType(false);
                    ret._txnID.SetAsString(txnidNode.InnerText);
                }
            }
            {
                System.Xml.XmlElement timecreated = node["TimeCreated"] as System.Xml.XmlElement;
                System.Xml.XmlNode timecreatedNode = timecreated;
                if (timecreated != null)
                {
                    ret._timeCreated = new QBDateTimeType(false);
                    // Date text is handed to QBDateTimeType unchanged; any parsing happens inside
                    // SetAsString.
                    ret._timeCreated.SetAsString(timecreatedNode.InnerText);
                }
            }
            {
                System.Xml.XmlElement timemodified = node["TimeModified"] as System.Xml.XmlElement;
                System.Xml.XmlNode timemodifiedNode = timemodified;
                if (timemodified != null)
                {
                    ret._timeModified = new QBDateTimeType(false);
                    ret._timeModified.SetAsString(timemodifiedNode.InnerText);
                }
            }
            {
                System.Xml.XmlElement refnumber = node["RefNumber"] as System.Xml.XmlElement;
                System.Xml.XmlNode refnumberNode = refnumber;
                if (refnumber != null)
                {
                    ret._refNumber = new QBStringType(false);
                    ret._refNumber.SetAsString(refnumberNode.InnerText);
                }
            }
            {
                System.Xml.XmlElement errorrecovery = node["ErrorRecovery"] as System.Xml.XmlElement;
                System.Xml.XmlNode errorrecoveryNode = errorrecovery;
                if (errorrecovery != null)
                {
                    // That type's FromXml is handed the ErrorRecovery element itself, the same
                    // level at which ToXml wraps it.
                    ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorrecoveryNode);
                }
            }
            return ret;
        }
    }
}
