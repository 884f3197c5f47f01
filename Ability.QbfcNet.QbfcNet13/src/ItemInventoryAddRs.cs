/*
 * Holds the reply to an inventory-item add: four status attributes plus an optional
 * ItemInventoryRet child and an optional ErrorRecovery child. FromXml reads these from a node and
 * ToXml writes them back. FromXml starts from an instance with null children, null strings and a
 * zero status code, and fills in only what the node carries. The iterator-related members have no
 * backing field and throw on every read, while Detail forwards to the ItemInventoryRet property.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>Represents QuickBooks' <c>ItemInventoryAddRs</c> aggregate.</summary>
    public class ItemInventoryAddRs : IItemInventoryAddRs, IResponse
    {
        /// <summary>
        /// Set by the field initializer, so Type is available whichever constructor path was taken.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(ItemInventoryAddRs));

        string _requestID;
        /// <summary>
        /// Stays 0 when the statusCode attribute is missing or does not parse as an int.
        /// </summary>
        int _statusCode;
        string _statusSeverity;
        string _statusMessage;
        ItemInventoryRet _itemInventoryRet;
        ErrorRecovery _errorRecovery;

        /// <summary>
        /// With init true, both nested aggregates are created and the string attributes stay null.
        /// With init false, every field except _type is null or 0, which is FromXml's starting
        /// point.
        /// </summary>
        internal ItemInventoryAddRs(bool init)
        {
            if (init == false) return;

            _itemInventoryRet = new ItemInventoryRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }

        public IResponseType Type { get { return _type; } }
        /// <summary>Always raises an exception because iterators are not supported for this response.</summary>
        public string iteratorID
        {
            get
            {
                throw new System.NotImplementedException("Iterators are not supported for this response");
            }
        }
        /// <summary>Always raises an exception because iterators are not supported for this response.</summary>
        public int iteratorRemainingCount
        {
            get
            {
                throw new System.NotImplementedException("Iterators are not supported for this response");
            }
        }
        /// <summary>Always raises an exception because this value is not supported for this response.</summary>
        public int retCount
        {
            get
            {
                throw new System.NotImplementedException("retCount is not supported for this response");
            }
        }
        /// <summary>Offers access to the underlying return node.</summary>
        public IQBBase Detail { get { return ItemInventoryRet; } }
        /// <summary>Corresponds to the QuickBooks <c>requestID</c> attribute.</summary>
        [System.Xml.Serialization.XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }
        /// <summary>Corresponds to the QuickBooks <c>statusCode</c> attribute.</summary>
        [System.Xml.Serialization.XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }
        /// <summary>Corresponds to the QuickBooks <c>statusSeverity</c> attribute.</summary>
        [System.Xml.Serialization.XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }
        /// <summary>Corresponds to the QuickBooks <c>statusMessage</c> attribute.</summary>
        [System.Xml.Serialization.XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }
        /// <summary>Corresponds to the QuickBooks <c>ItemInventoryRet</c> element.</summary>
        [System.Xml.Serialization.XmlElement("ItemInventoryRet")]
        public IItemInventoryRet ItemInventoryRet { get { return _itemInventoryRet; } }
        /// <summary>Corresponds to the QuickBooks <c>ErrorRecovery</c> element.</summary>
        [System.Xml.Serialization.XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

        /// <summary>
        /// Writes the four status attributes, then the nested aggregates. A null string attribute
        /// is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // String attributes are written only when non-null. An empty string still produces an
            // attribute with an empty value.
            if (_requestID != null)
            {
                XmlAttribute requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
                requestIDAttribute.Value = _requestID.ToString();
                parent.Attributes.Append(requestIDAttribute);
            }

            // statusCode has no null state, so it is always written, as 0 when it was never
            // parsed.
            XmlAttribute statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
            statusCodeAttribute.Value = _statusCode.ToString();
            parent.Attributes.Append(statusCodeAttribute);

            if (_statusSeverity != null)
            {
                XmlAttribute statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverityAttribute.Value = _statusSeverity.ToString();
                parent.Attributes.Append(statusSeverityAttribute);
            }

            if (_statusMessage != null)
            {
                XmlAttribute statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessageAttribute.Value = _statusMessage.ToString();
                parent.Attributes.Append(statusMessageAttribute);
            }

            // Nested aggregates are appended only when their ToXml added child nodes. A null field
            // fails the type pattern and writes nothing.
            if (_itemInventoryRet is ItemInventoryRet val6)
            {
                XmlElement itemInventoryRetElement = parent.OwnerDocument.CreateElement("ItemInventoryRet");
                val6.ToXml(itemInventoryRetElement);
                if (itemInventoryRetElement.HasChildNodes) parent.AppendChild(itemInventoryRetElement);
            }

            if (_errorRecovery is ErrorRecovery val7)
            {
                XmlElement errorRecoveryElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
                val7.ToXml(errorRecoveryElement);
                if (errorRecoveryElement.HasChildNodes) parent.AppendChild(errorRecoveryElement);
            }
        }

        /// <summary>
        /// Reads attributes and child elements by name. Any that are missing leave the matching
        /// field at its default.
        /// </summary>
        internal static ItemInventoryAddRs FromXml(XmlNode node)
        {
            ItemInventoryAddRs ret = new ItemInventoryAddRs(false);

            // node.Attributes is null for node types that have no attributes, such as a document
            // node, so node must be an element.
            XmlAttribute requestIDAttribute = node.Attributes["requestID"];
            XmlAttribute requestIDAttributeInterim = requestIDAttribute;
            if (requestIDAttribute != null)
            {
                ret._requestID = requestIDAttributeInterim.Value;
            }
            XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
            XmlAttribute statusCodeAttributeInterim = statusCodeAttribute;
            // TryParse keeps a bad value from throwing. For example, statusCode="3100" stores
            // 3100, while statusCode="abc" or a missing attribute leaves 0, which cannot be told
            // apart from a real 0.
            if (statusCodeAttribute != null && int.TryParse(statusCodeAttributeInterim.Value, out int statusCodeInterim))
            {
                ret._statusCode = statusCodeInterim;
            }
            XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
            XmlAttribute statusSeverityAttributeInterim = statusSeverityAttribute;
            if (statusSeverityAttribute != null)
            {
                ret._statusSeverity = statusSeverityAttributeInterim.Value;
            }
            XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
            XmlAttribute statusMessageAttributeInterim = statusMessageAttribute;
            if (statusMessageAttribute != null)
            {
                ret._statusMessage = statusMessageAttributeInterim.Value;
            }
            XmlElement itemInventoryRetElement = node["ItemInventoryRet"];
            XmlNode itemInventoryRetNode = itemInventoryRetElement;
            if (itemInventoryRetElement != null)
            {
                // When this element is absent the field stays null, so both ItemInventoryRet and
                // Detail return null on the result.
                ret._itemInventoryRet = Ability.QbfcNet.QbfcNet13.ItemInventoryRet.FromXml(itemInventoryRetNode);
            }
            XmlElement errorRecoveryElement = node["ErrorRecovery"];
            XmlNode errorRecoveryNode = errorRecoveryElement;
            if (errorRecoveryElement != null)
            {
                ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryNode);
            }

            return ret;
        }
    }
}
