/*
 * Holds the response to a sales rep add request and converts it to and from XML. It carries the
 * status attributes, at most one SalesRepRet and at most one ErrorRecovery. FromXml starts from an
 * all-null instance and sets only the parts present in the node; ToXml writes the attributes in a
 * fixed order and then each child object whose writer produced content. Detail returns the
 * SalesRepRet, and the iterator and count members of IResponse throw when read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesRepAddRs : ISalesRepAddRs, IResponse
    {
        #region ISalesRepAddRs Members

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get { return this._requestID; }
        }
        private string _requestID;

        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get { return this._statusCode; }
        }
        /// <summary>
        /// A plain int, so it is 0 until parsed and is always written by ToXml.
        /// </summary>
        private int _statusCode;

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get { return this._statusSeverity; }
        }
        private string _statusSeverity;

        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get { return this._statusMessage; }
        }
        private string _statusMessage;

        [XmlElement("SalesRepRet")]
        public ISalesRepRet SalesRepRet
        {
            get { return this._salesRepRet; }
        }
        /// <summary>
        /// Kept as the concrete SalesRepRet so this class can call its ToXml and FromXml; the
        /// property exposes only the interface.
        /// </summary>
        private SalesRepRet _salesRepRet;

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get { return this._errorRecovery; }
        }
        private ErrorRecovery _errorRecovery;

        #endregion

        #region IResponse Members

        /// <summary>
        /// The response type descriptor is built from this class's own Type.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(SalesRepAddRs));

        public IResponseType Type
        {
            get { return this._type; }
        }

        public string iteratorID
        {
            // Reading this, iteratorRemainingCount or retCount throws NotImplementedException, so
            // generic IResponse handling must avoid these members on this type.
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
            // Null for a parsed response that had no SalesRepRet element.
            get { return this.SalesRepRet; }
        }

        #endregion

        internal SalesRepAddRs(bool init)
        {
            // FromXml passes false so that absent children stay null; init true creates both
            // children, and ToXml later drops any that produce nothing.
            if (!init) { return; }

            this._salesRepRet = new SalesRepRet(true);
            this._errorRecovery = new ErrorRecovery(true);
        }

        /// <summary>
        /// A null string attribute is left out. Child elements are written only when
        /// non-null and non-empty.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (this._requestID != null)
            {
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("requestID");
                attrib.Value = this._requestID.ToString();
                parent.Attributes.Append(attrib);
            }
            {
                // Written without a presence check, so an unparsed or unset status is emitted as
                // statusCode="0".
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("statusCode");
                attrib.Value = this._statusCode.ToString();
                parent.Attributes.Append(attrib);
            }
            if (this._statusSeverity != null)
            {
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attrib.Value = this._statusSeverity.ToString();
                parent.Attributes.Append(attrib);
            }
            if (this._statusMessage != null)
            {
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("statusMessage");
                attrib.Value = this._statusMessage.ToString();
                parent.Attributes.Append(attrib);
            }
            #region SalesRepRet
            {
                SalesRepRet field = this._salesRepRet;
                if (field != null)
                {
                    XmlElement child = parent.OwnerDocument.CreateElement("SalesRepRet");
                    field.ToXml(child);
                    // HasChildNodes ignores attributes, so a child that wrote only attributes onto
                    // its element is discarded as well.
                    if (child.HasChildNodes)
                    {
                        parent.AppendChild(child);
                    }
                }
            }
            #endregion
            #region ErrorRecovery
            {
                ErrorRecovery field = this._errorRecovery;
                if (field != null)
                {
                    XmlElement child = parent.OwnerDocument.CreateElement("ErrorRecovery");
                    field.ToXml(child);
                    if (child.HasChildNodes)
                    {
                        parent.AppendChild(child);
                    }
                }
            }
            #endregion
        }

        internal static SalesRepAddRs FromXml(XmlNode node)
        {
            var retVal = new SalesRepAddRs(false);
            #region requestID
            {
                XmlAttribute attrib = node.Attributes["requestID"];
                if (attrib != null)
                {
                    retVal._requestID = attrib.Value;
                }
            }
            #endregion
            #region statusCode
            {
                XmlAttribute attrib = node.Attributes["statusCode"];
                int value;
                // An absent, non-numeric or overflowing value leaves 0 without raising an error.
                if (attrib != null && int.TryParse(attrib.Value, out value))
                {
                    retVal._statusCode = value;
                }
            }
            #endregion
            #region statusSeverity
            {
                XmlAttribute attrib = node.Attributes["statusSeverity"];
                if (attrib != null)
                {
                    retVal._statusSeverity = attrib.Value;
                }
            }
            #endregion
            #region statusMessage
            {
                XmlAttribute attrib = node.Attributes["statusMessage"];
                if (attrib != null)
                {
                    retVal._statusMessage = attrib.Value;
                }
            }
            #endregion
            #region SalesRepRet
            {
                XmlElement field = node["SalesRepRet"];
                if (field != null)
                {
                    // Parsing the nested sales rep is handed entirely to SalesRepRet.FromXml.
                    retVal._salesRepRet = QbfcNet13.SalesRepRet.FromXml(field);
                }
            }
            #endregion
            #region ErrorRecovery
            {
                XmlElement field = node["ErrorRecovery"];
                if (field != null)
                {
                    // Created only when an ErrorRecovery element is present; otherwise it stays
                    // null.
                    retVal._errorRecovery = QbfcNet13.ErrorRecovery.FromXml(field);
                }
            }
            #endregion
            return retVal;
        }
    }
}
