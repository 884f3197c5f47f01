/*
 * Holds one sales receipt modify response and converts it to and from XML. FromXml starts from an
 * instance built with init set to false, so every field begins as null or 0 and is filled only
 * from the attributes and child elements found in the node. ToXml writes the four status
 * attributes and then each child object whose own writer produced content, so parts that were
 * missing stay missing after a round trip. Through IResponse, Detail hands out the single returned
 * receipt, and the iterator and count members throw when read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesReceiptModRs : ISalesReceiptModRs, IResponse
    {
        #region ISalesReceiptModRs Members

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get { return this._requestID; }
        }
        /// <summary>
        /// Stays null when the parsed node had no requestID attribute, and ToXml then leaves the
        /// attribute out.
        /// </summary>
        private string _requestID;

        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get { return this._statusCode; }
        }
        /// <summary>
        /// A plain int, so it is 0 until FromXml parses a value, and ToXml writes it even when the
        /// source XML had none.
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

        [XmlElement("SalesReceiptRet")]
        public ISalesReceiptRet SalesReceiptRet
        {
            get { return this._salesReceiptRet; }
        }
        /// <summary>
        /// Kept as the concrete SalesReceiptRet so this class can call its ToXml and FromXml; the
        /// public property exposes only the interface.
        /// </summary>
        private SalesReceiptRet _salesReceiptRet;

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get { return this._errorRecovery; }
        }
        private ErrorRecovery _errorRecovery;

        #endregion

        #region IResponse Members

        private ResponseType _type = new ResponseType(typeof(SalesReceiptModRs));

        public IResponseType Type
        {
            get { return this._type; }
        }

        public string iteratorID
        {
            // Every read throws NotImplementedException, so code that handles IResponse values
            // generically must not read this member on this type; the same holds for the two
            // members below.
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
            // Returns the same object as SalesReceiptRet, which is null for a parsed response that
            // had no SalesReceiptRet element.
            get { return this.SalesReceiptRet; }
        }

        #endregion

        internal SalesReceiptModRs(bool init)
        {
            // FromXml passes false, so both child objects stay null unless their elements are
            // found.
            if (!init) { return; }

            // With init true the children exist but hold nothing yet, and ToXml drops each one
            // whose writer adds no child nodes.
            this._salesReceiptRet = new SalesReceiptRet(true);
            this._errorRecovery = new ErrorRecovery(true);
        }

        /// <summary>
        /// Writes the four status attributes first, then the optional child elements. A null
        /// string attribute is left out.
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
                // This block has no null check, unlike the string attributes, because statusCode
                // is a value type and is always written.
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
            #region SalesReceiptRet
            {
                SalesReceiptRet field = this._salesReceiptRet;
                if (field != null)
                {
                    XmlElement child = parent.OwnerDocument.CreateElement("SalesReceiptRet");
                    field.ToXml(child);
                    // XmlNode.HasChildNodes does not count attributes, so a receipt whose writer
                    // set only attributes on the element would also be dropped.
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

        internal static SalesReceiptModRs FromXml(XmlNode node)
        {
            var retVal = new SalesReceiptModRs(false);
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
                // A missing or non-numeric value, such as "abc" or "99999999999", which overflows
                // int, leaves the field at 0 and raises no error.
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
            #region SalesReceiptRet
            {
                XmlElement field = node["SalesReceiptRet"];
                if (field != null)
                {
                    // Parsing the nested receipt is handed entirely to SalesReceiptRet.FromXml.
                    retVal._salesReceiptRet = QbfcNet13.SalesReceiptRet.FromXml(field);
                }
            }
            #endregion
            #region ErrorRecovery
            {
                XmlElement field = node["ErrorRecovery"];
                if (field != null)
                {
                    // As with the receipt, this object is created only when an ErrorRecovery
                    // element is present, and otherwise stays null.
                    retVal._errorRecovery = QbfcNet13.ErrorRecovery.FromXml(field);
                }
            }
            #endregion
            return retVal;
        }
    }
}
