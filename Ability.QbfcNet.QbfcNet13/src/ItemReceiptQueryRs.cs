/*
 * Holds the status, paging counters and returned receipts of an item receipt query response and
 * converts them to and from XML. Status, retCount, iteratorRemainingCount and iteratorID are
 * attributes on the response node, and each returned receipt is an ItemReceiptRet child. The list
 * of receipts is also what Detail exposes. FromXml fills only what the node contains, so with no
 * ItemReceiptRet children the list stays null. The counters and StatusCode are 0 when their
 * attribute is absent or unparsable.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Ability.QbfcNet.QbfcNet13;

    public class ItemReceiptQueryRs : IItemReceiptQueryRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private int _retCount;
        private int _iteratorRemainingCount;
        private string _iteratorID;
        private ItemReceiptRetList _itemReceiptRetList;
        private ResponseType _type = new ResponseType(typeof(ItemReceiptQueryRs));

        /// <summary>
        /// Only the receipt list is created by init true. The counters start at 0 and the strings
        /// at null in both cases.
        /// </summary>
        internal ItemReceiptQueryRs(bool init)
        {
            if (init)
            {
                this._itemReceiptRetList = new ItemReceiptRetList(true);
            }
        }

        public IResponseType Type
        {
            get
            {
                return this._type;
            }
        }

        /// <summary>
        /// Returns the receipt list, so after FromXml on a node without ItemReceiptRet children
        /// this is null.
        /// </summary>
        public IQBBase Detail
        {
            get
            {
                return this.ItemReceiptRetList;
            }
        }

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get
            {
                return this._requestID;
            }
        }

        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get
            {
                return this._statusCode;
            }
        }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get
            {
                return this._statusSeverity;
            }
        }

        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get
            {
                return this._statusMessage;
            }
        }

        /// <summary>
        /// Taken as is from the retCount attribute; nothing here compares it with the number of
        /// entries in ItemReceiptRetList.
        /// </summary>
        [XmlAttribute("retCount")]
        public int retCount
        {
            get
            {
                return this._retCount;
            }
        }

        [XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount
        {
            get
            {
                return this._iteratorRemainingCount;
            }
        }

        /// <summary>
        /// Unlike the request side, this is a plain string, copied from and written back to the
        /// attribute without conversion.
        /// </summary>
        [XmlAttribute("iteratorID")]
        public string iteratorID
        {
            get
            {
                return this._iteratorID;
            }
        }

        [XmlElement("ItemReceiptRet")]
        public IItemReceiptRetList ItemReceiptRetList
        {
            get
            {
                return this._itemReceiptRetList;
            }
        }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (this._requestID != null)
            {
                XmlAttribute node = parent.OwnerDocument.CreateAttribute("requestID");
                node.Value = this._requestID.ToString();
                parent.Attributes.Append(node);
            }
            // statusCode is written on every call because it is an int with no null case.
            XmlAttribute attribute2 = parent.OwnerDocument.CreateAttribute("statusCode");
            attribute2.Value = this._statusCode.ToString();
            parent.Attributes.Append(attribute2);
            if (this._statusSeverity != null)
            {
                XmlAttribute attribute3 = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attribute3.Value = this._statusSeverity.ToString();
                parent.Attributes.Append(attribute3);
            }
            if (this._statusMessage != null)
            {
                XmlAttribute attribute4 = parent.OwnerDocument.CreateAttribute("statusMessage");
                attribute4.Value = this._statusMessage.ToString();
                parent.Attributes.Append(attribute4);
            }
            // retCount and iteratorRemainingCount are also written on every call, so an instance
            // that was never filled emits both as "0".
            XmlAttribute attribute5 = parent.OwnerDocument.CreateAttribute("retCount");
            attribute5.Value = this._retCount.ToString();
            parent.Attributes.Append(attribute5);
            XmlAttribute attribute6 = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
            attribute6.Value = this._iteratorRemainingCount.ToString();
            parent.Attributes.Append(attribute6);
            if (this._iteratorID != null)
            {
                XmlAttribute attribute7 = parent.OwnerDocument.CreateAttribute("iteratorID");
                attribute7.Value = this._iteratorID.ToString();
                parent.Attributes.Append(attribute7);
            }
            // Each receipt's element is appended before the receipt fills it, so a receipt with
            // nothing set still produces an empty ItemReceiptRet tag, and the elements follow list
            // order.
            if (this._itemReceiptRetList != null)
            {
                foreach (ItemReceiptRet ret in this._itemReceiptRetList)
                {
                    XmlElement element = parent.OwnerDocument.CreateElement("ItemReceiptRet");
                    parent.AppendChild(element);
                    ret.ToXml(element);
                }
            }
        }

        /// <summary>
        /// Missing attributes leave null strings and zero counters, and ItemReceiptRetList stays
        /// null unless at least one receipt element exists.
        /// </summary>
        internal static ItemReceiptQueryRs FromXml(XmlNode node)
        {
            ItemReceiptQueryRs rs = new ItemReceiptQueryRs(false);
            XmlAttribute attribute = node.Attributes["requestID"];
            if (attribute != null)
            {
                rs._requestID = attribute.Value;
            }
            XmlAttribute attribute2 = node.Attributes["statusCode"];
            if (attribute2 != null)
            {
                int result = 0;
                if (int.TryParse(attribute2.Value, out result))
                {
                    rs._statusCode = result;
                }
            }
            XmlAttribute attribute3 = node.Attributes["statusSeverity"];
            if (attribute3 != null)
            {
                rs._statusSeverity = attribute3.Value;
            }
            XmlAttribute attribute4 = node.Attributes["statusMessage"];
            if (attribute4 != null)
            {
                rs._statusMessage = attribute4.Value;
            }
            XmlAttribute attribute5 = node.Attributes["retCount"];
            if (attribute5 != null)
            {
                int num2 = 0;
                // For example, retCount="3" sets 3, while retCount="x" fails the parse and leaves
                // 0; iteratorRemainingCount below works the same way.
                if (int.TryParse(attribute5.Value, out num2))
                {
                    rs._retCount = num2;
                }
            }
            XmlAttribute attribute6 = node.Attributes["iteratorRemainingCount"];
            if (attribute6 != null)
            {
                int num3 = 0;
                if (int.TryParse(attribute6.Value, out num3))
                {
                    rs._iteratorRemainingCount = num3;
                }
            }
            XmlAttribute attribute7 = node.Attributes["iteratorID"];
            if (attribute7 != null)
            {
                rs._iteratorID = attribute7.Value;
            }
            // Matches direct ItemReceiptRet children only, and each is parsed in document order
            // into the list.
            XmlNodeList list = node.SelectNodes("ItemReceiptRet");
            if ((list != null) && (list.Count > 0))
            {
                rs._itemReceiptRetList = new ItemReceiptRetList(false);
                foreach (XmlNode node8 in list)
                {
                    rs._itemReceiptRetList.Add(ItemReceiptRet.FromXml(node8));
                }
            }
            return rs;
        }
    }
}
