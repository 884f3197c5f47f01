/*
 * Holds the reply to a subscription delete, which carries only the four status attributes and no
 * records. FromXml copies each attribute that is present onto a new instance, and ToXml writes
 * them back onto a parent node. iteratorID, iteratorRemainingCount and retCount throw
 * NotImplementedException, and Detail throws InvalidOperationException. Code that handles
 * responses generically must therefore check Type before reading those members, or catch the
 * exceptions.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class
        SubscriptionDelRs :
        ISubscriptionDelRs
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;

        private ResponseType _type = new ResponseType(typeof(SubscriptionDelRs));

        /// <summary>
        /// init is ignored because this response has no list or nested object to create.
        /// </summary>
        internal SubscriptionDelRs(bool init)
        {
        }
        public IResponseType Type
        { 
            get { return _type; } 
        }

        public string iteratorID
        {
            get { throw new NotImplementedException("Iterators are not supported for this response"); }
        }

        public int iteratorRemainingCount
        {
            get { throw new NotImplementedException("Iterators are not supported for this response"); }
        }

        /// <summary>
        /// Unlike the query responses, retCount is not stored here, and reading it throws on every
        /// access.
        /// </summary>
        public int retCount
        {
            get { throw new NotImplementedException("retCount is not supported for this response"); }
        }

        public IQBBase Detail
        {
            // This getter throws a different exception type than the iterator and retCount
            // getters. Callers catching only NotImplementedException will not catch it.
            get { throw new InvalidOperationException("This response has no return detail"); }
        }

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get{return _requestID;}
        }
        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get{return _statusCode;}
        }
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get{return _statusSeverity;}
        }
        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get{return _statusMessage;}
        }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Null string fields are left out. statusCode is written every time, so an instance
            // parsed from a node without statusCode writes statusCode="0".
            if(_requestID != null)
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("requestID");
                attribute.Value = _requestID.ToString();
                parent.Attributes.Append(attribute);
            }
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusCode");
                attribute.Value = _statusCode.ToString();
                parent.Attributes.Append(attribute);
            }
            if(_statusSeverity != null)
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attribute.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attribute);
            }
            if(_statusMessage != null)
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusMessage");
                attribute.Value = _statusMessage.ToString();
                parent.Attributes.Append(attribute);
            }
        }

        internal 
        static SubscriptionDelRs 
        FromXml(XmlNode node)
        {
            // The init flag has no effect here; every field starts at null or 0 and is overwritten
            // only by attributes found below.
            SubscriptionDelRs p = new SubscriptionDelRs(false);
            {
                XmlAttribute attribute = node.Attributes["requestID"];
                if(attribute != null)
                {
                    p._requestID = attribute.Value;
                }
            }
            {
                XmlAttribute attribute = node.Attributes["statusCode"];
                // A missing or non-integer statusCode, such as "" or "12x", leaves the field at 0,
                // which cannot be told apart from a real 0.
                if ((attribute != null) && (int.TryParse(attribute.Value, out var val)))
                {
                    p._statusCode = val;
                }
            }
            {
                XmlAttribute attribute = node.Attributes["statusSeverity"];
                // String attributes are copied verbatim. An empty attribute gives an empty string,
                // not null, so ToXml will write it back.
                if(attribute != null)
                {
                    p._statusSeverity = attribute.Value;
                }
            }
            {
                XmlAttribute attribute = node.Attributes["statusMessage"];
                if(attribute != null)
                {
                    p._statusMessage = attribute.Value;
                }
            }
            return p;
        }
    }
}
