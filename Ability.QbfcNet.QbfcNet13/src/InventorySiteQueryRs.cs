/*
 * Represents the response to an inventory-site query: status attributes, a retCount attribute and
 * any number of InventorySiteRet records, read from XML by FromXml and written back by ToXml. The
 * records live in an InventorySiteRetList, which FromXml creates only when at least one
 * InventorySiteRet element exists. A parsed response with no records therefore has a null list,
 * while one built with init true starts with an empty one. Detail returns that list, and the
 * list's Append adds a new initialised record to a response being built.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class InventorySiteQueryRs : IInventorySiteQueryRs
    {
        private string _requestID = null;
        private int _statusCode = 0;
        private string _statusSeverity = null;
        private string _statusMessage = null;
        /// <summary>
        /// Count taken from the retCount attribute; parsing never compares it with the number of
        /// records actually read, so the two can differ.
        /// </summary>
        private int _retCount = 0;
        /// <summary>
        /// Null after parsing a response that had no InventorySiteRet elements.
        /// </summary>
        private InventorySiteRetList _inventorySiteRetList;

        private ResponseType _type = new ResponseType(typeof(InventorySiteQueryRs));

        internal InventorySiteQueryRs(bool init)
        {
            if (!init) return;
            _inventorySiteRetList = new InventorySiteRetList(true);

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



        [XmlAttribute("retCount")]
        public int retCount { get { return _retCount; } }

        /// <summary>
        /// Detail yields the whole list rather than a single record.
        /// </summary>
        public IQBBase Detail { get { return InventorySiteRetList; } }

        /// <summary>
        /// The element name is InventorySiteRet, because each list item is written as one repeated
        /// element of that name.
        /// </summary>
        [XmlElement("InventorySiteRet")]
        public IInventorySiteRetList InventorySiteRetList { get { return _inventorySiteRetList; } }


        #endregion

        #region overrides

        /// <summary>
        /// A null string attribute is left out.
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
                // Like statusCode, retCount is written even when 0, so a parsed response that
                // lacked the attribute gains retCount="0".
                var xmlAttr = parent.OwnerDocument.CreateAttribute("retCount");
                xmlAttr.Value = _retCount.ToString();
                parent.Attributes.Append(xmlAttr);
            }
            {
                var list = _inventorySiteRetList;
                if (list != null)
                {
                    // Unlike the single-child pattern, each record's element is appended before it
                    // is filled and is kept even if the record writes nothing into it.
                    foreach (var val in list)
                    {
                        // The cast requires each item to be this library's InventorySiteRet, the
                        // class with the internal ToXml; an item of any other IInventorySiteRet
                        // implementation throws InvalidCastException here.
                        var obj = (InventorySiteRet)val;
                        XmlElement xmlChildEl = parent.OwnerDocument.CreateElement("InventorySiteRet");
                        parent.AppendChild(xmlChildEl);
                        obj.ToXml(xmlChildEl);
                    }

                }
            }
        }

        // Static parse method.  Create's an object from it's XML representation.
        internal static InventorySiteQueryRs FromXml(XmlNode node)
        {
            InventorySiteQueryRs ret = new InventorySiteQueryRs(false);

            {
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
                var attrText = node.Attributes["retCount"];
                if (attrText != null)
                {
                    int val;
                    // As with statusCode, an unparsable or out-of-range value leaves 0.
                    if (int.TryParse(attrText.Value, out val)) ret._retCount = val;
                }
            }

            {
                // SelectNodes keeps document order, so records are stored in the order the XML
                // lists them.
                var child = node.SelectNodes("InventorySiteRet");
                var childAsXmlNodeList = (XmlNodeList)child;
                if (child != null && child.Count > 0)
                {
                    ret._inventorySiteRetList = new InventorySiteRetList(false);
                    foreach (XmlNode childNode in childAsXmlNodeList)
                    {
                        // Each record is parsed by InventorySiteRet.FromXml from its own element
                        // and stored through the interface type the list holds.
                        ret._inventorySiteRetList.Add((IInventorySiteRet)InventorySiteRet.FromXml(childNode));
                    }
                }
            }

            return ret;
        }

        #endregion

    }


}
