/*
 * Holds the reply to an item-group query: the request and status attributes, the iterator values
 * retCount, iteratorRemainingCount and iteratorID, and any number of ItemGroupRet records. FromXml
 * fills an instance from a response node and turns each ItemGroupRet child into one entry of
 * ItemGroupRetList. ToXml writes the attributes, then one ItemGroupRet element per entry, back
 * onto an element. Fields are assigned only inside the class, so the getters expose what was
 * parsed.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13
{
    [XmlRoot("ItemGroupQueryRs")]
    public class ItemGroupQueryRs: IItemGroupQueryRs
    {
        private string _requestID;
        [XmlAttribute("requestID")]
        public string RequestID
        {
            get
            {
                return _requestID;
            }
        }
        /// <summary>
        /// Stays 0 when statusCode is missing or not a valid integer, since only a successful parse
        /// is assigned.
        /// </summary>
        private int _statusCode;
        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get
            {
                return _statusCode;
            }
        }
        private string _statusSeverity;
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get
            {
                return _statusSeverity;
            }
        }
        private string _statusMessage;
        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
        }
        /// <summary>
        /// Is 0 when retCount is missing or unparsable; nothing in the class compares it with the
        /// number of ItemGroupRet entries actually parsed.
        /// </summary>
        private int _retCount;
        [XmlAttribute("retCount")]
        public int retCount
        {
            get
            {
                return _retCount;
            }
        }
        private int _iteratorRemainingCount;
        [XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount
        {
            get
            {
                return _iteratorRemainingCount;
            }
        }
        /// <summary>
        /// Kept as the raw string from the response, unlike the query side, where iteratorID is a
        /// typed object.
        /// </summary>
        private string _iteratorID;
        [XmlAttribute("iteratorID")]
        public string iteratorID
        {
            get
            {
                return _iteratorID;
            }
        }
        private ItemGroupRetList _itemGroupRetList;
        [XmlElement("ItemGroupRet")]
        public IItemGroupRetList ItemGroupRetList
        {
            get
            {
                return _itemGroupRetList;
            }
        }
        private ResponseType _type = new ResponseType(typeof(ItemGroupQueryRs));
        public IResponseType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Returns the list itself, which is null after FromXml when the node had no ItemGroupRet
        /// children, not an empty list.
        /// </summary>
        public IQBBase Detail
        {
            get { return this.ItemGroupRetList; }
        }


        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Attributes go onto parent itself, so parent must be the response element and part of
            // a document, because every node is created through parent.OwnerDocument.
            if (_requestID != null)
            {
                XmlAttribute requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
                requestIDAttr.Value = _requestID.ToString();
                parent.Attributes.Append(requestIDAttr);
            }

            XmlAttribute statusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
            statusCodeAttr.Value = _statusCode.ToString();
            parent.Attributes.Append(statusCodeAttr);

            if (_statusSeverity != null)
            {
                XmlAttribute statusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverityAttr.Value = _statusSeverity.ToString();
                parent.Attributes.Append(statusSeverityAttr);
            }

            if (_statusMessage != null)
            {
                XmlAttribute statusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessageAttr.Value = _statusMessage.ToString();
                parent.Attributes.Append(statusMessageAttr);
            }

            // retCount and iteratorRemainingCount are written in every case, so a reply parsed
            // without them is written back with both as "0".
            XmlAttribute retCountAttr = parent.OwnerDocument.CreateAttribute("retCount");
            retCountAttr.Value = _retCount.ToString();
            parent.Attributes.Append(retCountAttr);
            XmlAttribute iteratorRemainingCountAttr = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
            iteratorRemainingCountAttr.Value = _iteratorRemainingCount.ToString();
            parent.Attributes.Append(iteratorRemainingCountAttr);
            if (_iteratorID != null)
            {
                XmlAttribute iteratorIDAttr = parent.OwnerDocument.CreateAttribute("iteratorID");
                iteratorIDAttr.Value = _iteratorID.ToString();
                parent.Attributes.Append(iteratorIDAttr);
            }

            if (_itemGroupRetList != null)
            {
                // The loop variable is typed ItemGroupRet, so every entry must be that concrete
                // class or the cast throws InvalidCastException; entries made by
                // ItemGroupRetList.Append meet this.
                foreach (ItemGroupRet _itemGroupRetListElement in _itemGroupRetList)
                {
                    XmlElement itemGroupRetListElement = parent.OwnerDocument.CreateElement("ItemGroupRet");
                    // Each element is attached before it is filled and is kept even if ToXml adds
                    // nothing, so an empty record still yields an empty ItemGroupRet element,
                    // unlike the child-node check in the modify reply.
                    parent.AppendChild(itemGroupRetListElement);
                    _itemGroupRetListElement.ToXml(itemGroupRetListElement);
                }
            }
        }


        /// <summary>
        /// init false leaves the list null, so FromXml creates it only when records exist.
        /// </summary>
        internal ItemGroupQueryRs(bool init)
        {
            if (!init)
            {
                return;
            }

            _itemGroupRetList = new ItemGroupRetList(true);
        }
        internal static ItemGroupQueryRs FromXml(XmlNode node)
        {
            ItemGroupQueryRs me = new ItemGroupQueryRs(false);

            XmlAttribute requestIDAttr = node.Attributes["requestID"];
            if (requestIDAttr != null)
            {
                me._requestID = requestIDAttr.Value;
            }

            XmlAttribute statusCodeAttr = node.Attributes["statusCode"];
            int __statusCodeIndex;
            if (statusCodeAttr != null && int.TryParse(statusCodeAttr.Value, out __statusCodeIndex))
            {
                me._statusCode = __statusCodeIndex;
            }

            XmlAttribute statusSeverityAttr = node.Attributes["statusSeverity"];
            if (statusSeverityAttr != null)
            {
                me._statusSeverity = statusSeverityAttr.Value;
            }

            XmlAttribute statusMessageAttr = node.Attributes["statusMessage"];
            if (statusMessageAttr != null)
            {
                me._statusMessage = statusMessageAttr.Value;
            }

            XmlAttribute retCountAttr = node.Attributes["retCount"];
            int retCountIndex;
            // Each count uses TryParse, so retCount="5" gives 5, while a missing or non-numeric
            // value such as "five" leaves 0 without throwing.
            if(retCountAttr != null && int.TryParse(retCountAttr.Value, out retCountIndex))
            {
                me._retCount = retCountIndex;
            }
            XmlAttribute iteratorRemainingCountAttr = node.Attributes["iteratorRemainingCount"];
            int iteratorRemainingCountIndex;
            if(iteratorRemainingCountAttr != null && int.TryParse(iteratorRemainingCountAttr.Value, out iteratorRemainingCountIndex))
            {
                me._iteratorRemainingCount = iteratorRemainingCountIndex;
            }
            XmlAttribute iteratorIDAttr = node.Attributes["iteratorID"];
            if (iteratorIDAttr != null)
            {
                me._iteratorID = iteratorIDAttr.Value;
            }
            // Only direct ItemGroupRet children are selected, in document order; three such
            // children give a list of three entries in the same order.
            XmlNodeList itemGroupRetListNodeList = node.SelectNodes("ItemGroupRet");
            // With no matching children the list stays null, so callers of ItemGroupRetList and
            // Detail must handle null.
            if(itemGroupRetListNodeList != null && itemGroupRetListNodeList.Count > 0)
            {
                me._itemGroupRetList = new ItemGroupRetList(false);
                foreach(XmlNode nd in itemGroupRetListNodeList)
                {
                    me._itemGroupRetList.Add(ItemGroupRet.FromXml(nd));
                }
            }
            return me;
        }
    }
}
