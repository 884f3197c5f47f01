/*
 * Holds one parsed reply to a template query: the status attributes and the TemplateRet records it
 * returned. FromXml reads each attribute only when present, and it turns each TemplateRet child
 * into a record through TemplateRet.FromXml. ToXml writes the attributes and one TemplateRet
 * element per record back onto a parent node. Properties are getters only, so FromXml or the
 * constructor sets every field. The iterator getters throw on every read.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class 
        TemplateQueryRs : 
        ITemplateQueryRs
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private int _retCount;
        private TemplateRetList _templateRetList;

        private ResponseType _type = new ResponseType(typeof(TemplateQueryRs));

        /// <summary>
        /// With init true, an empty list is made so TemplateRetList is non-null. FromXml passes
        /// false and creates the list only when a TemplateRet child exists.
        /// </summary>
        internal TemplateQueryRs(bool init)
        {
            if(!init) return;
            _templateRetList = new TemplateRetList(true);    
        }
        public IResponseType Type
        { 
            get { return _type; } 
        }

        public string iteratorID
        {
            // This getter always throws; this response does not carry iterator state.
            get { throw new NotImplementedException("Iterators are not supported for this response"); }
        }

        public int iteratorRemainingCount
        {
            get { throw new NotImplementedException("Iterators are not supported for this response"); }
        }

        public IQBBase Detail
        {
            // Detail returns the same list as TemplateRetList and is null when FromXml found no
            // records.
            get { return this.TemplateRetList; }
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
        [XmlElement("TemplateRet")]
        public ITemplateRetList TemplateRetList
        {
            get{return _templateRetList;}
        }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // requestID, statusSeverity and statusMessage are omitted when null. statusCode and
            // retCount are written every time, defaulting to "0".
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
            if (_templateRetList != null)
            {
                // Each entry is cast to TemplateRet, so any other ITemplateRet implementation in
                // the list makes the loop throw InvalidCastException.
                foreach (TemplateRet item in _templateRetList)
                {
                    // The wrapper element is created and attached here and then filled by
                    // item.ToXml, keeping records in list order.
                    XmlElement child = parent.OwnerDocument.CreateElement("TemplateRet");
                    parent.AppendChild(child);
                    item.ToXml(child); 
                }
            }

        }

        internal static TemplateQueryRs FromXml(XmlNode node)
        {
            TemplateQueryRs p = new TemplateQueryRs(false);
            {
                XmlAttribute attribute = node.Attributes["requestID"];
                if(attribute != null)
                {
                    p._requestID = attribute.Value;
                }
            }
            {
                XmlAttribute attribute = node.Attributes["statusCode"];
                // TryParse keeps malformed input from throwing. For example, statusCode="x" leaves
                // 0, the same as when the attribute is absent.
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
                // retCount is taken as written and is not compared with the number of TemplateRet
                // children parsed below.
                if ((attribute != null) && (int.TryParse(attribute.Value, out var val)))
                {
                    p._retCount = val;
                }
            }
            {
                // Only direct TemplateRet children match, in document order. With none, the list
                // stays null, not empty.
                var children = node.SelectNodes("TemplateRet");
                if ((children != null) && (children.Count > 0))
                {
                    p._templateRetList = new TemplateRetList(false);
                    foreach (XmlNode child in children)
                    {
                        p._templateRetList.Add(TemplateRet.FromXml(child)); 
                    }
                }
            }
            return p;
        }
    }
}
