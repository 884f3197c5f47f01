/*
 * Represents the reply to a payment item query: status attributes, iteration attributes (returned
 * count, remaining count and iterator id) and a list of returned item records. FromXml copies the
 * string attributes verbatim, parses the three integer attributes with TryParse, and builds each
 * ItemPaymentRet child through its own parser. ToXml writes everything back, always emitting the
 * integer attributes. Detail exposes the record list through the generic response interface.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System.Xml.Serialization;

    public class ItemPaymentQueryRs : IItemPaymentQueryRs, IResponse {
        
        private string _requestID;
        
        private int _statusCode;
        
        private string _statusSeverity;
        
        private string _statusMessage;
        
        private int _retCount;
        
        private int _iteratorRemainingCount;
        
        private string _iteratorID;
        
        private ItemPaymentRetList _itemPaymentRetList;

        private ResponseType _type = new ResponseType(typeof(ItemPaymentQueryRs));
            
        /// <summary>
        /// With init true the record list exists and is empty; with false it stays null until
        /// FromXml finds at least one ItemPaymentRet element.
        /// </summary>
        internal ItemPaymentQueryRs(bool init)
        {
            if (!init) return;
            _itemPaymentRetList = new ItemPaymentRetList(true);
        }

        public IResponseType Type { get { return _type; } }


        /// <summary>
        /// Returns null for a parsed reply that contained no records.
        /// </summary>
        public IQBBase Detail { get { return this.ItemPaymentRetList; } }

        [XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

        [XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        [XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

        [XmlAttribute("retCount")]
        public int retCount { get { return _retCount; } }

        [XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount { get { return _iteratorRemainingCount; } }

        [XmlAttribute("iteratorID")]
        public string iteratorID { get { return _iteratorID; } }

        [XmlElement("ItemPaymentRet")]
        public IItemPaymentRetList ItemPaymentRetList { get { return _itemPaymentRetList; } }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            System.Xml.XmlAttribute attribute;
            if (this._requestID != null) {
                attribute = parent.OwnerDocument.CreateAttribute("requestID");
                attribute.Value = this._requestID.ToString();
                parent.Attributes.Append(attribute);
            }
            // statusCode, retCount and iteratorRemainingCount are value types and are written even
            // when zero; a reply parsed with no retCount attribute writes retCount="0".
            attribute = parent.OwnerDocument.CreateAttribute("statusCode");
            attribute.Value = this._statusCode.ToString();
            parent.Attributes.Append(attribute);
            if (this._statusSeverity != null) {
                attribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attribute.Value = this._statusSeverity.ToString();
                parent.Attributes.Append(attribute);
            }
            if (this._statusMessage != null) {
                attribute = parent.OwnerDocument.CreateAttribute("statusMessage");
                attribute.Value = this._statusMessage.ToString();
                parent.Attributes.Append(attribute);
            }
            attribute = parent.OwnerDocument.CreateAttribute("retCount");
            attribute.Value = this._retCount.ToString();
            parent.Attributes.Append(attribute);
            attribute = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
            attribute.Value = this._iteratorRemainingCount.ToString();
            parent.Attributes.Append(attribute);
            // The iterator id is a plain string here, so it is left out when null instead of going
            // through IsSet as in the request.
            if (this._iteratorID != null) {
                attribute = parent.OwnerDocument.CreateAttribute("iteratorID");
                attribute.Value = this._iteratorID.ToString();
                parent.Attributes.Append(attribute);
            }
            // Unlike single child objects, each record element is appended before its contents are
            // written and is kept even if ToXml adds nothing to it.
            if (_itemPaymentRetList != null) {
                foreach (ItemPaymentRet field in _itemPaymentRetList) {
                    System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("ItemPaymentRet"); parent.AppendChild(node); field.ToXml(node);
                }
            }
        }

        internal static ItemPaymentQueryRs FromXml(System.Xml.XmlNode node)
        {
            ItemPaymentQueryRs obj = new ItemPaymentQueryRs(false);
            System.Xml.XmlAttribute attribute;
            attribute = node.Attributes["requestID"];
            if (attribute != null) {
                obj._requestID = attribute.Value;
            }
            attribute = node.Attributes["statusCode"];
            {
                int value;
                // A missing or non-numeric statusCode leaves the field at 0 instead of throwing.
                if (attribute != null && int.TryParse(attribute.Value, out value)) {
                    obj._statusCode = value;
                }
            }
            attribute = node.Attributes["statusSeverity"];
            if (attribute != null) {
                obj._statusSeverity = attribute.Value;
            }
            attribute = node.Attributes["statusMessage"];
            if (attribute != null) {
                obj._statusMessage = attribute.Value;
            }
            attribute = node.Attributes["retCount"];
            {
                int value;
                // Missing or unparsable counts stay 0: retCount="25" gives 25, while retCount=""
                // gives 0.
                if (attribute != null && int.TryParse(attribute.Value, out value)) {
                    obj._retCount = value;
                }
            }
            attribute = node.Attributes["iteratorRemainingCount"];
            {
                int value;
                if (attribute != null && int.TryParse(attribute.Value, out value)) {
                    obj._iteratorRemainingCount = value;
                }
            }
            attribute = node.Attributes["iteratorID"];
            if (attribute != null) {
                obj._iteratorID = attribute.Value;
            }
            System.Xml.XmlNodeList list;
            // Every ItemPaymentRet child is parsed, in document order, into one list entry.
            list = node.SelectNodes("ItemPaymentRet");
            if (list != null && list.Count > 0) {
                obj._itemPaymentRetList = new ItemPaymentRetList(false);
                foreach (System.Xml.XmlNode listNode in list) {
                    obj._itemPaymentRetList.Add(ItemPaymentRet.FromXml(listNode));
                }
            }
            return obj;
        }
    }
}
