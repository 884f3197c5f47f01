/*
 * Represents the response to a service-item add: its status attributes, the returned item and
 * error-recovery data. FromXml fills the fields from an element's attributes and children, and
 * ToXml writes them back out. The properties only read the fields. The iterator and count members
 * are not available for this response and throw when read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemServiceAddRs: IItemServiceAddRs
    {
        private string _requestID = null;
        /// <summary>
        /// An int has no null state, so this is zero when never parsed, and also when the attribute
        /// is missing or is not a valid Int32.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity = null;
        private string _statusMessage = null;


        private ItemServiceRet _itemServiceRet = null;
        private ErrorRecovery _errorRecovery = null;
        /// <summary>
        /// Response descriptor built from this class and returned by Type.
        /// </summary>
        private ResponseType _type = new ResponseType (typeof (ItemServiceAddRs));

        /// <summary>
        /// With init true the item and recovery objects are allocated. With false they stay null,
        /// so FromXml fills only those whose elements exist.
        /// </summary>
        internal ItemServiceAddRs (bool init)
        {
            if ( !init )
                return;

            _itemServiceRet = new ItemServiceRet (true);
            _errorRecovery = new ErrorRecovery (true);
        }

        public IResponseType Type
        {
            get
            {
                return this._type;
            }
        }

        /// <summary>
        /// Reading this always throws NotImplementedException, as do iteratorRemainingCount and
        /// retCount. Code that handles responses generically must not read them on this type.
        /// </summary>
        public string iteratorID
        { 
            get
            {
                throw new NotImplementedException ("Iterators are not supported for this response");
            }
        }

        public int iteratorRemainingCount
        { 
            get
            {
                throw new NotImplementedException ("Iterators are not supported for this response");
            }
        }

        public int retCount
        { 
            get
            {
                throw new NotImplementedException ("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Exposes the returned item through the generic interface. It is null when the parsed
        /// response had no ItemServiceRet element.
        /// </summary>
        public IQBBase Detail
        { 
            get
            {
                return this.ItemServiceRet;
            }
        }

        [XmlAttribute("requestID")]
        public string RequestID
        { 
            get
            {
                return _requestID;
            }
        }

        [XmlAttribute("statusCode")]
        public int StatusCode
        { 
            get
            {
                return _statusCode;
            }
        }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        { 
            get
            {
                return _statusSeverity;
            }
        }

        [XmlAttribute("statusMessage")]
        public string StatusMessage
        { 
            get
            {
                return _statusMessage;
            }
        }


        [XmlElement ("ItemServiceRet")]
        public IItemServiceRet ItemServiceRet
        { 
            get
            {
                return _itemServiceRet;
            }
        }

        [XmlElement ("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        { 
            get
            {
                return _errorRecovery;
            }
        }


        /// <summary>
        /// Writes the four status attributes first, then the item and recovery elements. A
        /// null string attribute is left out.
        /// </summary>
        internal void ToXml (XmlNode parent)
        {
            if (this._requestID != null)
            {
                XmlAttribute tmpRequestIDAttr = parent.OwnerDocument.CreateAttribute ("requestID");
                tmpRequestIDAttr.Value = this._requestID.ToString ();
                parent.Attributes.Append (tmpRequestIDAttr);
            }
            {
                // The int field is written without a null check, so statusCode always appears, as
                // "0" when never set.
                XmlAttribute tmpStatusCodeAttr = parent.OwnerDocument.CreateAttribute ("statusCode");
                tmpStatusCodeAttr.Value = this._statusCode.ToString ();
                parent.Attributes.Append (tmpStatusCodeAttr);
            }
            if (this._statusSeverity != null)
            {
                XmlAttribute tmpStatusSeverityAttr = parent.OwnerDocument.CreateAttribute ("statusSeverity");
                tmpStatusSeverityAttr.Value = this._statusSeverity.ToString ();
                parent.Attributes.Append (tmpStatusSeverityAttr);
            }
            if (this._statusMessage != null)
            {
                XmlAttribute tmpStatusMessageAttr = parent.OwnerDocument.CreateAttribute ("statusMessage");
                tmpStatusMessageAttr.Value = this._statusMessage.ToString ();
                parent.Attributes.Append (tmpStatusMessageAttr);
            }


            // The item writes into its own element, which is appended only if it gained child
            // nodes; an allocated but empty item leaves no element.
            ItemServiceRet _itemServiceRet = this._itemServiceRet;
            if (_itemServiceRet != null)
            {
                XmlElement tmpItemServiceRet = parent.OwnerDocument.CreateElement ("ItemServiceRet");

                _itemServiceRet.ToXml (tmpItemServiceRet);

                if (tmpItemServiceRet.HasChildNodes)
                    parent.AppendChild (tmpItemServiceRet);
            }

            ErrorRecovery _errorRecovery = this._errorRecovery;
            if (_errorRecovery != null)
            {
                XmlElement tmpErrorRecovery = parent.OwnerDocument.CreateElement ("ErrorRecovery");

                _errorRecovery.ToXml (tmpErrorRecovery);

                if (tmpErrorRecovery.HasChildNodes)
                    parent.AppendChild (tmpErrorRecovery);
            }
        }
        /// <summary>
        /// Each string attribute is copied verbatim when present and left null when absent.
        /// </summary>
        internal static ItemServiceAddRs FromXml (XmlNode node)
        {
            ItemServiceAddRs o = new ItemServiceAddRs (false);
            {
                XmlAttribute attrRequestID = node.Attributes["requestID"];
                if (attrRequestID != null)
                {
                    o._requestID = attrRequestID.Value;
                }
            }
            {
                XmlAttribute attrStatusCode = node.Attributes["statusCode"];
                int _tmpconvStatusCode;
                // TryParse leaves the code at 0 on failure. For example, "3180" gives 3180, while
                // "abc", or "99999999999" (which overflows Int32), gives 0, the same as a missing
                // attribute.
                if (attrStatusCode != null && Int32.TryParse(attrStatusCode.Value, out _tmpconvStatusCode))
                {
                    o._statusCode = _tmpconvStatusCode;
                }
            }
            {
                XmlAttribute attrStatusSeverity = node.Attributes["statusSeverity"];
                if (attrStatusSeverity != null)
                {
                    o._statusSeverity = attrStatusSeverity.Value;
                }
            }
            {
                XmlAttribute attrStatusMessage = node.Attributes["statusMessage"];
                if (attrStatusMessage != null)
                {
                    o._statusMessage = attrStatusMessage.Value;
                }
            }

            // ItemServiceRet
            XmlNode nodeItemServiceRet = node["ItemServiceRet"];
            // Only the first ItemServiceRet child is used; its contents are parsed by
            // ItemServiceRet.FromXml.
            if (nodeItemServiceRet != null)
            {
                o._itemServiceRet = Ability.QbfcNet.QbfcNet13.ItemServiceRet.FromXml (nodeItemServiceRet);
            }

            // ErrorRecovery
            XmlNode nodeErrorRecovery = node["ErrorRecovery"];
            // Without an ErrorRecovery element the field stays null, and the ErrorRecovery
            // property returns null.
            if (nodeErrorRecovery != null)
            {
                o._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml (nodeErrorRecovery);
            }

            return o;
        }

    }
}
