/*
 * Models a sales-order query request and converts it to and from XML. It carries iteration
 * attributes, a nested filter choice, two yes/no flags and two repeatable string lists. ToXml
 * writes the attributes first, then has ORTxnNoAccountQuery write its own output directly into the
 * parent, and then adds the flag and list elements. The order of these steps sets the order of the
 * child elements. FromXml reads the same pieces back and also hands the whole node to
 * ORTxnNoAccountQuery.FromXml. Optional typed values are written only when they are non-null and
 * IsSet returns true.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    public class SalesOrderQuery : ISalesOrderQuery, IIteratorRq, IQBBase
    {
        private QBENmetaDataType _metaData;
        private QBENiteratorType _iterator;
        private QBUUIDType _iteratorID;
        private ORTxnNoAccountQuery _ortxnNoAccountQuery;
        private QBBoolType _includeLineItems;
        private QBBoolType _includeLinkedTxns;
        private BSTRList _includeRetElementList;
        private GUIDList _ownerIDList;
        private ObjectType _type = new ObjectType(typeof(SalesOrderQuery));

        /// <summary>
        /// With init true, every field is created empty so that callers can set values through the
        /// getters. FromXml passes false, so fields with no XML counterpart stay null.
        /// </summary>
        internal SalesOrderQuery(bool init)
        {
            if (!init)
                return;
            _metaData = new QBENmetaDataType(true);
            _iterator = new QBENiteratorType(true);
            _iteratorID = new QBUUIDType(true);
            _ortxnNoAccountQuery = new ORTxnNoAccountQuery(true);
            _includeLineItems = new QBBoolType(true);
            _includeLinkedTxns = new QBBoolType(true);
            _includeRetElementList = new BSTRList(true);
            _ownerIDList = new GUIDList(true);
        }

        public IObjectType Type
        {
            get { return _type; }
        }

        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData
        {
            get { return _metaData; }
        }
        [XmlAttribute("iterator")]
        public IQBENiteratorType iterator
        {
            get { return _iterator; }
        }
        [XmlAttribute("iteratorID")]
        public IQBUUIDType iteratorID
        {
            get { return _iteratorID; }
        }
        [XmlElement("ORTxnNoAccountQuery")]
        public IORTxnNoAccountQuery ORTxnNoAccountQuery
        {
            get { return _ortxnNoAccountQuery; }
        }
        [XmlElement("IncludeLineItems")]
        public IQBBoolType IncludeLineItems
        {
            get { return _includeLineItems; }
        }
        [XmlElement("IncludeLinkedTxns")]
        public IQBBoolType IncludeLinkedTxns
        {
            get { return _includeLinkedTxns; }
        }
        /// <summary>
        /// The XML name is singular because each list entry becomes a separate IncludeRetElement
        /// element.
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return _includeRetElementList; }
        }

        /// <summary>
        /// Same pattern: each owner ID in the list is written and read as its own OwnerID element.
        /// </summary>
        [XmlElement("OwnerID")]
        public IGUIDList OwnerIDList
        {
            get { return _ownerIDList; }
        }

        internal void ToXml(XmlNode parent)
        {
            {
                QBENmetaDataType obj = _metaData;
                // An attribute is written only if the holder exists and IsSet returns true. A
                // metaData value that was never assigned is therefore left out rather than written
                // empty.
                if ((obj != null) && obj.IsSet())
                {
                    XmlAttribute part = parent.OwnerDocument.CreateAttribute("metaData");
                    part.Value = _metaData.GetAsString();
                    parent.Attributes.Append(part);
                }
            }

            {
                QBENiteratorType obj = _iterator;
                if ((obj != null) && obj.IsSet())
                {
                    XmlAttribute part = parent.OwnerDocument.CreateAttribute("iterator");
                    part.Value = _iterator.GetAsString();
                    parent.Attributes.Append(part);
                }
            }

            {
                // iteratorID follows the same presence rule, but its value text comes from
                // ToString.
                QBUUIDType obj = _iteratorID;
                if ((obj != null) && obj.IsSet())
                {
                    XmlAttribute part = parent.OwnerDocument.CreateAttribute("iteratorID");
                    part.Value = _iteratorID.ToString();
                    parent.Attributes.Append(part);
                }
            }

            {
                ORTxnNoAccountQuery obj = _ortxnNoAccountQuery;
                if (obj != null)
                {
                    // The filter receives parent itself, not a wrapper element, so whatever it
                    // writes sits beside IncludeLineItems and the other children. Because it runs
                    // before them, its output comes first.
                    obj.ToXml(parent);
                }
            }

            {
                QBBoolType obj = _includeLineItems;
                if ((obj != null) && obj.IsSet())
                {
                    XmlElement part = parent.OwnerDocument.CreateElement("IncludeLineItems");
                    // The IsSet check comes first. If ToXmlString then returns null, the element
                    // is still appended, only with no text.
                    string str = obj.ToXmlString();
                    if (str != null) part.InnerText = str;
                    parent.AppendChild(part);
                }
            }

            {
                QBBoolType obj = _includeLinkedTxns;
                if ((obj != null) && obj.IsSet())
                {
                    XmlElement part = parent.OwnerDocument.CreateElement("IncludeLinkedTxns");
                    string str = obj.ToXmlString();
                    if (str != null) part.InnerText = str;
                    parent.AppendChild(part);
                }
            }

            {
                BSTRList obj = _includeRetElementList;
                if (obj != null)
                {
                    // Each string becomes its own element in list order, and an empty list writes
                    // nothing. The element is attached to parent before its text node is added.
                    foreach (string item in obj)
                    {
                        XmlElement part = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        parent.AppendChild(part);
                        part.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                    }
                }
            }

            {
                GUIDList obj = _ownerIDList;
                if (obj != null)
                {
                    // Entries are enumerated as strings, and each one is written as an OwnerID
                    // element holding that text, in list order.
                    foreach (string item in obj)
                    {
                        XmlElement part = parent.OwnerDocument.CreateElement("OwnerID");
                        parent.AppendChild(part);
                        part.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                    }
                }
            }


        }

        internal static SalesOrderQuery FromXml(XmlNode node)
        {
            // Starts with all fields null. Each block below creates a field only when its
            // attribute or element is found.
            SalesOrderQuery obj = new SalesOrderQuery(false);
            {
                XmlAttribute part = node.Attributes["metaData"];
                if (part != null)
                {
                    // A new holder is created without init and filled from the attribute text.
                    // When the attribute is absent, the field stays null and ToXml skips it.
                    obj._metaData = new QBENmetaDataType(false);
                    obj._metaData.SetAsString(part.Value);
                }
            }

            {
                XmlAttribute part = node.Attributes["iterator"];
                if (part != null)
                {
                    obj._iterator = new QBENiteratorType(false);
                    obj._iterator.SetAsString(part.Value);
                }
            }

            {
                XmlAttribute part = node.Attributes["iteratorID"];
                if (part != null)
                {
                    obj._iteratorID = new QBUUIDType(false);
                    obj._iteratorID.SetAsString(part.Value);
                }
            }

            // This call is made every time and receives the whole node, because the filter's
            // elements are siblings of the other children, not wrapped. Its result replaces the
            // field even when no filter elements exist.
            obj._ortxnNoAccountQuery = Ability.QbfcNet.QbfcNet13.ORTxnNoAccountQuery.FromXml(node);
            {
                XmlElement part = node["IncludeLineItems"];
                if (part != null)
                {
                    obj._includeLineItems = new QBBoolType(false);
                    // The flag text comes from InnerText and is parsed by SetAsString. The element
                    // only has to be present for the field to be created.
                    obj._includeLineItems.SetAsString(part.InnerText);
                }
            }

            {
                XmlElement part = node["IncludeLinkedTxns"];
                if (part != null)
                {
                    obj._includeLinkedTxns = new QBBoolType(false);
                    obj._includeLinkedTxns.SetAsString(part.InnerText);
                }
            }

            {
                // A bare name in SelectNodes matches direct children only. With zero matches the
                // list field stays null, not empty.
                XmlNodeList part = node.SelectNodes("IncludeRetElement");
                if (part != null && part.Count > 0)
                {
                    obj._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode item in part)
                    {
                        // Entries keep document order, and duplicate values are kept as separate
                        // entries.
                        obj._includeRetElementList.Add(item.InnerText);
                    }
                }
            }

            {
                XmlNodeList part = node.SelectNodes("OwnerID");
                if (part != null && part.Count > 0)
                {
                    obj._ownerIDList = new GUIDList(false);
                    foreach (XmlNode item in part)
                    {
                        // Each OwnerID's text is added unchanged, with document order and
                        // duplicates kept.
                        obj._ownerIDList.Add(item.InnerText);
                    }
                }
            }
            return obj;
        }

    }
}
