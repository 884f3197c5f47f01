/*
 * Holds one parsed reply to an other-charge item query: status attributes from the response node
 * plus any ItemOtherChargeRet records, which also serve as its Detail. FromXml fills an
 * uninitialised instance from a node. It parses the three integer attributes with int.TryParse and
 * builds the record list only when at least one record element is present. ToXml writes the same
 * attributes and records back onto a parent node. Because the integer fields default to 0 and are
 * always written, a value that was missing or unparseable on reading comes out as 0 on writing.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemOtherChargeQueryRs
        : IItemOtherChargeQueryRs
    {
        /// <summary>
        /// Response-type descriptor returned by Type, naming this class.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(ItemOtherChargeQueryRs));

    
        /// <summary>
        /// These mirror the response node's attributes. The strings are null when the attribute was
        /// absent, while the three ints fall back to 0.
        /// </summary>
        private string _requestID; //attribute
        private int _statusCode; //attribute
        private string _statusSeverity; //attribute
        private string _statusMessage; //attribute
        private int _retCount; //attribute
        private int _iteratorRemainingCount; //attribute
        private string _iteratorID; //attribute
        private ItemOtherChargeRetList _itemOtherChargeRetList;

    
        /// <summary>
        /// With init true only the record list is created, empty; with init false it stays null
        /// until FromXml sees a record.
        /// </summary>
        internal ItemOtherChargeQueryRs(bool init)
            :base()
        {
            if(init)
            {
                _itemOtherChargeRetList = new ItemOtherChargeRetList(true);
            }
        }


        public IResponseType Type 
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// Exposes the record list as the generic detail. This is null when the instance came from
        /// FromXml and the node had no ItemOtherChargeRet children.
        /// </summary>
        public IQBBase Detail 
        {
            get
            {
                return (IQBBase)ItemOtherChargeRetList;
            }
        }

    
        [XmlAttribute("requestID")]
        public string RequestID //attribute
        {
            get
            {
                return _requestID;
            }
        }

    
        [XmlAttribute("statusCode")]
        public int StatusCode //attribute
        {
            get
            {
                return _statusCode;
            }
        }

    
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity //attribute
        {
            get
            {
                return _statusSeverity;
            }
        }

    
        [XmlAttribute("statusMessage")]
        public string StatusMessage //attribute
        {
            get
            {
                return _statusMessage;
            }
        }

    
        [XmlAttribute("retCount")]
        public int retCount //attribute
        {
            get
            {
                return _retCount;
            }
        }

    
        [XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount //attribute
        {
            get
            {
                return _iteratorRemainingCount;
            }
        }

    
        [XmlAttribute("iteratorID")]
        public string iteratorID //attribute
        {
            get
            {
                return _iteratorID;
            }
        }

    
        [XmlElement("ItemOtherChargeRet")]
        public IItemOtherChargeRetList ItemOtherChargeRetList
        {
            get
            {
                return _itemOtherChargeRetList;
            }
        }
        
        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("requestID");
                attribute.Value = _requestID.ToString();
                parent.Attributes.Append(attribute);
            }


            // Written unconditionally because an int has no unset state, so a reply read without a
            // statusCode attribute still gets statusCode="0" here.
            XmlAttribute attribute1 = parent.OwnerDocument.CreateAttribute("statusCode");
            attribute1.Value = _statusCode.ToString();
            parent.Attributes.Append(attribute1);


            if (_statusSeverity != null)
            {
                XmlAttribute attribute2 = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attribute2.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attribute2);
            }


            if (_statusMessage != null)
            {
                XmlAttribute attribute3 = parent.OwnerDocument.CreateAttribute("statusMessage");
                attribute3.Value = _statusMessage.ToString();
                parent.Attributes.Append(attribute3);
            }


            // retCount and iteratorRemainingCount follow the same rule as statusCode and are
            // always emitted, even when zero.
            XmlAttribute attribute4 = parent.OwnerDocument.CreateAttribute("retCount");
            attribute4.Value = _retCount.ToString();
            parent.Attributes.Append(attribute4);


            XmlAttribute attribute5 = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
            attribute5.Value = _iteratorRemainingCount.ToString();
            parent.Attributes.Append(attribute5);


            if (_iteratorID != null)
            {
                XmlAttribute attribute6 = parent.OwnerDocument.CreateAttribute("iteratorID");
                attribute6.Value = _iteratorID.ToString();
                parent.Attributes.Append(attribute6);
            }


            // Each record gets its own ItemOtherChargeRet element, attached to parent before the
            // record writes into it and kept even if the record adds nothing. The loop casts every
            // entry to the concrete ItemOtherChargeRet, so an entry of another IItemOtherChargeRet
            // type would throw InvalidCastException.
            if (_itemOtherChargeRetList != null)
            {
                foreach (ItemOtherChargeRet objItemOtherChargeRet in _itemOtherChargeRetList)
                {
                    XmlElement itemOtherChargeRetElement = parent.OwnerDocument.CreateElement("ItemOtherChargeRet");
                    parent.AppendChild(itemOtherChargeRetElement);
                    objItemOtherChargeRet.ToXml(itemOtherChargeRetElement);
                }
            }
        }

    
        internal static ItemOtherChargeQueryRs FromXml(XmlNode node)
        {
            ItemOtherChargeQueryRs qbResponse = new ItemOtherChargeQueryRs(false);


            XmlAttribute requestIDAttrib = node.Attributes["requestID"];
            if (requestIDAttrib != null)
            {
                qbResponse._requestID = requestIDAttrib.Value;
            }


            // A missing attribute, or one that int.TryParse rejects, leaves the field at 0. For
            // example, statusCode="abc" and no statusCode at all both give 0, so the two cases
            // cannot be told apart afterwards.
            XmlAttribute statusCodeAttrib = node.Attributes["statusCode"];
            int statusCodeTemp;
            if(statusCodeAttrib != null && int.TryParse(statusCodeAttrib.Value, out statusCodeTemp))
            {
                   qbResponse._statusCode = statusCodeTemp;
            }


            XmlAttribute statusSeverityAttrib = node.Attributes["statusSeverity"];
            if (statusSeverityAttrib != null)
            {
                qbResponse._statusSeverity = statusSeverityAttrib.Value;
            }


            XmlAttribute statusMessageAttrib = node.Attributes["statusMessage"];
            if (statusMessageAttrib != null)
            {
                qbResponse._statusMessage = statusMessageAttrib.Value;
            }


            XmlAttribute retCountAttrib = node.Attributes["retCount"];
            int retCountTemp;
            if(retCountAttrib != null && int.TryParse(retCountAttrib.Value, out retCountTemp))
            {
                   qbResponse._retCount = retCountTemp;
            }


            XmlAttribute iteratorRemainingCountAttrib = node.Attributes["iteratorRemainingCount"];
            int iteratorRemainingCountTemp;
            if(iteratorRemainingCountAttrib != null && int.TryParse(iteratorRemainingCountAttrib.Value, out iteratorRemainingCountTemp))
            {
                   qbResponse._iteratorRemainingCount = iteratorRemainingCountTemp;
            }


            XmlAttribute iteratorIDAttrib = node.Attributes["iteratorID"];
            if (iteratorIDAttrib != null)
            {
                qbResponse._iteratorID = iteratorIDAttrib.Value;
            }


            // Records are read from direct children in document order, each through
            // ItemOtherChargeRet.FromXml; with none present the list stays null.
            XmlNodeList itemOtherChargeRetNodes = node.SelectNodes("ItemOtherChargeRet");
            if(itemOtherChargeRetNodes != null && itemOtherChargeRetNodes.Count > 0)
            {
                qbResponse._itemOtherChargeRetList = new ItemOtherChargeRetList(false);
                foreach (XmlNode item in itemOtherChargeRetNodes)
                {
                    qbResponse._itemOtherChargeRetList.Add(ItemOtherChargeRet.FromXml(item));
                }
            }


            return qbResponse;
        }
    }
}
