/*
 * Holds the reply to a billing-rate query: status attributes, a retCount and a list of returned
 * billing-rate records. FromXml parses the attributes and turns every direct BillingRateRet child
 * into a record in document order. ToXml writes the attributes and then one BillingRateRet element
 * per record. The iterator members throw, so callers reach the records through Detail or
 * BillingRateRetList.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class BillingRateQueryRs: IBillingRateQueryRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private int _retCount;
        private BillingRateRetList _billingRateRetList;
        private ResponseType _type = new ResponseType(typeof(BillingRateQueryRs));
        /// <summary>
        /// With init true the record list starts empty; with false it stays null until FromXml
        /// finds at least one record.
        /// </summary>
        internal BillingRateQueryRs(bool init)
        {
            if (!init)
            {
                return;
            }
            _billingRateRetList = new BillingRateRetList(true);
        }
        #region Public Properties
        
        public IResponseType Type
        {
            get
            {
                return _type;
            }
        }
        
        public string iteratorID
        {
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }
        
        public int iteratorRemainingCount
        {
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }				
        }
        
        /// <summary>
        /// Returns the whole record list through the general IQBBase view, for code that handles
        /// any response.
        /// </summary>
        public IQBBase Detail
		{
			get
			{
                return this.BillingRateRetList;
            }
        }
        
        
        [XmlAttribute("requestID")]
		public string RequestID
		{
			get
			{
				return _requestID;
			}
		}
        [XmlAttribute("statusCode")]
		public int StatusCode
		{
			get
			{
				return _statusCode;
			}
		}
        [XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get
			{
				return _statusSeverity;
			}
		}
        [XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get
			{
				return _statusMessage;
			}
		}
        /// <summary>
        /// Unlike the add response, this count is read from the XML attribute; it is not computed
        /// from the list and is never checked against its size.
        /// </summary>
        [XmlAttribute("retCount")]
		public int retCount
		{
			get
			{
				return _retCount;
			}
		}

        [XmlElement("BillingRateRet")]
		public IBillingRateRetList BillingRateRetList
        {
			get
			{
				return _billingRateRetList;
			}
		}


        #endregion
        #region internal Methods

        /// <summary>
        /// Status attributes are written when set; a null string field is left out of the output.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                System.Xml.XmlAttribute attribute_requestID = parent.OwnerDocument.CreateAttribute("requestID");
                attribute_requestID.Value = _requestID.ToString();
                parent.Attributes.Append(attribute_requestID);
            }

            System.Xml.XmlAttribute attribute_statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
            // Written even when unset, as "0".
            attribute_statusCode.Value = _statusCode.ToString();
            parent.Attributes.Append(attribute_statusCode);

            if (_statusSeverity != null)
            {
                System.Xml.XmlAttribute attribute_statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attribute_statusSeverity.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attribute_statusSeverity);
            }

            if (_statusMessage != null)
            {
                System.Xml.XmlAttribute attribute_statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                attribute_statusMessage.Value = _statusMessage.ToString();
                parent.Attributes.Append(attribute_statusMessage);
            }
            // Like statusCode, retCount has no null state and is written every time, as "0" when
            // FromXml found no usable value.
            System.Xml.XmlAttribute attribute_retCount = parent.OwnerDocument.CreateAttribute("retCount");
            attribute_retCount.Value = _retCount.ToString();
            parent.Attributes.Append(attribute_retCount);
            
            if (_billingRateRetList != null)
            {
                // Each entry is cast to BillingRateRet, so the list must hold that class; Append
                // on the list creates such entries.
                foreach (BillingRateRet val in _billingRateRetList)
                {
                    XmlElement element_BillingRateRet = parent.OwnerDocument.CreateElement("BillingRateRet");
                    // Appended before it is filled, so unlike in the add response a record that
                    // writes nothing still leaves an empty BillingRateRet element.
                    parent.AppendChild(element_BillingRateRet);
                    val.ToXml(element_BillingRateRet);
                }
            }
        }
        
        internal static BillingRateQueryRs FromXml(XmlNode node)
        { 
            BillingRateQueryRs retnode = new BillingRateQueryRs(false);
            XmlAttribute attribute_requestID = node.Attributes["requestID"];
            if (attribute_requestID != null)
            {
                retnode._requestID = attribute_requestID.Value;
            }
            XmlAttribute attribute_statusCode = node.Attributes["statusCode"];
            int tryParseInt_statusCode;
            if ((attribute_statusCode != null) && Int32.TryParse(attribute_statusCode.Value, out tryParseInt_statusCode))
            {
                retnode._statusCode = tryParseInt_statusCode;
            }
            XmlAttribute attribute_statusSeverity = node.Attributes["statusSeverity"];
            if (attribute_statusSeverity != null)
            {
                retnode._statusSeverity = attribute_statusSeverity.Value;
            }
            XmlAttribute attribute_statusMessage = node.Attributes["statusMessage"];
            if (attribute_statusMessage != null)
            {
                retnode._statusMessage = attribute_statusMessage.Value;
            }
            XmlAttribute attribute_retCount = node.Attributes["retCount"];
            int tryParseInt_retCount;
            // A missing or non-numeric value leaves 0, which looks the same as a real count of
            // zero.
            if ((attribute_retCount != null) && Int32.TryParse(attribute_retCount.Value, out tryParseInt_retCount))
            {
                retnode._retCount = tryParseInt_retCount;
            }

            // With no matching children the list stays null, so BillingRateRetList and Detail
            // return null rather than an empty list.
            XmlNodeList list_BillingRateRet = node.SelectNodes("BillingRateRet");
            if (list_BillingRateRet != null && list_BillingRateRet.Count > 0)
            {
                retnode._billingRateRetList = new BillingRateRetList( false );
                foreach (XmlNode node_BillingRateRet in list_BillingRateRet)
                {
                    retnode._billingRateRetList.Add(BillingRateRet.FromXml(node_BillingRateRet));
                }
            }
            return retnode;
        }
        #endregion
	}
}
