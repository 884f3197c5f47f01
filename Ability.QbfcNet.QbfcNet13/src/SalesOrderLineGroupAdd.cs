/*
 * Represents an item-group line added to a sales order: the group reference, description,
 * quantity, unit of measure, inventory site references and DataExt entries. It uses the same XML
 * mapping as the single-line add. The init flag either creates every wrapper or leaves all seven
 * null, so FromXml can set just the fields whose elements exist. ToXml writes the members in field
 * order, dropping null or unset scalars and references that produce no children. It writes one
 * DataExt element for each list entry.
 */
using System;
using System.Net.Http;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesOrderLineGroupAdd : ISalesOrderLineGroupAdd, IQBBase
    {
        private QBBaseRef _itemGroupRef;
        private QBStringType _desc;
        private QBQuanType _quantity;
        private QBStringType _unitOfMeasure;
        private QBBaseRef _inventorySiteRef;
        private QBBaseRef _inventorySiteLocationRef;
        private DataExtList _dataExtList;

        ObjectType _type = new ObjectType(typeof(SalesOrderLineGroupAdd));

        /// <summary>
        /// With init true, every field gets a wrapper for callers to set through the properties.
        /// With init false, every field stays null, which is the state FromXml builds on.
        /// </summary>
        internal SalesOrderLineGroupAdd(bool init)
        {
            if (!init) return;

            _itemGroupRef = new QBBaseRef(true);
            _desc = new QBStringType(true);
            _quantity = new QBQuanType(true);
            _unitOfMeasure = new QBStringType(true);
            _inventorySiteRef = new QBBaseRef(true);
            _inventorySiteLocationRef = new QBBaseRef(true);
            _dataExtList = new DataExtList(true);
        }

        public IObjectType Type { get { return _type; } }
        [System.Xml.Serialization.XmlElement("ItemGroupRef")]
        public IQBBaseRef ItemGroupRef { get { return _itemGroupRef; } }
        [System.Xml.Serialization.XmlElement("Desc")]
        public IQBStringType Desc { get { return _desc; } }
        [System.Xml.Serialization.XmlElement("Quantity")]
        public IQBQuanType Quantity { get { return _quantity; } }
        [System.Xml.Serialization.XmlElement("UnitOfMeasure")]
        public IQBStringType UnitOfMeasure { get { return _unitOfMeasure; } }
        [System.Xml.Serialization.XmlElement("InventorySiteRef")]
        public IQBBaseRef InventorySiteRef { get { return _inventorySiteRef; } }
        [System.Xml.Serialization.XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef { get { return _inventorySiteLocationRef; } }
        /// <summary>
        /// Names the repeated DataExt element that ToXml writes once per entry and FromXml
        /// collects.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DataExt")]
        public IDataExtList DataExtList { get { return _dataExtList; } }

        /// <summary>
        /// Appends the group line's elements to parent in statement order. parent must sit inside a
        /// document, because elements come from parent.OwnerDocument.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            QBBaseRef value4;
            // The group reference writes into a detached ItemGroupRef element, which is appended
            // only if that call added children.
            if ((value4 = _itemGroupRef)!=null) { XmlElement XML_itemGroupRef = parent.OwnerDocument.CreateElement("ItemGroupRef"); value4.ToXml(XML_itemGroupRef); if(XML_itemGroupRef.HasChildNodes) parent.AppendChild(XML_itemGroupRef); }
            // A field is null after FromXml when its element, such as Desc, was absent. In that
            // case it is skipped.
            if (_desc != null && _desc.IsSet() == true) { XmlElement XML_desc = parent.OwnerDocument.CreateElement("Desc"); String value9=_desc.ToXmlString(); if(value9!=null) XML_desc.InnerText= value9; parent.AppendChild(XML_desc); }
            if (_quantity != null && _quantity.IsSet() == true) { XmlElement XML_quantity = parent.OwnerDocument.CreateElement("Quantity"); String value8=_quantity.ToXmlString(); if(value8!=null) XML_quantity.InnerText= value8; parent.AppendChild(XML_quantity); }
            if (_unitOfMeasure != null && _unitOfMeasure.IsSet() == true) { XmlElement XML_unitOfMeasure = parent.OwnerDocument.CreateElement("UnitOfMeasure"); String value7=_unitOfMeasure.ToXmlString(); if(value7!=null) XML_unitOfMeasure.InnerText= value7; parent.AppendChild(XML_unitOfMeasure); }
            QBBaseRef value6;
            // Example: a site reference that writes nothing leaves its InventorySiteRef element
            // detached and unwritten, while a populated InventorySiteLocationRef is still emitted.
            if ((value6 = _inventorySiteRef)!=null) { XmlElement XML_inventorySiteRef = parent.OwnerDocument.CreateElement("InventorySiteRef"); value6.ToXml(XML_inventorySiteRef); if(XML_inventorySiteRef.HasChildNodes) parent.AppendChild(XML_inventorySiteRef); }
            QBBaseRef value5;
            if ((value5 = _inventorySiteLocationRef)!=null) { XmlElement XML_inventorySiteLocationRef = parent.OwnerDocument.CreateElement("InventorySiteLocationRef"); value5.ToXml(XML_inventorySiteLocationRef); if(XML_inventorySiteLocationRef.HasChildNodes) parent.AppendChild(XML_inventorySiteLocationRef); }
            DataExtList value3;
            // Every entry gets a DataExt element appended before it fills it, so the count of
            // DataExt elements equals the list count; an empty list writes none.
            if ((value3 = _dataExtList)!=null) { foreach (DataExt item in value3) { XmlElement XML_DataExtList = parent.OwnerDocument.CreateElement("DataExt"); parent.AppendChild(XML_DataExtList); item.ToXml(XML_DataExtList); } }
        }

        /// <summary>
        /// Builds a group line from node's children. The first child element of each name is used,
        /// and absent ones leave their fields null.
        /// </summary>
        internal static SalesOrderLineGroupAdd FromXml(XmlNode node)
        {
            SalesOrderLineGroupAdd rtn = new SalesOrderLineGroupAdd(false);
            XmlNode XML_itemGroupRef; XmlElement XMLEL_itemGroupRef = node["ItemGroupRef"]; if(XMLEL_itemGroupRef != null) { XML_itemGroupRef = XMLEL_itemGroupRef;
                rtn._itemGroupRef=QBBaseRef.FromXml(XML_itemGroupRef);
            }
            XmlNode XML_desc; XmlElement XMLEL_desc = node["Desc"]; if(XMLEL_desc != null) { XML_desc = XMLEL_desc;
                rtn._desc=new QBStringType(false);
                rtn._desc.SetAsString(XML_desc.InnerText);
            }
            XmlNode XML_quantity; XmlElement XMLEL_quantity = node["Quantity"]; if(XMLEL_quantity != null) { XML_quantity = XMLEL_quantity;
                rtn._quantity=new QBQuanType(false);
                rtn._quantity.SetAsString(XML_quantity.InnerText);
            }
            XmlNode XML_unitOfMeasure; XmlElement XMLEL_unitOfMeasure = node["UnitOfMeasure"]; if(XMLEL_unitOfMeasure != null) { XML_unitOfMeasure = XMLEL_unitOfMeasure;
                rtn._unitOfMeasure=new QBStringType(false);
                rtn._unitOfMeasure.SetAsString(XML_unitOfMeasure.InnerText);
            }
            XmlNode XML_inventorySiteRef; XmlElement XMLEL_inventorySiteRef = node["InventorySiteRef"]; if(XMLEL_inventorySiteRef != null) { XML_inventorySiteRef = XMLEL_inventorySiteRef;
                rtn._inventorySiteRef=QBBaseRef.FromXml(XML_inventorySiteRef);
            }
            XmlNode XML_inventorySiteLocationRef; XmlElement XMLEL_inventorySiteLocationRef = node["InventorySiteLocationRef"]; if(XMLEL_inventorySiteLocationRef != null) { XML_inventorySiteLocationRef = XMLEL_inventorySiteLocationRef;
                rtn._inventorySiteLocationRef=QBBaseRef.FromXml(XML_inventorySiteLocationRef);
            }
            // Collects every DataExt child in document order. If none exist, the list stays null
            // and nothing is written for it later.
            XmlNodeList XML_DataExtList; XmlNodeList XMLEL_DataExtList = node.SelectNodes("DataExt"); if(XMLEL_DataExtList!= null && XMLEL_DataExtList.Count > 0) { XML_DataExtList = XMLEL_DataExtList;
                rtn._dataExtList=new DataExtList(false);
                foreach (XmlNode XML_DataExtList_ in XML_DataExtList)
                    rtn._dataExtList.Add(DataExt.FromXml(XML_DataExtList_));
            }
            return rtn;
        }
    }
}
