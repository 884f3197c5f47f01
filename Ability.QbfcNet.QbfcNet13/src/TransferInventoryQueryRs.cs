/*
 * Holds one query response for inventory transfers, with status attributes, iterator attributes
 * and a list of returned TransferInventoryRet records, and converts all of them to and from an
 * XmlNode. FromXml reads every attribute it recognises and parses each TransferInventoryRet child
 * into the list. ToXml writes them back as attributes followed by one element per record. Numeric
 * attributes fall back to 0 when absent or unparseable, and ToXml always writes them, so a
 * parse-then-write cycle can add statusCode, retCount and iteratorRemainingCount attributes with
 * value 0 that were not in the input. Unlike the modify responses, this type returns real values
 * from the iterator and count members.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TransferInventoryQueryRs : ITransferInventoryQueryRs
    {
        private string                      _requestID;                                        //attribute
        private int                         _statusCode;                                       //attribute: or 0.
        private string                      _statusSeverity;                                   //attribute
        private string                      _statusMessage;                                    //attribute
        /// <summary>
        /// These two counts are read from their attributes and stored as given; the code never
        /// compares retCount with the list size.
        /// </summary>
        private int                         _retCount;                                         //attribute: or 0.
        private int                         _iteratorRemainingCount;                           //attribute: or 0.
        private string                      _iteratorID;                                       //attribute
        private TransferInventoryRetList    _transferInventoryRetList;
        private ResponseType                _type = new ResponseType(typeof(TransferInventoryQueryRs));

        /// <summary>
        /// init true starts with an empty record list; init false leaves it null, and FromXml keeps
        /// it null when the node has no TransferInventoryRet children.
        /// </summary>
        internal TransferInventoryQueryRs(bool init)
        {
            if (!init) return;
            _transferInventoryRetList = new TransferInventoryRetList(true);
        }

        public IResponseType Type
        {
            get { return _type; }      
        }


        /// <summary>
        /// Returns the record list, or null for a parsed response that held no records.
        /// </summary>
        public IQBBase Detail
        {
            get { return this.TransferInventoryRetList; }
        }

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get { return _requestID; }
        }

        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get { return _statusCode; }
        }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get { return _statusSeverity; }
        }

        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get { return _statusMessage; }
        }

        [XmlAttribute("retCount")]
        public int retCount
        {
            get { return _retCount; }
        }

        [XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount
        {
            get { return _iteratorRemainingCount; }
        }

        [XmlAttribute("iteratorID")]
        public string iteratorID
        {
            get { return _iteratorID; }
        }

        [XmlElement("TransferInventoryRet")]
        public ITransferInventoryRetList TransferInventoryRetList 
        {
            get { return _transferInventoryRetList; }
        }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                var attr_ = parent.OwnerDocument.CreateAttribute("requestID");
                attr_.Value = _requestID.ToString();
                parent.Attributes.Append(attr_);
            }
            {
                var attr_ = parent.OwnerDocument.CreateAttribute("statusCode");
                attr_.Value = _statusCode.ToString();
                parent.Attributes.Append(attr_);
            }
            if (_statusSeverity != null)
            {
                var attr_ = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attr_.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attr_);
            }
            if (_statusMessage != null)
            {
                var attr_ = parent.OwnerDocument.CreateAttribute("statusMessage");
                attr_.Value = _statusMessage.ToString();
                parent.Attributes.Append(attr_);
            }
            {
                // retCount and iteratorRemainingCount are ints, so like statusCode they are
                // written even when 0.
                var attr_ = parent.OwnerDocument.CreateAttribute("retCount");
                attr_.Value = _retCount.ToString();
                parent.Attributes.Append(attr_);
            }
            {
                var attr_ = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
                attr_.Value = _iteratorRemainingCount.ToString();
                parent.Attributes.Append(attr_);
            }
            // iteratorID is a plain string here and is written only when not null.
            if (_iteratorID != null)
            {
                var attr_ = parent.OwnerDocument.CreateAttribute("iteratorID");
                attr_.Value = _iteratorID.ToString();
                parent.Attributes.Append(attr_);
            }
            {
                // Each record becomes its own TransferInventoryRet element, appended before it is
                // filled and kept even if the record writes nothing, unlike the single-record case
                // in the modify responses.
                var node_ = _transferInventoryRetList;
                if (node_ != null)
                {
                    // The foreach casts every item to TransferInventoryRet; Append and FromXml
                    // both add that class, and an item of another ITransferInventoryRet
                    // implementation would throw InvalidCastException.
                    foreach (TransferInventoryRet item_ in node_)
                    {
                        var elem_ = parent.OwnerDocument.CreateElement("TransferInventoryRet");
                        parent.AppendChild(elem_);
                        item_.ToXml(elem_);
                    }
                }
            }
        }

        internal static TransferInventoryQueryRs FromXml(XmlNode node)
        {
            // init false leaves the list null and the numbers 0 until the node supplies them.
            var obj = new TransferInventoryQueryRs(false);
            {
                var attr_ = node.Attributes["requestID"];
                if (attr_ != null)
                {
                    obj._requestID = attr_.Value;
                }
            }
            {
                var attr_ = node.Attributes["statusCode"];
                if (attr_ != null)
                {
                    int val_;
                    if (Int32.TryParse(attr_.Value, out val_))
                    {
                        obj._statusCode = val_;
                    }
                }
            }
            {
                var attr_ = node.Attributes["statusSeverity"];
                if (attr_ != null)
                {
                    obj._statusSeverity = attr_.Value;
                }
            }
            {
                var attr_ = node.Attributes["statusMessage"];
                if (attr_ != null)
                {
                    obj._statusMessage = attr_.Value;
                }
            }
            {
                // retCount is parsed with TryParse like statusCode, so a missing or bad value
                // leaves 0.
                var attr_ = node.Attributes["retCount"];
                if (attr_ != null)
                {
                    int val_;
                    if (Int32.TryParse(attr_.Value, out val_))
                    {
                        obj._retCount = val_;
                    }
                }
            }
            {
                // iteratorRemainingCount parses the same way: "12" gives 12, and a missing or
                // non-numeric value leaves 0.
                var attr_ = node.Attributes["iteratorRemainingCount"];
                if (attr_ != null)
                {
                    int val_;
                    if (Int32.TryParse(attr_.Value, out val_))
                    {
                        obj._iteratorRemainingCount = val_;
                    }
                }
            }
            {
                var attr_ = node.Attributes["iteratorID"];
                if (attr_ != null)
                {
                    obj._iteratorID = attr_.Value;
                }
            }
            {
                // Every direct TransferInventoryRet child is parsed in document order, so three
                // such children give a list of three records; the list is created only when at
                // least one exists.
                var list_ = node.SelectNodes("TransferInventoryRet");
                if (list_ != null && list_.Count > 0)
                {
                    obj._transferInventoryRetList = new TransferInventoryRetList(false);
                    foreach (XmlNode node_ in list_)
                    {
                        obj._transferInventoryRetList.Add(TransferInventoryRet.FromXml(node_));
                    }
                }
            }
            return obj;
        }
    }
}
