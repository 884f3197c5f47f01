/*
 * Holds one estimate-add response, with its status attributes, the returned estimate and any
 * error-recovery data, and converts it to and from XML. FromXml starts from an instance whose
 * nested parts are null and copies in only what the response node contains. ToXml writes the
 * attributes and the non-empty nested elements back into a node the caller supplies. The iterator
 * and count members that the response interface requires throw NotImplementedException, while
 * Detail exposes the returned estimate.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class EstimateAddRs : IEstimateAddRs,IResponse
    {
        private string _requestID;
        /// <summary>
        /// This stays 0 when the statusCode attribute is missing or is not an integer.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private EstimateRet _estimateRet;
        private ErrorRecovery _errorRecovery;
        /// <summary>
        /// Assigned by its initializer for every instance, so Type is never null, even after
        /// FromXml.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(EstimateAddRs));

        /// <summary>
        /// init true pre-creates empty nested objects. FromXml passes false, so a nested object is
        /// non-null only if its element was present.
        /// </summary>
        internal EstimateAddRs(bool init)
        {
            if (!init)
            { 
                return;
            }
			_estimateRet = new EstimateRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

        public IResponseType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// Callers must not read iteratorID, iteratorRemainingCount or retCount on this response,
        /// because each getter throws.
        /// </summary>
        public string iteratorID
        {
            get
            {
                throw new System.NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int iteratorRemainingCount
        {
            get
            {
                throw new System.NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int retCount
        {
            get
            {
                throw new System.NotImplementedException("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Returns the same object as EstimateRet, which is null when FromXml found no EstimateRet
        /// element.
        /// </summary>
        public IQBBase Detail
        {
            get
            {
                return EstimateRet;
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
		[XmlElement("EstimateRet")]
        public IEstimateRet EstimateRet
        { 
            get
            {
                return _estimateRet;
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

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
		{
			EstimateRet estimateRet;
			ErrorRecovery errorRecovery;
			if(_requestID != null)
			{
				XmlAttribute attributerequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attributerequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attributerequestID);
			}
			// statusCode has no null test, so it is always written; a response read without a
			// valid code writes statusCode="0".
			XmlAttribute attributestatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attributestatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attributestatusCode);
			if(_statusSeverity != null)
			{
				XmlAttribute attributestatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attributestatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attributestatusSeverity);
			}
			if(_statusMessage != null)
			{
				XmlAttribute attributestatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attributestatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(attributestatusMessage);
			}
			// Nested parts are attached only if their own ToXml added child nodes.
			if((estimateRet = _estimateRet) != null)
			{
				XmlElement elementEstimateRet = parent.OwnerDocument.CreateElement("EstimateRet");
				estimateRet.ToXml(elementEstimateRet);
				if(elementEstimateRet.HasChildNodes)
				{
					parent.AppendChild(elementEstimateRet);
				}
			}
			if((errorRecovery = _errorRecovery) != null)
			{
				XmlElement elementErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
				errorRecovery.ToXml(elementErrorRecovery);
				if(elementErrorRecovery.HasChildNodes)
				{
					parent.AppendChild(elementErrorRecovery);
				}
			}
		}

		/// <summary>
		/// Reads the four status attributes and the first EstimateRet and ErrorRecovery children of
		/// node; anything missing stays null.
		/// </summary>
		internal static EstimateAddRs FromXml(XmlNode node)
        {
			EstimateAddRs ret = new EstimateAddRs(false);
			XmlAttribute attributerequestID = node.Attributes["requestID"];
			if(attributerequestID != null)
			{
				ret._requestID = (attributerequestID.Value);
			}
			XmlAttribute attributestatusCode = node.Attributes["statusCode"];
			int statusCode;
			// TryParse keeps bad input from throwing: a value such as "abc" fails the parse, and
			// the code stays 0.
			if(attributestatusCode != null && int.TryParse((attributestatusCode.Value), out statusCode))
			{
				ret._statusCode = statusCode;
			}
			XmlAttribute attributestatusSeverity = node.Attributes["statusSeverity"];
			if(attributestatusSeverity != null)
			{
				ret._statusSeverity = (attributestatusSeverity.Value);
			}
			XmlAttribute attributestatusMessage = node.Attributes["statusMessage"];
			if(attributestatusMessage != null)
			{
				ret._statusMessage = (attributestatusMessage.Value);
			}
			XmlNode nodeEstimateRet = node["EstimateRet"];			
			if(nodeEstimateRet != null)
			{
				// The name is qualified with its namespace because, inside this class, the bare
				// name EstimateRet resolves to the property, not to the type.
				ret._estimateRet = Ability.QbfcNet.QbfcNet13.EstimateRet.FromXml(nodeEstimateRet); 
			}
			XmlNode nodeErrorRecovery = node["ErrorRecovery"];			
			if(nodeErrorRecovery != null)
			{
				ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(nodeErrorRecovery); 
			}
			return ret;
		}
    }
}
