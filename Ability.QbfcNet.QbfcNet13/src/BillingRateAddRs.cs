/*
 * Holds the reply to a billing-rate add request: status attributes, one returned billing-rate
 * record and optional error-recovery data. FromXml builds an instance from a response node,
 * starting from an uninitialized object so that child elements missing from the XML stay null.
 * ToXml writes the same shape back onto a node the caller supplies. The status values are
 * read-only and are filled only by FromXml. The iterator and retCount members of the response
 * interface throw, so callers reach the record through Detail or BillingRateRet.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class BillingRateAddRs: IBillingRateAddRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private BillingRateRet _billingRateRet;
        private ErrorRecovery _errorRecovery;
        /// <summary>
        /// Reported through the Type property, so callers can identify the concrete response class.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(BillingRateAddRs));
        /// <summary>
        /// With init true both child objects start out empty; with false they stay null, which
        /// FromXml relies on so that only elements present in the XML get filled in.
        /// </summary>
        internal BillingRateAddRs(bool init)
        {
            if (!init)
            {
                return;
            }
            _billingRateRet = new BillingRateRet(true);
            _errorRecovery = new ErrorRecovery(true);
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
                // An add response returns a single record, so there is no iterator state to
                // report.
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
        
        public int retCount
        {
            get
            {
                throw new NotImplementedException("retCount is not supported for this response");
            }
        }
        
        /// <summary>
        /// Returns the record through the general IQBBase view, so code that handles any response
        /// can reach the payload without knowing this type.
        /// </summary>
        public IQBBase Detail
		{
			get
			{
                return this.BillingRateRet;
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

        [XmlElement("BillingRateRet")]
		public IBillingRateRet BillingRateRet
        {
			get
			{
				return _billingRateRet;
			}
		}

        [XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
        {
			get
			{
				return _errorRecovery;
			}
		}

        #endregion
        #region internal Methods

        /// <summary>
        /// statusCode is always written; requestID, statusSeverity and statusMessage only when set.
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
            // An int field, so when FromXml found no usable value this writes "0".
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
            
            // The element is built first and appended only if the record wrote child nodes into
            // it, so an empty record leaves no empty BillingRateRet tag.
            if (_billingRateRet != null)
            {
                XmlElement element_BillingRateRet = parent.OwnerDocument.CreateElement("BillingRateRet");
                _billingRateRet.ToXml(element_BillingRateRet);
                if (element_BillingRateRet.HasChildNodes)
                {
                    parent.AppendChild(element_BillingRateRet);
                }
            }

            // Same rule as the record: an ErrorRecovery with nothing to write is dropped.
            if (_errorRecovery != null)
            {
                XmlElement element_ErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(element_ErrorRecovery);
                if (element_ErrorRecovery.HasChildNodes)
                {
                    parent.AppendChild(element_ErrorRecovery);
                }
            }
        }
        
        internal static BillingRateAddRs FromXml(XmlNode node)
        { 
            // Uninitialized, so a child element absent from the node leaves its field null and a
            // later ToXml skips it.
            BillingRateAddRs retnode = new BillingRateAddRs(false);
            XmlAttribute attribute_requestID = node.Attributes["requestID"];
            if (attribute_requestID != null)
            {
                retnode._requestID = attribute_requestID.Value;
            }
            XmlAttribute attribute_statusCode = node.Attributes["statusCode"];
            int tryParseInt_statusCode;
            // A missing or non-numeric value such as "abc" leaves _statusCode at 0, which looks
            // the same as a real status of 0.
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

            // The indexer returns the first direct child with this name, and any later ones are
            // ignored.
            XmlElement element_BillingRateRet = node["BillingRateRet"];
            if (element_BillingRateRet != null)
            { 
                retnode._billingRateRet = Ability.QbfcNet.QbfcNet13.BillingRateRet.FromXml(element_BillingRateRet);
            }        

            XmlElement element_ErrorRecovery = node["ErrorRecovery"];
            if (element_ErrorRecovery != null)
            { 
                retnode._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(element_ErrorRecovery);
            }        
            return retnode;
        }
        #endregion
	}
}
