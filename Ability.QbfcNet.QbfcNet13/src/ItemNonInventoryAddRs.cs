/*
 * Carries the result of adding a non-inventory item, made up of status attributes, the single
 * returned item record and any error-recovery data, and converts it to and from XML. FromXml reads
 * the attributes and the two optional child elements, and ToXml writes them back, always including
 * statusCode. Unlike list responses, this one has no iterator or count values, and reading those
 * properties throws.
 */
using Ability.QbfcNet.QbfcNet13;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// The response element for the  ItemNonInventoryAdd
    /// </summary>
    public class ItemNonInventoryAddRs : IItemNonInventoryAddRs
    {

        private string _requestID;

        private int _statusCode;

        private string _statusSeverity;

        private string _statusMessage;

        private ItemNonInventoryRet _itemNonInventoryRet;

        private ErrorRecovery _errorRecovery;

        private ResponseType _type = new ResponseType(typeof(ItemNonInventoryAddRs));

        /// <summary>
        /// With init true both child parts start as fresh objects. ToXml still drops either one if
        /// it produces no child nodes.
        /// </summary>
        internal ItemNonInventoryAddRs(bool init)
        {
            if (!init) return;
            _itemNonInventoryRet = new ItemNonInventoryRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }

        public IResponseType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// These three members are here to satisfy the shared response interface. Reading any of
        /// them throws NotImplementedException, so generic code must not read them for this
        /// response type.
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
        /// Detail exposes the single returned item record, which is null when FromXml found no
        /// ItemNonInventoryRet element.
        /// </summary>
        public IQBBase Detail
        {
            get { return ItemNonInventoryRet; }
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

        [XmlElement("ItemNonInventoryRet")]
        public IItemNonInventoryRet ItemNonInventoryRet
        {
            get { return _itemNonInventoryRet; }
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
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("requestID");
                attr.Value = _requestID.ToString();
                parent.Attributes.Append(attr);
            }
            {
                // statusCode is an int with no null state, so it is always written, as 0 if it was
                // never parsed.
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusCode");
                attr.Value = _statusCode.ToString();
                parent.Attributes.Append(attr);
            }
            if (_statusSeverity != null)
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attr.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attr);
            }
            if (_statusMessage != null)
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusMessage");
                attr.Value = _statusMessage.ToString();
                parent.Attributes.Append(attr);
            }
            // Each child part writes into a detached element that is attached only if it gained
            // child nodes, so an empty record or error block leaves no element.
            if (_itemNonInventoryRet != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ItemNonInventoryRet");
                _itemNonInventoryRet.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if (_errorRecovery != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
        }
        /// <summary>
        /// Missing attributes and elements leave their fields at the defaults of a non-initialized
        /// instance: null for strings and parts, and 0 for the status code.
        /// </summary>
        internal static ItemNonInventoryAddRs FromXml(XmlNode node)
        {
            ItemNonInventoryAddRs instance = new ItemNonInventoryAddRs(false);
            {
                XmlAttribute attr = node.Attributes["requestID"];


                if (attr != null) instance._requestID = attr.Value;

            }
            {
                XmlAttribute attr = node.Attributes["statusCode"];


                // For example, statusCode="0" and a missing statusCode both give 0. A value that
                // is not a whole number fails TryParse and also leaves 0.
                if (attr != null && int.TryParse(attr.Value, out int result))
                {
                    instance._statusCode = result;
                }

            }
            {
                XmlAttribute attr = node.Attributes["statusSeverity"];

                if (attr != null) instance._statusSeverity = attr.Value;

            }
            {
                XmlAttribute attr = node.Attributes["statusMessage"];

                if (attr != null) instance._statusMessage = attr.Value;

            }
            {
                // Each child part is parsed from its own element by that type's FromXml and stays
                // null when the element is absent.
                XmlNode child = node["ItemNonInventoryRet"];

                if (child != null) instance._itemNonInventoryRet = Zenlenix.QbfcNet.QbfcNet13.ItemNonInventoryRet.FromXml(child);

            }
            {
                XmlNode child = node["ErrorRecovery"];

                if (child != null) instance._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(child);
            }
            return instance;
        }
    }

}
