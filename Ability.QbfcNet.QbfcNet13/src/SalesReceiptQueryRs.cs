/*
 * Models the response to a sales receipt query, which can carry any number of SalesReceiptRet
 * elements plus status and iterator attributes, along with SalesReceiptRetList, the collection
 * that holds those receipts. FromXml reads the attributes and then parses each SalesReceiptRet
 * child into the list. ToXml writes the attributes back, followed by one element per receipt.
 * Unlike the single-result responses, retCount, iteratorRemainingCount and iteratorID here return
 * stored values instead of throwing, and Detail exposes the whole list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesReceiptQueryRs : ISalesReceiptQueryRs, IResponse
    {
        #region ISalesReceiptQueryRs Members

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get { return this._requestID; }
        }
        private string _requestID;

        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get { return this._statusCode; }
        }
        /// <summary>
        /// A value type, so 0 stands for both "absent" and "not parseable" after FromXml.
        /// </summary>
        private int _statusCode;

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get { return this._statusSeverity; }
        }
        private string _statusSeverity;

        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get { return this._statusMessage; }
        }
        private string _statusMessage;

        [XmlAttribute("retCount")]
        public int retCount
        {
            get { return this._retCount; }
        }
        /// <summary>
        /// Taken from the retCount attribute and not recomputed from the list. A response parsed
        /// with retCount="5" and three SalesReceiptRet elements keeps 5 here and holds 3 items in
        /// the list.
        /// </summary>
        private int _retCount;

        [XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount
        {
            get { return this._iteratorRemainingCount; }
        }
        /// <summary>
        /// Parsed like retCount: 0 when the attribute is absent or is not a valid int.
        /// </summary>
        private int _iteratorRemainingCount;

        [XmlAttribute("iteratorID")]
        public string iteratorID
        {
            get { return this._iteratorID; }
        }
        /// <summary>
        /// Null when the response carried no iteratorID attribute; ToXml then omits the attribute.
        /// </summary>
        private string _iteratorID;

        [XmlElement("SalesReceiptRet")]
        public ISalesReceiptRetList SalesReceiptRetList
        {
            get { return this._salesReceiptRetList; }
        }
        /// <summary>
        /// Null after FromXml when no SalesReceiptRet child exists, so Detail returns null rather
        /// than an empty list in that case.
        /// </summary>
        private SalesReceiptRetList _salesReceiptRetList;

        #endregion

        #region IResponse Members

        private ResponseType _type = new ResponseType(typeof(SalesReceiptQueryRs));

        public IResponseType Type
        {
            get { return this._type; }
        }

        public IQBBase Detail
        {
            // Returns the list object, not a single receipt, so callers get every returned
            // SalesReceiptRet through one value.
            get { return this.SalesReceiptRetList; }
        }

        #endregion

        internal SalesReceiptQueryRs(bool init)
        {
            if (!init) { return; }

            // With init true, Detail is an empty list rather than null.
            this._salesReceiptRetList = new SalesReceiptRetList(true);
        }

        /// <summary>
        /// A null string attribute is left out. Numeric fields are written as their current
        /// value, including 0.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (this._requestID != null)
            {
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("requestID");
                attrib.Value = this._requestID.ToString();
                parent.Attributes.Append(attrib);
            }
            {
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("statusCode");
                attrib.Value = this._statusCode.ToString();
                parent.Attributes.Append(attrib);
            }
            if (this._statusSeverity != null)
            {
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attrib.Value = this._statusSeverity.ToString();
                parent.Attributes.Append(attrib);
            }
            if (this._statusMessage != null)
            {
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("statusMessage");
                attrib.Value = this._statusMessage.ToString();
                parent.Attributes.Append(attrib);
            }
            {
                // Always written, so an instance with nothing set still yields retCount="0" and
                // iteratorRemainingCount="0".
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("retCount");
                attrib.Value = this._retCount.ToString();
                parent.Attributes.Append(attrib);
            }
            {
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
                attrib.Value = this._iteratorRemainingCount.ToString();
                parent.Attributes.Append(attrib);
            }
            if (this._iteratorID != null)
            {
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("iteratorID");
                attrib.Value = this._iteratorID.ToString();
                parent.Attributes.Append(attrib);
            }
            #region SalesReceiptRet
            {
                SalesReceiptRetList field = this._salesReceiptRetList;
                if (field != null)
                {
                    // foreach casts each ISalesReceiptRet entry to SalesReceiptRet, so the list
                    // must hold only that concrete class; any other implementation throws
                    // InvalidCastException here.
                    foreach (SalesReceiptRet value in field)
                    {
                        XmlElement elem = parent.OwnerDocument.CreateElement("SalesReceiptRet");
                        // The receipt element is appended before its content is written and is
                        // kept even when the writer adds nothing, unlike the single-result
                        // responses, which drop such elements.
                        parent.AppendChild(elem);
                        value.ToXml(elem);
                    }
                }
            }
            #endregion
        }

        internal static SalesReceiptQueryRs FromXml(XmlNode node)
        {
            var retVal = new SalesReceiptQueryRs(false);
            #region requestID
            {
                XmlAttribute attrib = node.Attributes["requestID"];
                if (attrib != null)
                {
                    retVal._requestID = attrib.Value;
                }
            }
            #endregion
            #region statusCode
            {
                XmlAttribute attrib = node.Attributes["statusCode"];
                int value;
                if (attrib != null && int.TryParse(attrib.Value, out value))
                {
                    retVal._statusCode = value;
                }
            }
            #endregion
            #region statusSeverity
            {
                XmlAttribute attrib = node.Attributes["statusSeverity"];
                if (attrib != null)
                {
                    retVal._statusSeverity = attrib.Value;
                }
            }
            #endregion
            #region statusMessage
            {
                XmlAttribute attrib = node.Attributes["statusMessage"];
                if (attrib != null)
                {
                    retVal._statusMessage = attrib.Value;
                }
            }
            #endregion
            #region retCount
            {
                XmlAttribute attrib = node.Attributes["retCount"];
                int value;
                // A missing, non-numeric or overflowing retCount leaves 0 without raising an
                // error.
                if (attrib != null && int.TryParse(attrib.Value, out value))
                {
                    retVal._retCount = value;
                }
            }
            #endregion
            #region iteratorRemainingCount
            {
                XmlAttribute attrib = node.Attributes["iteratorRemainingCount"];
                int value;
                if (attrib != null && int.TryParse(attrib.Value, out value))
                {
                    retVal._iteratorRemainingCount = value;
                }
            }
            #endregion
            #region iteratorID
            {
                XmlAttribute attrib = node.Attributes["iteratorID"];
                if (attrib != null)
                {
                    retVal._iteratorID = attrib.Value;
                }
            }
            #endregion
            #region SalesReceiptRet
            {
                XmlNodeList fieldList = node.SelectNodes("SalesReceiptRet");
                if (fieldList != null && fieldList.Count > 0)
                {
                    // The list is created only when at least one matching child exists, and
                    // entries keep document order.
                    retVal._salesReceiptRetList = new SalesReceiptRetList(false);
                    foreach (XmlNode field in fieldList)
                    {
                        retVal._salesReceiptRetList.Add(SalesReceiptRet.FromXml(field));
                    }
                }
            }
            #endregion
            return retVal;
        }
    }

    public class SalesReceiptRetList : QBBaseListType<ISalesReceiptRet>, ISalesReceiptRetList
    {
        #region IQBBaseListType Members

        /// <summary>
        /// Creates an initialized receipt, adds it to this list, and returns it so the caller can
        /// fill it in place.
        /// </summary>
        override public ISalesReceiptRet Append()
        {
            var retVal = new SalesReceiptRet(true);
            this.Add(retVal);
            return retVal;
        }

        #endregion
        #region IQBBase Members

        private ObjectType _type = new ObjectType(typeof(SalesReceiptRetList));

        /// <summary>
        /// The type descriptor is built from the list class, not from the receipt type it contains.
        /// </summary>
        override public IObjectType Type
        {
            get { return this._type; }
        }

        #endregion

        internal SalesReceiptRetList(bool init)
        {
        }
    }
}
