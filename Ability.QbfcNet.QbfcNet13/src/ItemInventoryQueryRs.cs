/*
 * Carries the result of an item inventory query, made up of status attributes, counts, iterator
 * data and a list of returned inventory items, and converts it to and from XML. FromXml reads the
 * attributes off the response element and turns each ItemInventoryRet child into an entry of the
 * list. ToXml writes the same attributes back and adds one child element per entry. The properties
 * are read-only, so their values come from FromXml; a response built with init true starts with an
 * empty list, and that list's Append builds new entries.
 */
using Ability.QbfcNet.QbfcNet13;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// The response element for the  ItemInventoryQuery
    /// </summary>
    public class ItemInventoryQueryRs : IItemInventoryQueryRs
    {

        private string _requestID;

        /// <summary>
        /// The int fields keep 0 when their attribute is missing or does not parse as an integer.
        /// </summary>
        private int _statusCode;

        private string _statusSeverity;

        private string _statusMessage;

        private int _retCount;

        private int _iteratorRemainingCount;

        private string _iteratorID;

        private ItemInventoryRetList _itemInventoryRetList;

        private ResponseType _type = new ResponseType(typeof(ItemInventoryQueryRs));

        /// <summary>
        /// With init false the list stays null, so FromXml can leave it null for a response with no
        /// ItemInventoryRet children.
        /// </summary>
        internal ItemInventoryQueryRs(bool init)
        {
            if (!init) return;
            _itemInventoryRetList = new ItemInventoryRetList(true);
        }

        public IResponseType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Detail gives the generic response view the whole returned list rather than a single
        /// record.
        /// </summary>
        public IQBBase Detail
        {
            get { return ItemInventoryRetList; }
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

        [XmlAttribute("retCount")]
        public int retCount
        {
            get { return _retCount; }
        }

        [XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount
        {
            get { return _iteratorRemainingCount; }
        }

        [XmlAttribute("iteratorID")]
        public string iteratorID
        {
            get { return _iteratorID; }
        }

        [XmlElement("ItemInventoryRet")]
        public IItemInventoryRetList ItemInventoryRetList
        {
            get { return _itemInventoryRetList; }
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
                // statusCode has no null state, so it is written every time, as are retCount and
                // iteratorRemainingCount. A missing or unparsed value goes out as 0.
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
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("retCount");
                attr.Value = _retCount.ToString();
                parent.Attributes.Append(attr);
            }
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
                attr.Value = _iteratorRemainingCount.ToString();
                parent.Attributes.Append(attr);
            }
            if (_iteratorID != null)
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iteratorID");
                attr.Value = _iteratorID.ToString();
                parent.Attributes.Append(attr);
            }
            if (_itemInventoryRetList != null)
            {
                // Each entry is cast to the concrete ItemInventoryRet to reach its internal ToXml,
                // so the list must hold only ItemInventoryRet objects, such as the ones Append
                // creates. The element is attached to the parent before it is filled.
                foreach (var item in _itemInventoryRetList)
                {
                    XmlElement elem = parent.OwnerDocument.CreateElement("ItemInventoryRet");
                    parent.AppendChild(elem);
                    ((ItemInventoryRet)item).ToXml(elem);
                }
            }
        }
        /// <summary>
        /// Attributes are read by name. A missing one leaves its field at its default, which is
        /// null for strings and 0 for ints.
        /// </summary>
        internal static ItemInventoryQueryRs FromXml(XmlNode node)
        {
            ItemInventoryQueryRs instance = new ItemInventoryQueryRs(false);
            {
                XmlAttribute attr = node.Attributes["requestID"];


                if (attr != null)
                {
                    instance._requestID = attr.Value;
                }

            }
            {
                XmlAttribute attr = node.Attributes["statusCode"];


                // For example, statusCode="3100" sets 3100, while a non-numeric value fails
                // TryParse and leaves 0, the same as a missing attribute.
                if (attr != null && int.TryParse(attr.Value, out int result))
                {
                    instance._statusCode = result;
                }

            }
            {
                XmlAttribute attr = node.Attributes["statusSeverity"];


                if (attr != null)
                {
                    instance._statusSeverity = attr.Value;
                }

            }
            {
                XmlAttribute attr = node.Attributes["statusMessage"];


                if (attr != null)
                {
                    instance._statusMessage = attr.Value;
                }

            }
            {
                XmlAttribute attr = node.Attributes["retCount"];


                if (attr != null && int.TryParse(attr.Value, out int result))
                {
                    instance._retCount = result;
                }

            }
            {
                XmlAttribute attr = node.Attributes["iteratorRemainingCount"];


                if (attr != null && int.TryParse(attr.Value, out int result))
                {
                    instance._iteratorRemainingCount = result;
                }

            }
            {
                XmlAttribute attr = node.Attributes["iteratorID"];


                if (attr != null)
                {
                    instance._iteratorID = attr.Value;
                }

            }
            {
                // Each ItemInventoryRet child is parsed in document order. With no such children
                // the list stays null rather than empty.
                var list = node.SelectNodes("ItemInventoryRet");
                var nodeList = list;
                if (list != null && nodeList.Count > 0)
                {
                    instance._itemInventoryRetList = new ItemInventoryRetList(false);
                    foreach (XmlNode item in nodeList)
                    {
                        instance._itemInventoryRetList.Add(ItemInventoryRet.FromXml(item));
                    }
                }
            }
            return instance;
        }
    }

    /// <summary>
    /// Concrete list of returned inventory items, filled by the response's FromXml and exposed
    /// through its list property and Detail.
    /// </summary>
    public class ItemInventoryRetList : QBBaseListType<IItemInventoryRet>, IItemInventoryRetList
    {

        private ObjectType _type = new ObjectType(typeof(ItemInventoryRetList));

        internal ItemInventoryRetList(bool init)
        {
        }

        public override IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Creates a fully initialized ItemInventoryRet, adds it at the end of the list and returns
        /// it so the caller can fill its fields in place.
        /// </summary>
        public override IItemInventoryRet Append()
        {
            ItemInventoryRet item = new ItemInventoryRet(true);
            Add(item);
            return item;
        }
    }

}
