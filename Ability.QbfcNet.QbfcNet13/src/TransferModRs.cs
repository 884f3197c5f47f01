/*
 * Holds the status attributes and the single TransferRet record of a transfer modify response, and
 * converts them to and from an XmlNode. FromXml fills only what the node contains, starting from
 * an instance built with init false. ToXml writes string attributes only when they are not null,
 * but always writes statusCode. The record element is appended only when it ends up with children.
 * The iterator and count members throw, because this response carries none of them.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TransferModRs : ITransferModRs
    {
        private string              _requestID;                                        //attribute
        private int                 _statusCode;                                       //attribute: or 0.
        private string              _statusSeverity;                                   //attribute
        private string              _statusMessage;                                    //attribute
        private TransferRet         _transferRet;
        private ResponseType        _type = new ResponseType(typeof(TransferModRs));

        /// <summary>
        /// init true creates an empty TransferRet for callers to fill; init false leaves it null,
        /// so a parsed response without a record returns null from TransferRet and Detail.
        /// </summary>
        internal TransferModRs(bool init)
        {
            if (!init) return;
            _transferRet = new TransferRet(true);
        }

        public IResponseType Type
        {
            get { return _type; }      
        }

        /// <summary>
        /// Reading this property or either of the next two always throws NotImplementedException.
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

        public IQBBase Detail
        {
            get { return this.TransferRet; }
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

        [XmlElement("TransferRet")]
        public ITransferRet TransferRet 
        {
            get { return _transferRet; }
        }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // requestID, statusSeverity and statusMessage are each written only when not null, so
            // an attribute missing from the parsed node stays missing on output.
            if (_requestID != null)
            {
                var attr_ = parent.OwnerDocument.CreateAttribute("requestID");
                attr_.Value = _requestID.ToString();
                parent.Attributes.Append(attr_);
            }
            {
                // statusCode has no null state, so a response whose code was never parsed still
                // writes statusCode="0".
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
                // The record goes into a detached TransferRet element that is attached only if
                // TransferRet.ToXml gave it children.
                var node_ = _transferRet;
                if (node_ != null)
                {
                    var elem_ = parent.OwnerDocument.CreateElement("TransferRet");
                    node_.ToXml(elem_);
                    if (elem_.HasChildNodes) parent.AppendChild(elem_);
                }
            }
        }

        internal static TransferModRs FromXml(XmlNode node)
        {
            // Every field begins null or 0 and is set only from attributes and elements that
            // exist.
            var obj = new TransferModRs(false);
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
                    // A TryParse failure, for example on "abc" or on a value beyond the int range,
                    // keeps the default 0.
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
                // Only the first TransferRet child is read; any further ones are ignored.
                var elem_ = node["TransferRet"];
                var item_ = elem_;
                if (item_ != null)
                {
                    obj._transferRet = Ability.QbfcNet.QbfcNet13.TransferRet.FromXml(item_);
                }
            }
            return obj;
        }
    }
}
