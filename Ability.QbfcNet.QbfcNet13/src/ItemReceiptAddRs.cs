/*
 * Carries the reply to an item receipt add request: status attributes, the created receipt record
 * and an optional error-recovery block. FromXml fills it from a response node, reading the
 * attributes and the first child element of each kind. ToXml writes it back, dropping child
 * elements that come out empty. The iterator and retCount members throw NotImplementedException
 * when read. Detail returns the receipt record, which is null when FromXml found none.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// .NET wrapper for QuickBooks QBFC COM complex target type ItemReceiptAddRs
    /// </summary>
    public class ItemReceiptAddRs
        : IItemReceiptAddRs, IResponse
    {
        #region Backing fields
        private string _requestID;
        /// <summary>
        /// Stays 0 when statusCode is missing or is not an integer.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        /// <summary>
        /// Both child objects stay null after FromXml if their elements are absent; the constructor
        /// with true creates empty ones.
        /// </summary>
        private ItemReceiptRet _itemReceiptRet;
        private ErrorRecovery _errorRecovery;
        /// <summary>
        /// Created per instance with this class's Type object and returned unchanged by Type.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(ItemReceiptAddRs));

        #endregion
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        internal ItemReceiptAddRs(bool init)
        {
            // FromXml passes false so child objects are created only for elements actually
            // present.
            if (!init)
                return;
            _itemReceiptRet = new ItemReceiptRet(true);
            _errorRecovery = new ErrorRecovery(true);

        }
        #endregion
        #region IBTIteratorResponsType implementation
        /// <summary>
        /// IResponseType Interface implementation
        /// </summary>
        /// <returns>The IResonseType object from .NET object</returns>
        public IResponseType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// The iterator ID is not supported. Will throw an exception
        /// </summary>
        public string iteratorID
        {
            // Code that reads iterator data from every response alike must not read it here,
            // because this getter always throws.
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        /// <summary>
        /// The iterator Remaining count is not supported. Will throw an exception
        /// </summary>
        public int iteratorRemainingCount
        {
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        /// <summary>
        /// The retCount is not supported. Will throw an exception
        /// </summary>
        public int retCount
        {
            get
            {
                throw new NotImplementedException("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Returns the Tag object associated with this request
        /// </summary>
        public IQBBase Detail
        {
            // Null for an instance built by FromXml from a reply with no ItemReceiptRet element.
            get { return this.ItemReceiptRet; }
        }
        #endregion
        #region IItemReceiptAddRs implementation
        [XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

        [XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        [XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

        [XmlElement("ItemReceiptRet")]
        public IItemReceiptRet ItemReceiptRet { get { return _itemReceiptRet; } }

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }


        #endregion
        #region Serialization and deserialization
        /// <summary>
        /// Internal serialization method
        /// </summary>
        /// <param name="parent">The XmlNode from the parent that should be appended</param>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                XmlAttribute requestID_attrib = parent.OwnerDocument.CreateAttribute("requestID");
                requestID_attrib.Value = _requestID.ToString(); parent.Attributes.Append(requestID_attrib);
            }

            // statusCode is always written; with no parsed value it appears as "0".
            XmlAttribute statusCode_attrib = parent.OwnerDocument.CreateAttribute("statusCode");
            statusCode_attrib.Value = _statusCode.ToString(); parent.Attributes.Append(statusCode_attrib);

            if (_statusSeverity != null)
            {
                XmlAttribute statusSeverity_attrib = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverity_attrib.Value = _statusSeverity.ToString(); parent.Attributes.Append(statusSeverity_attrib);
            }

            if (_statusMessage != null)
            {
                XmlAttribute statusMessage_attrib = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessage_attrib.Value = _statusMessage.ToString(); parent.Attributes.Append(statusMessage_attrib);
            }

            // The element is appended only if ItemReceiptRet's ToXml produced child nodes, so a
            // record that writes nothing leaves no empty element.
            if (_itemReceiptRet != null)
            {
                XmlElement ItemReceiptRet_elem = parent.OwnerDocument.CreateElement("ItemReceiptRet");
                _itemReceiptRet.ToXml(ItemReceiptRet_elem);
                if (ItemReceiptRet_elem.HasChildNodes)
                    parent.AppendChild(ItemReceiptRet_elem);
            }
            // ErrorRecovery follows the same rule and is dropped when it writes no child nodes.
            if (_errorRecovery != null)
            {
                XmlElement ErrorRecovery_elem = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(ErrorRecovery_elem);
                if (ErrorRecovery_elem.HasChildNodes)
                    parent.AppendChild(ErrorRecovery_elem);
            }

        }
        /// <summary>
        /// Internal deserialization method
        /// </summary>
        /// <param name="node">The XmlNode from the parent node that should be deserialized</param>
        internal static ItemReceiptAddRs FromXml(XmlNode node)
        {
            ItemReceiptAddRs result = new ItemReceiptAddRs(false);

            XmlAttribute requestID = node.Attributes["requestID"];
            if (requestID != null)
                result._requestID = requestID.Value;
            XmlAttribute statusCode = node.Attributes["statusCode"];
            int statusCodeValue;
            // TryParse keeps bad input from throwing: statusCode="abc" leaves the field at 0.
            if (statusCode != null && Int32.TryParse(statusCode.Value, out statusCodeValue))
                result._statusCode = statusCodeValue;
            XmlAttribute statusSeverity = node.Attributes["statusSeverity"];
            if (statusSeverity != null)
                result._statusSeverity = statusSeverity.Value;
            XmlAttribute statusMessage = node.Attributes["statusMessage"];
            if (statusMessage != null)
                result._statusMessage = statusMessage.Value;
            // The indexer picks the first ItemReceiptRet child element; any further ones are
            // ignored.
            XmlElement ItemReceiptRet_elem = node["ItemReceiptRet"];
            XmlNode ItemReceiptRet_node = ItemReceiptRet_elem;
            if (ItemReceiptRet_elem != null)
            {
                // The namespace qualification is needed because inside this class the simple name
                // ItemReceiptRet binds to the property of that name, whose type differs, rather
                // than to the type.
                result._itemReceiptRet = Ability.QbfcNet.QbfcNet13.ItemReceiptRet.FromXml(ItemReceiptRet_node);
            }
            XmlElement ErrorRecovery_elem = node["ErrorRecovery"];
            XmlNode ErrorRecovery_node = ErrorRecovery_elem;
            if (ErrorRecovery_elem != null)
            {
                // Qualified for the same reason: ErrorRecovery alone would name the property.
                result._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecovery_node);
            }


            // Children whose elements were absent are still null here, so Detail and ErrorRecovery
            // can return null.
            return result;
        }
        #endregion
    } // end ItemReceiptAddRs
} // end Ability.QbfcNet.QbfcNet13
