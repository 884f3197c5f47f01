/*
 * Represents the response to a service-item modify: its status attributes, the returned item and
 * error-recovery data. FromXml reads these from an element's attributes and children, and ToXml
 * writes them back out. The properties are read-only views of the fields. Iterator and count
 * members are not supported here and throw when read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemServiceModRs: IItemServiceModRs
    {
        private string _requestID = null;
        /// <summary>
        /// Stays 0 when the statusCode attribute is missing or does not parse as an Int32, since an
        /// int has no null state.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity = null;
        private string _statusMessage = null;


        private ItemServiceRet _itemServiceRet = null;
        private ErrorRecovery _errorRecovery = null;
        /// <summary>
        /// Response descriptor built from this class and returned by Type.
        /// </summary>
        private ResponseType _type = new ResponseType (typeof (ItemServiceModRs));

        /// <summary>
        /// With init true the item and recovery objects are allocated. With false they stay null
        /// until FromXml finds their elements.
        /// </summary>
        internal ItemServiceModRs (bool init)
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
        /// retCount, so generic response handling must not read them on this type.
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
        /// Returns the item through the generic interface. It is null when the parsed response had
        /// no ItemServiceRet element.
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
        /// Attributes are written first through ToString on each field; a null string attribute
        /// is left out. The child elements are added only when they produce content.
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
                // No null check is possible on an int, so statusCode is always written, as "0"
                // when never set.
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


            // The item fills a detached element created from the owner document, and that element
            // joins parent only afterwards.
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
        internal static ItemServiceModRs FromXml (XmlNode node)
        {
            ItemServiceModRs o = new ItemServiceModRs (false);
            {
                // String attributes are copied verbatim when present and stay null when absent.
                XmlAttribute attrRequestID = node.Attributes["requestID"];
                if (attrRequestID != null)
                {
                    o._requestID = attrRequestID.Value;
                }
            }
            {
                XmlAttribute attrStatusCode = node.Attributes["statusCode"];
                int _tmpconvStatusCode;
                // For example, "3180" gives 3180, while "abc", or "99999999999" (which overflows
                // Int32), fails TryParse and leaves the code at 0.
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
            // Only the first ItemServiceRet child is parsed; its contents are handled by
            // ItemServiceRet.FromXml.
            if (nodeItemServiceRet != null)
            {
                o._itemServiceRet = Ability.QbfcNet.QbfcNet13.ItemServiceRet.FromXml (nodeItemServiceRet);
            }

            // ErrorRecovery
            XmlNode nodeErrorRecovery = node["ErrorRecovery"];
            // If the ErrorRecovery element is missing, the field stays null and the ErrorRecovery
            // property returns null.
            if (nodeErrorRecovery != null)
            {
                o._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml (nodeErrorRecovery);
            }

            return o;
        }

    }
}
