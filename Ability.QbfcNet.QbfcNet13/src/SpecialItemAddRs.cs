/*
 * Holds the status attributes and item result of a special-item add response and converts them to
 * and from XML. The status attributes are read from and written to the response node itself. The
 * ORSpecialItemRet has no wrapper element of its own: ToXml and FromXml both hand it the response
 * node, so its content sits directly under that node. Detail exposes this item result. The
 * iterator and count members required by IResponse throw when read.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class SpecialItemAddRs : ISpecialItemAddRs, IResponse
    {

		#region Private Members

        private string _requestID;
        /// <summary>
        /// Defaults to 0 and stays 0 when statusCode is missing or not a valid integer.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        /// <summary>
        /// Read from and written to the response node directly rather than to a child element named
        /// after it.
        /// </summary>
        private ORSpecialItemRet _orspecialItemRet;
        private ResponseType _type = new ResponseType(typeof(SpecialItemAddRs));

		#endregion // Private Members

		#region Constructors
        /// <summary>
        /// init false leaves _orspecialItemRet null until FromXml assigns it. init true builds an
        /// empty one, and the status fields keep their defaults either way.
        /// </summary>
        internal SpecialItemAddRs(bool init)
        {
			if (!init) return;
            _orspecialItemRet = new ORSpecialItemRet(true);
        }

		#endregion // Constructors

		#region Serialization Functions

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                XmlAttribute requestIdAttribute = parent.OwnerDocument.CreateAttribute("requestID");
                requestIdAttribute.Value = _requestID.ToString();
                parent.Attributes.Append(requestIdAttribute);
            }
            // statusCode is always written, even when it is the default 0.
            XmlAttribute statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
            statusCodeAttribute.Value = _statusCode.ToString();
            parent.Attributes.Append(statusCodeAttribute);
            if (_statusSeverity != null)
            {
                XmlAttribute statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverityAttribute.Value = _statusSeverity.ToString();
                parent.Attributes.Append(statusSeverityAttribute);
            }
            if (_statusMessage != null)
            {
                XmlAttribute statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessageAttribute.Value = _statusMessage.ToString();
                parent.Attributes.Append(statusMessageAttribute);
            }
            //ORSpecialItemRet
            ORSpecialItemRet orspecialItemRetOfSpecialItemAddRs = _orspecialItemRet;
            if (orspecialItemRetOfSpecialItemAddRs != null)
            {
                // The response node is passed straight in, with no wrapper and no HasChildNodes
                // test, so whatever the item result writes stays in parent.
                orspecialItemRetOfSpecialItemAddRs.ToXml(parent);
            }
        }

        internal static SpecialItemAddRs FromXml(XmlNode node)
        {
            SpecialItemAddRs specialItemAddRs = new SpecialItemAddRs(false);
            //Attributes
            XmlAttribute requestIdAttribute = node.Attributes["requestID"];
            if (requestIdAttribute != null)
            {
                specialItemAddRs._requestID = requestIdAttribute.Value;
            }
            XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
            int statusCodeAttributeResult;
            // For example, statusCode="500" stores 500, while "abc" makes TryParse fail and leaves
            // the code at 0 without an exception.
            if (statusCodeAttribute != null && int.TryParse(statusCodeAttribute.Value, out statusCodeAttributeResult))
            {
                specialItemAddRs._statusCode = statusCodeAttributeResult;
            }
            XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
            if (statusSeverityAttribute != null)
            {
                specialItemAddRs._statusSeverity = statusSeverityAttribute.Value;
            }
            XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
            if (statusMessageAttribute != null)
            {
                specialItemAddRs._statusMessage = statusMessageAttribute.Value;
            }
            // Called unconditionally on the response node itself, so unlike the attribute fields
            // no presence check guards this assignment. The field takes whatever
            // ORSpecialItemRet.FromXml returns.
            specialItemAddRs._orspecialItemRet = Ability.QbfcNet.QbfcNet13.ORSpecialItemRet.FromXml(node);
            return specialItemAddRs;
        }

		#endregion // Serialization Functions

		#region Public - IResponse Interface Methods

        public IResponseType Type
        {
            get
            {
				return _type;
            }
        }

        /// <summary>
        /// These three IResponse members all throw NotImplementedException when read, so callers
        /// must not use them on this response type.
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
        /// Returns the item result through its interface property. Detail is null only if
        /// _orspecialItemRet is null.
        /// </summary>
        public IQBBase Detail
        {
			get
			{
                return this.ORSpecialItemRet;
			}
        }
		#endregion // Public - IResponse Interface Methods

		#region Public Properties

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

        [XmlElement("ORSpecialItemRet")]
        public IORSpecialItemRet ORSpecialItemRet
        {
            get
            {
                return _orspecialItemRet;
            }
        }

		#endregion // Public Properties

    }
}
