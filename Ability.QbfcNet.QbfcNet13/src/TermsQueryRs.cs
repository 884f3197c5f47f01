/*
 * Holds one parsed reply to a terms query, whose records may be standard or date-driven terms.
 * FromXml reads the status attributes only when present, and it gathers both StandardTermsRet and
 * DateDrivenTermsRet children into one ORTermsRetList through ORTermsRet.FromXml. ToXml writes the
 * attributes and then lets each ORTermsRet write itself onto the parent. Properties are getters
 * only, and the iterator getters throw on every read.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class 
        TermsQueryRs : 
        ITermsQueryRs
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private int _retCount;
        private ORTermsRetList _ortermsRetList;

        private ResponseType _type = new ResponseType(typeof(TermsQueryRs));

        /// <summary>
        /// With init true, an empty list is made so ORTermsRetList is non-null. FromXml passes
        /// false and creates the list only when a matching child exists.
        /// </summary>
        internal TermsQueryRs(bool init)
        {
            if(!init) return;
            _ortermsRetList = new ORTermsRetList(true);    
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

        public IQBBase Detail
        {
            // Detail returns the same mixed list as ORTermsRetList and is null when FromXml found
            // no records.
            get { return this.ORTermsRetList; }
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
        [XmlAttribute("retCount")]
        public int retCount
        {
            get{return _retCount;}
        }
        [XmlElement("ORTermsRet")]
        public IORTermsRetList ORTermsRetList
        {
            get{return _ortermsRetList;}
        }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Null string attributes are left out. statusCode and retCount are written every time,
            // defaulting to "0".
            if (_requestID != null)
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
            if (_statusSeverity != null)
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attribute.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attribute);
            }
            if (_statusMessage != null)
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusMessage");
                attribute.Value = _statusMessage.ToString();
                parent.Attributes.Append(attribute);
            }
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("retCount");
                attribute.Value = _retCount.ToString();
                parent.Attributes.Append(attribute);
            }
            if (_ortermsRetList != null)
            {
                // Each entry is cast to ORTermsRet, so every list entry must be of that class or
                // the loop throws InvalidCastException.
                foreach (ORTermsRet item in _ortermsRetList)
                {
                    // The parent is passed directly, with no wrapper created here, so each
                    // ORTermsRet must produce its own StandardTermsRet or DateDrivenTermsRet
                    // element. This differs from the other query responses, which create the
                    // wrapper themselves.
                    item.ToXml(parent); 
                }
            }

        }

        internal static TermsQueryRs FromXml(XmlNode node)
        {
            TermsQueryRs p = new TermsQueryRs(false);
            {
                XmlAttribute attribute = node.Attributes["requestID"];
                if(attribute != null)
                {
                    p._requestID = attribute.Value;
                }
            }
            {
                XmlAttribute attribute = node.Attributes["statusCode"];
                // A missing or non-integer statusCode leaves 0. For example, statusCode="1.5"
                // fails int.TryParse.
                if ((attribute != null) && (int.TryParse(attribute.Value, out var val)))
                {
                    p._statusCode = val;
                }
            }
            {
                XmlAttribute attribute = node.Attributes["statusSeverity"];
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
            {
                XmlAttribute attribute = node.Attributes["retCount"];
                // retCount is kept as written and is not checked against the number of records
                // parsed below.
                if ((attribute != null) && (int.TryParse(attribute.Value, out var val)))
                {
                    p._retCount = val;
                }
            }
            {
                // The XPath union matches both record kinds in one pass and returns them in
                // document order. For example, children Standard, DateDriven, Standard give three
                // entries in that same order.
                var children = node.SelectNodes("StandardTermsRet|DateDrivenTermsRet");
                if ((children != null) && (children.Count > 0))
                {
                    p._ortermsRetList = new ORTermsRetList(false);
                    foreach (XmlNode child in children)
                    {
                        // Each matched node, of either kind, is handed to ORTermsRet.FromXml,
                        // which has to tell the two kinds apart.
                        p._ortermsRetList.Add(ORTermsRet.FromXml(child)); 
                    }
                }
            }
            return p;
        }
    }
}
