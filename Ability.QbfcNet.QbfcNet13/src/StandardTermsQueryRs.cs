/*
 * Holds one parsed reply to a standard-terms query: the status attributes of the response element
 * and the StandardTermsRet records it returned. FromXml builds an instance from an XmlNode. It
 * reads each attribute only when it is present, and it turns each StandardTermsRet child into a
 * record through StandardTermsRet.FromXml. ToXml writes the same attributes and one child element
 * per record back onto a parent node. All public properties are getters only, so the fields are
 * filled by FromXml or by the constructor. The iterator properties throw on every read.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class 
        StandardTermsQueryRs : 
        IStandardTermsQueryRs
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private int _retCount;
        private StandardTermsRetList _standardTermsRetList;

        private ResponseType _type = new ResponseType(typeof(StandardTermsQueryRs));

        /// <summary>
        /// With init true, an empty list is created so StandardTermsRetList is never null. FromXml
        /// passes false, so the list stays null unless the node has at least one StandardTermsRet
        /// child.
        /// </summary>
        internal StandardTermsQueryRs(bool init)
        {
            if(!init) return;
            _standardTermsRetList = new StandardTermsRetList(true);    
        }
        public IResponseType Type
        { 
            get { return _type; } 
        }

        public string iteratorID
        {
            // This getter throws NotImplementedException on every read, so generic response
            // handling must not touch it for this response.
            get { throw new NotImplementedException("Iterators are not supported for this response"); }
        }

        public int iteratorRemainingCount
        {
            get { throw new NotImplementedException("Iterators are not supported for this response"); }
        }

        public IQBBase Detail
        {
            // Detail returns the same object as StandardTermsRetList. It is null after FromXml
            // when no StandardTermsRet child was found.
            get { return this.StandardTermsRetList; }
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
        [XmlElement("StandardTermsRet")]
        public IStandardTermsRetList StandardTermsRetList
        {
            get{return _standardTermsRetList;}
        }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // requestID, statusSeverity and statusMessage are left out when null. statusCode and
            // retCount are written every time, as "0" if FromXml never set them.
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
            if (_standardTermsRetList != null)
            {
                // The foreach casts each entry to StandardTermsRet, so every list entry must be of
                // that class or the loop throws InvalidCastException.
                foreach (StandardTermsRet item in _standardTermsRetList)
                {
                    // A fresh element is created and attached for each record before item.ToXml
                    // fills it, so the records come out in list order, each in its own wrapper.
                    XmlElement child = parent.OwnerDocument.CreateElement("StandardTermsRet");
                    parent.AppendChild(child);
                    item.ToXml(child); 
                }
            }

        }

        internal static StandardTermsQueryRs FromXml(XmlNode node)
        {
            // Passing false skips creating the list, so the children step below decides whether a
            // list exists at all.
            StandardTermsQueryRs p = new StandardTermsQueryRs(false);
            {
                XmlAttribute attribute = node.Attributes["requestID"];
                if(attribute != null)
                {
                    p._requestID = attribute.Value;
                }
            }
            {
                XmlAttribute attribute = node.Attributes["statusCode"];
                // A missing or non-integer value, such as "abc" or "2147483648", leaves the field
                // at 0 instead of throwing. A missing code therefore looks the same as a real 0.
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
                // retCount follows the same rule: it falls back to 0, and it is not checked
                // against the number of StandardTermsRet children read below.
                if ((attribute != null) && (int.TryParse(attribute.Value, out var val)))
                {
                    p._retCount = val;
                }
            }
            {
                // The relative name matches only direct children named StandardTermsRet, and they
                // are returned in document order, so the list keeps the order of the XML.
                var children = node.SelectNodes("StandardTermsRet");
                if ((children != null) && (children.Count > 0))
                {
                    p._standardTermsRetList = new StandardTermsRetList(false);
                    foreach (XmlNode child in children)
                    {
                        p._standardTermsRetList.Add(StandardTermsRet.FromXml(child)); 
                    }
                }
            }
            return p;
        }
    }
}
