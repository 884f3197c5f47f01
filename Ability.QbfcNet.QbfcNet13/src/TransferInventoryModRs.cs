/*
 * Holds the status attributes, the single returned record and the error-recovery data of one
 * modify response for an inventory transfer, and converts them to and from an XmlNode. FromXml
 * builds an instance with init false, so each field stays null or 0 unless its attribute or child
 * element is present. ToXml then skips the null ones, which lets a parsed response be written back
 * with only what it held. An instance built with init true instead starts with empty child
 * objects, which ToXml drops when they produce no child nodes. The iterator and count members of
 * the response interface throw here, because this response has none of them.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TransferInventoryModRs : ITransferInventoryModRs
    {
        private string                      _requestID;                                        //attribute
        private int                         _statusCode;                                       //attribute: or 0.
        private string                      _statusSeverity;                                   //attribute
        private string                      _statusMessage;                                    //attribute
        private TransferInventoryRet        _transferInventoryRet;
        private ErrorRecovery               _errorRecovery;
        /// <summary>
        /// Type tag naming this class, created per instance and returned by Type.
        /// </summary>
        private ResponseType                _type = new ResponseType(typeof(TransferInventoryModRs));

        /// <summary>
        /// With init true the two child objects are created empty so callers can fill them through
        /// the getters; with false they stay null, which FromXml relies on to mark elements that
        /// were absent.
        /// </summary>
        internal TransferInventoryModRs(bool init)
        {
            if (!init) return;
            _transferInventoryRet = new TransferInventoryRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }

        public IResponseType Type
        {
            get { return _type; }      
        }

        /// <summary>
        /// Reading iteratorID, iteratorRemainingCount or retCount always throws
        /// NotImplementedException, so generic callers must not touch them on this response type.
        /// </summary>
        public string iteratorID
        {
            get { throw new NotImplementedException("Iterators are not supported for this response"); }
        }

        public int iteratorRemainingCount
        {
            get { throw new NotImplementedException("Iterators are not supported for this response"); }
        }

        public int retCount
        {
            get { throw new NotImplementedException("retCount is not supported for this response"); }
        }

        /// <summary>
        /// Returns the parsed record, which is null when FromXml found no TransferInventoryRet
        /// child.
        /// </summary>
        public IQBBase Detail
        {
            get { return this.TransferInventoryRet; }
        }

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get { return _requestID; }
        }

        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get { return _statusCode; }
        }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get { return _statusSeverity; }
        }

        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get { return _statusMessage; }
        }

        [XmlElement("TransferInventoryRet")]
        public ITransferInventoryRet TransferInventoryRet 
        {
            get { return _transferInventoryRet; }
        }

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery 
        {
            get { return _errorRecovery; }
        }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                var attr_ = parent.OwnerDocument.CreateAttribute("requestID");
                attr_.Value = _requestID.ToString();
                parent.Attributes.Append(attr_);
            }
            {
                // statusCode is an int with no null state, so it is always written, as "0" when it
                // was never set or failed to parse.
                var attr_ = parent.OwnerDocument.CreateAttribute("statusCode");
                attr_.Value = _statusCode.ToString();
                parent.Attributes.Append(attr_);
            }
            if (_statusSeverity != null)
            {
                var attr_ = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attr_.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attr_);
            }
            if (_statusMessage != null)
            {
                var attr_ = parent.OwnerDocument.CreateAttribute("statusMessage");
                attr_.Value = _statusMessage.ToString();
                parent.Attributes.Append(attr_);
            }
            {
                // The child element is built detached and appended only if
                // TransferInventoryRet.ToXml gave it children, so an empty record leaves no empty
                // element behind.
                var node_ = _transferInventoryRet;
                if (node_ != null)
                {
                    var elem_ = parent.OwnerDocument.CreateElement("TransferInventoryRet");
                    node_.ToXml(elem_);
                    if (elem_.HasChildNodes) parent.AppendChild(elem_);
                }
            }
            {
                var node_ = _errorRecovery;
                if (node_ != null)
                {
                    var elem_ = parent.OwnerDocument.CreateElement("ErrorRecovery");
                    node_.ToXml(elem_);
                    if (elem_.HasChildNodes) parent.AppendChild(elem_);
                }
            }
        }

        internal static TransferInventoryModRs FromXml(XmlNode node)
        {
            // init false leaves every field null or 0, so only what the node actually contains
            // gets filled in.
            var obj = new TransferInventoryModRs(false);
            {
                var attr_ = node.Attributes["requestID"];
                if (attr_ != null)
                {
                    obj._requestID = attr_.Value;
                }
            }
            {
                var attr_ = node.Attributes["statusCode"];
                if (attr_ != null)
                {
                    int val_;
                    // A non-numeric value such as "abc", or one beyond the int range, fails
                    // TryParse and leaves the code at 0, while "500" gives 500.
                    if (Int32.TryParse(attr_.Value, out val_))
                    {
                        obj._statusCode = val_;
                    }
                }
            }
            {
                var attr_ = node.Attributes["statusSeverity"];
                if (attr_ != null)
                {
                    obj._statusSeverity = attr_.Value;
                }
            }
            {
                var attr_ = node.Attributes["statusMessage"];
                if (attr_ != null)
                {
                    obj._statusMessage = attr_.Value;
                }
            }
            {
                // The indexer returns the first child element with this name, so any further
                // TransferInventoryRet elements are ignored.
                var elem_ = node["TransferInventoryRet"];
                var item_ = elem_;
                if (item_ != null)
                {
                    obj._transferInventoryRet = Ability.QbfcNet.QbfcNet13.TransferInventoryRet.FromXml(item_);
                }
            }
            {
                // ErrorRecovery is read the same way, whether or not TransferInventoryRet was
                // present.
                var elem_ = node["ErrorRecovery"];
                var item_ = elem_;
                if (item_ != null)
                {
                    obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(item_);
                }
            }
            return obj;
        }
    }
}
