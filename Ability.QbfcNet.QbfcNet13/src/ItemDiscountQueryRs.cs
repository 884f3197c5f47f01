/*
 * Holds one response to a discount-item query: status attributes, retCount, iteratorRemainingCount
 * and iteratorID, plus zero or more ItemDiscountRet records in an ItemDiscountRetList. FromXml
 * reads every attribute that is present and builds the list from each ItemDiscountRet child in
 * document order. ToXml writes the attributes, then one ItemDiscountRet element per record. Here
 * the iterator members and retCount are real values, and Detail returns the whole list rather than
 * a single record.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Ability.QbfcNet;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class ItemDiscountQueryRs : IItemDiscountQueryRs
    {
        /// <summary>
        /// init true starts with an empty list that records can be appended to; init false leaves
        /// it null for FromXml.
        /// </summary>
        internal ItemDiscountQueryRs(bool init)
        {
            if (!init)
                return;
            _itemDiscountRetList = new ItemDiscountRetList(true);

        }

        /// <summary>
        /// Reports ItemDiscountQueryRs as the runtime type from the ResponseType in _type.
        /// </summary>
        public IResponseType Type { get { return _type; } }

        /// <summary>
        /// Returns the list itself, which is null after FromXml when the response held no
        /// ItemDiscountRet elements.
        /// </summary>
        public IQBBase Detail
        {
            get { return ItemDiscountRetList; }
        }



        private string _requestID;

        [System.Xml.Serialization.XmlAttribute("requestID")]
        public string RequestID
        {
            get {return _requestID;}
        }

        private int _statusCode;

        [System.Xml.Serialization.XmlAttribute("statusCode")]
        public int StatusCode
        {
            get {return _statusCode;}
        }

        private string _statusSeverity;

        [System.Xml.Serialization.XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get {return _statusSeverity;}
        }

        private string _statusMessage;

        [System.Xml.Serialization.XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get {return _statusMessage;}
        }

        /// <summary>
        /// Number of records as stated by the retCount attribute; FromXml does not compare it with
        /// the list's size, and it stays 0 when the attribute is missing or does not parse.
        /// </summary>
        private int _retCount;

        [System.Xml.Serialization.XmlAttribute("retCount")]
        public int retCount
        {
            get {return _retCount;}
        }

        /// <summary>
        /// Taken from the iteratorRemainingCount attribute; 0 when absent or unparsable.
        /// </summary>
        private int _iteratorRemainingCount;

        [System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount
        {
            get {return _iteratorRemainingCount;}
        }

        /// <summary>
        /// Kept as the raw attribute string, or null when the response had no iteratorID.
        /// </summary>
        private string _iteratorID;

        [System.Xml.Serialization.XmlAttribute("iteratorID")]
        public string iteratorID
        {
            get {return _iteratorID;}
        }

        private ItemDiscountRetList _itemDiscountRetList;
        [System.Xml.Serialization.XmlElement("ItemDiscountRet")]
        public IItemDiscountRetList ItemDiscountRetList
        {
            get { return _itemDiscountRetList; }
        }

        private ResponseType _type = new ResponseType(typeof(ItemDiscountQueryRs));

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {  //Attributes
            if (_requestID != null)
            {
                XmlAttribute attributeRequestID = parent.OwnerDocument.CreateAttribute("requestID");
                attributeRequestID.Value = _requestID.ToString();
                parent.Attributes.Append(attributeRequestID);
            }

            // statusCode, retCount and iteratorRemainingCount are ints and are written every time,
            // so a response never read from XML still shows all three as "0".
            XmlAttribute attributestatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
            attributestatusCode.Value = _statusCode.ToString();
            parent.Attributes.Append(attributestatusCode);

            if (_statusSeverity != null)
            {
                XmlAttribute attributeStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attributeStatusSeverity.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attributeStatusSeverity);
            }

            if (_statusMessage != null)
            {
                XmlAttribute attributeStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                attributeStatusMessage.Value = _statusMessage.ToString();
                parent.Attributes.Append(attributeStatusMessage);
            }

            XmlAttribute attributeRetCount = parent.OwnerDocument.CreateAttribute("retCount");
            attributeRetCount.Value = _retCount.ToString();
            parent.Attributes.Append(attributeRetCount);

            XmlAttribute attributeIteratorRemainingCount = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
            attributeIteratorRemainingCount.Value = _iteratorRemainingCount.ToString();
            parent.Attributes.Append(attributeIteratorRemainingCount);

            // iteratorID, like the other strings, is omitted when null.
            if (_iteratorID != null)
            {
                XmlAttribute attributeIteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
                attributeIteratorID.Value = _iteratorID.ToString();
                parent.Attributes.Append(attributeIteratorID);
            }

            //Contained Elements
            {
                // The foreach casts each IItemDiscountRet to ItemDiscountRet, so an entry of any
                // other implementing type throws InvalidCastException here.
                var element = _itemDiscountRetList;
                if (element != null)
                    foreach (ItemDiscountRet elementInList in element)
                    {
                        XmlElement listElementItemDiscountRet = parent.OwnerDocument.CreateElement("ItemDiscountRet");
                        // Each record element is attached before it is filled and is kept even if
                        // the record writes nothing, unlike the single-record responses, which
                        // drop empty children.
                        parent.AppendChild(listElementItemDiscountRet);
                        elementInList.ToXml(listElementItemDiscountRet);
                    }
            }
        }

        /// <summary>
        /// Attributes are read first and then the records, each on its own, so a missing attribute
        /// only leaves its own default.
        /// </summary>
        internal static ItemDiscountQueryRs FromXml(XmlNode node)
        {
            ItemDiscountQueryRs ret = new ItemDiscountQueryRs(false);
            
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["requestID"]) != null)
                    ret._requestID = attribute.Value;
            }
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["statusCode"]) != null )
                {
                    int value;
                    if (int.TryParse(attribute.Value, out value))
                        ret._statusCode = value;
                }
            }
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["statusSeverity"]) != null)
                    ret._statusSeverity = attribute.Value;
            }
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["statusMessage"]) != null)
                    ret._statusMessage = attribute.Value;
            }
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["retCount"]) != null )
                {
                    int value;
                    // TryParse governs both counts: retCount="2" stores 2, while retCount="" or
                    // "two" keeps 0.
                    if (int.TryParse(attribute.Value, out value))
                        ret._retCount = value;
                }
            }
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["iteratorRemainingCount"]) != null )
                {
                    int value;
                    if (int.TryParse(attribute.Value, out value))
                        ret._iteratorRemainingCount = value;
                }
            }
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["iteratorID"]) != null)
                    ret._iteratorID = attribute.Value;
            }
            //Contained types
            {
                // Matches only direct ItemDiscountRet children; with three of them, three records
                // are parsed and added in document order, and with none the list stays null.
                XmlNodeList nodeListItemDiscountRet = node.SelectNodes("ItemDiscountRet");
                XmlNodeList elementListItemDiscountRet = nodeListItemDiscountRet;
                if (nodeListItemDiscountRet != null && elementListItemDiscountRet.Count > 0)
                {
                    ret._itemDiscountRetList = new ItemDiscountRetList(false);
                    foreach (XmlNode childNode in elementListItemDiscountRet)
                        ret._itemDiscountRetList.Add(ItemDiscountRet.FromXml(childNode));
                }
            }
        
            return ret;
        }
    }
}
