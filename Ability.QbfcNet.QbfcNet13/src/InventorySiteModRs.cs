/*
 * Represents the response to an inventory-site modify request: four status attributes plus
 * optional InventorySiteRet and ErrorRecovery children, read from XML by FromXml and written back
 * by ToXml. FromXml fills only what the node contains, so a parsed response keeps null strings and
 * null children for anything absent. A response built with init true starts with both children
 * allocated. Detail exposes the same object as InventorySiteRet, giving callers a type-neutral way
 * to reach the returned record.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class InventorySiteModRs : IInventorySiteModRs
    {
        /// <summary>
        /// Null until FromXml sees the attribute; ToXml leaves it out while null.
        /// </summary>
        private string _requestID = null;
        /// <summary>
        /// Stays 0 when the attribute is missing or is not a valid int, and ToXml always writes it,
        /// so a response parsed without statusCode is written back with statusCode="0".
        /// </summary>
        private int _statusCode = 0;
        private string _statusSeverity = null;
        private string _statusMessage = null;
        /// <summary>
        /// Left null by FromXml when the response has no InventorySiteRet element.
        /// </summary>
        private InventorySiteRet _inventorySiteRet;
        private ErrorRecovery _errorRecovery;

        private ResponseType _type = new ResponseType(typeof(InventorySiteModRs));

        internal InventorySiteModRs(bool init)
        {
            // Only the two child objects need allocating; the status fields already hold their
            // defaults.
            if (!init) return;
            _inventorySiteRet = new InventorySiteRet(true);
            _errorRecovery = new ErrorRecovery(true);

        }

        public IResponseType Type { get { return _type; } }

        public string iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
        public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } }

        #region child accessors

        [XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }



        [XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }



        [XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }



        [XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }


        public int retCount { get { throw new NotImplementedException("retCount is not supported for this response"); } }

        /// <summary>
        /// Returns the same object as InventorySiteRet, typed as IQBBase, so it is null whenever
        /// that child is.
        /// </summary>
        public IQBBase Detail { get { return InventorySiteRet; } }

        [XmlElement("InventorySiteRet")]
        public IInventorySiteRet InventorySiteRet { get { return _inventorySiteRet; } }

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }


        #endregion

        #region overrides

        /// <summary>
        /// Writes statusCode unconditionally. Each string status attribute is written only when its
        /// field is non-null; a field stays null after a FromXml in which that attribute was
        /// absent.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                var xmlAttr = parent.OwnerDocument.CreateAttribute("requestID");
                xmlAttr.Value = _requestID.ToString();
                parent.Attributes.Append(xmlAttr);
            }
            {
                var xmlAttr = parent.OwnerDocument.CreateAttribute("statusCode");
                xmlAttr.Value = _statusCode.ToString();
                parent.Attributes.Append(xmlAttr);
            }
            if (_statusSeverity != null)
            {
                var xmlAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
                xmlAttr.Value = _statusSeverity.ToString();
                parent.Attributes.Append(xmlAttr);
            }
            if (_statusMessage != null)
            {
                var xmlAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
                xmlAttr.Value = _statusMessage.ToString();
                parent.Attributes.Append(xmlAttr);
            }
            {
                // Children are written after all attributes; each goes into a detached element
                // that is appended only if its own ToXml added child nodes, so an empty child
                // leaves no element.
                var obj = _inventorySiteRet;
                if (obj != null)
                {
                    XmlElement xmlChildEl = parent.OwnerDocument.CreateElement("InventorySiteRet");
                    obj.ToXml(xmlChildEl);
                    if (xmlChildEl.HasChildNodes) parent.AppendChild(xmlChildEl);
                }
            }
            {
                var obj = _errorRecovery;
                if (obj != null)
                {
                    XmlElement xmlChildEl = parent.OwnerDocument.CreateElement("ErrorRecovery");
                    obj.ToXml(xmlChildEl);
                    if (xmlChildEl.HasChildNodes) parent.AppendChild(xmlChildEl);
                }
            }
        }

        // Static parse method.  Create's an object from it's XML representation.
        internal static InventorySiteModRs FromXml(XmlNode node)
        {
            InventorySiteModRs ret = new InventorySiteModRs(false);

            {
                // The Attributes collection is indexed by name and gives null when the attribute
                // is absent, which leaves the field at its default.
                var attr = node.Attributes["requestID"];
                if (attr != null)
                {
                    ret._requestID = attr.Value;
                }
            }
            {
                var attrText = node.Attributes["statusCode"];
                if (attrText != null)
                {
                    int val;
                    // A parse failure is swallowed: text such as "abc", or a number outside the
                    // int range, leaves the default 0 instead of throwing.
                    if (int.TryParse(attrText.Value, out val)) ret._statusCode = val;
                }
            }
            {
                var attr = node.Attributes["statusSeverity"];
                if (attr != null)
                {
                    ret._statusSeverity = attr.Value;
                }
            }
            {
                var attr = node.Attributes["statusMessage"];
                if (attr != null)
                {
                    ret._statusMessage = attr.Value;
                }
            }

            {
                var child = node["InventorySiteRet"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    // Qualified because, inside this class, InventorySiteRet resolves to the
                    // property of that name.
                    ret._inventorySiteRet = Ability.QbfcNet.QbfcNet13.InventorySiteRet.FromXml(childAsXmlNode);
                }
            }

            {
                var child = node["ErrorRecovery"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    // Qualified for the same reason, since ErrorRecovery is also a property here.
                    ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(childAsXmlNode);
                }
            }

            return ret;
        }

        #endregion

    }


}
