/*
 * Holds the response to a sales-order query and converts it to and from XML. It carries status
 * attributes, iterator bookkeeping (retCount, iteratorRemainingCount, iteratorID) and a list of
 * returned sales orders. FromXml starts from an uninitialized instance and copies each attribute
 * that is present. It turns each SalesOrderRet child element into one list entry through
 * SalesOrderRet.FromXml. ToXml writes the attributes and then one SalesOrderRet element per list
 * entry. Detail returns the list, so IResponse callers reach every returned order through it.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    public class SalesOrderQueryRs : ISalesOrderQueryRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private int _retCount;
        private int _iteratorRemainingCount;
        private string _iteratorID;
        private SalesOrderRetList _salesOrderRetList;
        private ResponseType _type = new ResponseType(typeof(SalesOrderQueryRs));

        internal SalesOrderQueryRs(bool init)
        {
            if (!init)
                return;
            // Only the list needs creating with init true, because the other fields are strings or
            // ints.
            _salesOrderRetList = new SalesOrderRetList(true);
        }

        public IResponseType Type
        {
            get { return _type; }
        }

        public IQBBase Detail
        {
            get
            {
                // Returns the list itself. It is null on a parsed response with no SalesOrderRet
                // elements.
                return this.SalesOrderRetList;
            }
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
        [XmlElement("SalesOrderRet")]
        public ISalesOrderRetList SalesOrderRetList
        {
            get { return _salesOrderRetList; }
        }

        /// <summary>
        /// A null string attribute is left out. Integer fields default to "0".
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                XmlAttribute part = parent.OwnerDocument.CreateAttribute("requestID");
                part.Value = _requestID.ToString();
                parent.Attributes.Append(part);
            }

            {
                XmlAttribute part = parent.OwnerDocument.CreateAttribute("statusCode");
                part.Value = _statusCode.ToString();
                parent.Attributes.Append(part);
            }

            if (_statusSeverity != null)
            {
                XmlAttribute part = parent.OwnerDocument.CreateAttribute("statusSeverity");
                part.Value = _statusSeverity.ToString();
                parent.Attributes.Append(part);
            }

            if (_statusMessage != null)
            {
                XmlAttribute part = parent.OwnerDocument.CreateAttribute("statusMessage");
                part.Value = _statusMessage.ToString();
                parent.Attributes.Append(part);
            }

            {
                // retCount and iteratorRemainingCount have no presence check. For example, a
                // response parsed without retCount writes back retCount="0", so after a round trip
                // an absent count and a zero count look the same.
                XmlAttribute part = parent.OwnerDocument.CreateAttribute("retCount");
                part.Value = _retCount.ToString();
                parent.Attributes.Append(part);
            }

            {
                XmlAttribute part = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
                part.Value = _iteratorRemainingCount.ToString();
                parent.Attributes.Append(part);
            }

            // iteratorID is a string, so like the other string attributes it is left out when
            // null.
            if (_iteratorID != null)
            {
                XmlAttribute part = parent.OwnerDocument.CreateAttribute("iteratorID");
                part.Value = _iteratorID.ToString();
                parent.Attributes.Append(part);
            }

            {
                SalesOrderRetList obj = _salesOrderRetList;
                if (obj != null)
                {
                    // The foreach casts each ISalesOrderRet to SalesOrderRet, so every entry must
                    // be that class. Each element is attached before item.ToXml fills it and is
                    // kept even if nothing is written into it.
                    foreach (SalesOrderRet item in obj)
                    {
                        XmlElement part = parent.OwnerDocument.CreateElement("SalesOrderRet");
                        parent.AppendChild(part);
                        item.ToXml(part);
                    }
                }
            }


        }

        internal static SalesOrderQueryRs FromXml(XmlNode node)
        {
            SalesOrderQueryRs obj = new SalesOrderQueryRs(false);
            {
                XmlAttribute part = node.Attributes["requestID"];
                if (part != null)
                {
                    obj._requestID = part.Value;
                }
            }

            {
                XmlAttribute part = node.Attributes["statusCode"];
                int value;
                // Missing or unparsable text leaves _statusCode at 0.
                if(part != null && int.TryParse(part.Value, out value))
                {
                    obj._statusCode = value;
                }
            }

            {
                XmlAttribute part = node.Attributes["statusSeverity"];
                if (part != null)
                {
                    obj._statusSeverity = part.Value;
                }
            }

            {
                XmlAttribute part = node.Attributes["statusMessage"];
                if (part != null)
                {
                    obj._statusMessage = part.Value;
                }
            }

            {
                XmlAttribute part = node.Attributes["retCount"];
                int value;
                // Same TryParse rule: for example, retCount="x" leaves _retCount at 0.
                if(part != null && int.TryParse(part.Value, out value))
                {
                    obj._retCount = value;
                }
            }

            {
                XmlAttribute part = node.Attributes["iteratorRemainingCount"];
                int value;
                // A missing or non-numeric iteratorRemainingCount also leaves 0.
                if(part != null && int.TryParse(part.Value, out value))
                {
                    obj._iteratorRemainingCount = value;
                }
            }

            {
                XmlAttribute part = node.Attributes["iteratorID"];
                if (part != null)
                {
                    obj._iteratorID = part.Value;
                }
            }

            {
                // Only direct SalesOrderRet children match. With none, the list stays null instead
                // of being created empty.
                XmlNodeList part = node.SelectNodes("SalesOrderRet");
                if (part != null && part.Count > 0)
                {
                    obj._salesOrderRetList = new SalesOrderRetList(false);
                    foreach (XmlNode item in part)
                    {
                        // Each element is parsed by SalesOrderRet.FromXml and added in document
                        // order, so the entries follow the XML.
                        obj._salesOrderRetList.Add(SalesOrderRet.FromXml(item));
                    }
                }
            }

            return obj;
        }

    }
}
