/*
 * Holds one item-group line to be added to a purchase order and converts it to and from XML. The
 * init constructor gives each field an empty wrapper for callers to fill through the properties.
 * FromXml leaves every field null and creates only those whose child element is present. ToXml
 * writes the fields back in a fixed order and skips null or unset ones, so what FromXml read plus
 * anything set afterwards is what gets written.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Adding Purchase Order Group Lines
    /// </summary>
    public class PurchaseOrderLineGroupAdd : IPurchaseOrderLineGroupAdd, IQBBase
    {
        /// <summary>
        /// Each field stays null until the init constructor or FromXml assigns it. The getters
        /// return these fields directly, so absent elements show up as null properties.
        /// </summary>
        private QBBaseRef _itemGroupRef;
        private QBStringType _desc;
        private QBQuanType _quantity;
        private QBStringType _unitOfMeasure;
        private QBDateType _serviceDate;
        private QBBaseRef _inventorySiteLocationRef;
        private DataExtList _dataExtList;

        private ObjectType _type = new ObjectType(typeof(PurchaseOrderLineGroupAdd));

        #region IPurchaseOrderLineGroupAdd Members

        /// <summary>
        /// With init true, every field, including the DataExt list, gets a fresh wrapper. With init
        /// false, as FromXml uses, all of them stay null.
        /// </summary>
        internal PurchaseOrderLineGroupAdd(bool init)
        {
            if (init)
            {
                _itemGroupRef = new QBBaseRef(true);
                _desc = new QBStringType(true);
                _quantity = new QBQuanType(true);
                _unitOfMeasure = new QBStringType(true);
                _serviceDate = new QBDateType(true);
                _inventorySiteLocationRef = new QBBaseRef(true);
                _dataExtList = new DataExtList(true);
            }
        }

        public IObjectType Type
        {
            get { return  _type; }
        }

        [XmlElement("ItemGroupRef")]
        public IQBBaseRef ItemGroupRef
        {
            get { return _itemGroupRef; }
        }

        [XmlElement("Desc")]
        public IQBStringType Desc
        {
            get { return _desc; }
        }

        [XmlElement("Quantity")]
        public IQBQuanType Quantity
        {
            get { return _quantity;; }
        }

        [XmlElement("UnitOfMeasure")]
        public IQBStringType UnitOfMeasure
        {
            get { return _unitOfMeasure; }
        }

        [XmlElement("ServiceDate")]
        public IQBDateType ServiceDate
        {
            get { return _serviceDate; }
        }

        [XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef
        {
            get { return _inventorySiteLocationRef; }
        }

        [XmlElement("DataExt")]
        public IDataExtList DataExtList
        {
            get { return _dataExtList; }
        }


        #endregion

        #region internal methods
        /// <summary>
        /// Appends this group line's child elements to parent in statement order, and writes no
        /// attribute on parent. Parent must belong to a document, because its OwnerDocument creates
        /// each node.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // The reference writes into a detached ItemGroupRef element, which is attached only if
            // it gained children. A reference that writes nothing therefore produces no element.
            QBBaseRef _itemGroupRef_ = _itemGroupRef;
            if (_itemGroupRef_ != null)
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("ItemGroupRef");
                _itemGroupRef_.ToXml(subNode);

                if (subNode.HasChildNodes)
                {
                    parent.AppendChild(subNode);
                }
            }

            // A field left null by FromXml is skipped.
            if (_desc != null && _desc.IsSet())
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("Desc");

                // A null string form still yields an empty Desc element, because the append does
                // not depend on the string.
                string setXmlString = _desc.ToXmlString();
                if (setXmlString != null)
                {
                    subNode.InnerText = setXmlString;
                }
 
                parent.AppendChild(subNode);
            }


            if (_quantity != null && _quantity.IsSet())
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("Quantity");

                string setXmlString = _quantity.ToXmlString();
                if (setXmlString != null)
                {
                    subNode.InnerText = setXmlString;
                }
 
                parent.AppendChild(subNode);
            }


            if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("UnitOfMeasure");

                string setXmlString = _unitOfMeasure.ToXmlString();
                if (setXmlString != null)
                {
                    subNode.InnerText = setXmlString;
                }
 
                parent.AppendChild(subNode);
            }


            if (_serviceDate != null && _serviceDate.IsSet())
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("ServiceDate");

                string setXmlString = _serviceDate.ToXmlString();
                if (setXmlString != null)
                {
                    subNode.InnerText = setXmlString;
                }
 
                parent.AppendChild(subNode);
            }

            // The site reference follows the same rule: it is attached only when its ToXml added
            // children.
            QBBaseRef _inventorySiteLocationRef_ = _inventorySiteLocationRef;
            if (_inventorySiteLocationRef_ != null)
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
                _inventorySiteLocationRef_.ToXml(subNode);

                if (subNode.HasChildNodes)
                {
                    parent.AppendChild(subNode);
                }
            }

            // Each DataExt element is attached before its entry fills it, and it is kept even if
            // left empty. Entries come out as sibling elements in list order.
            DataExtList _dataExtList_ = _dataExtList;
            if (_dataExtList_ != null)
            {
                foreach(DataExt dataext in _dataExtList_)
                {
                    XmlElement subNode = parent.OwnerDocument.CreateElement("DataExt");
                    parent.AppendChild(subNode);
                    dataext.ToXml(subNode);
                }
            }

        }
        #endregion

 
        #region Static constructors

        /// <summary>
        /// Reads each known child by name, taking only the first element of each name. Unknown
        /// children are ignored.
        /// </summary>
        internal static PurchaseOrderLineGroupAdd FromXml(XmlNode node)
        {
            // Uses the non-init form, so fields missing from node stay null and ToXml skips them.
            PurchaseOrderLineGroupAdd obj = new PurchaseOrderLineGroupAdd(false);

            XmlNode childNode0 = node["ItemGroupRef"];
            if (childNode0 != null)
            {
                obj._itemGroupRef = QBBaseRef.FromXml(childNode0);
            }

            XmlNode childNode1 = node["Desc"];
            if (childNode1 != null)
            {
                obj._desc = new QBStringType(false);
                obj._desc.SetAsString(childNode1.InnerText);
            }

            XmlNode childNode2 = node["Quantity"];
            if (childNode2 != null)
            {
                obj._quantity = new QBQuanType(false);
                // The raw text goes to SetAsString. Parsing and any handling of bad input happen
                // inside QBQuanType. An empty Quantity element still creates the wrapper, set from
                // an empty string.
                obj._quantity.SetAsString(childNode2.InnerText);
            }

            XmlNode childNode3 = node["UnitOfMeasure"];
            if (childNode3 != null)
            {
                obj._unitOfMeasure = new QBStringType(false);
                obj._unitOfMeasure.SetAsString(childNode3.InnerText);
            }

            XmlNode childNode4 = node["ServiceDate"];
            if (childNode4 != null)
            {
                obj._serviceDate = new QBDateType(false);
                obj._serviceDate.SetAsString(childNode4.InnerText);
            }

            XmlNode childNode5 = node["InventorySiteLocationRef"];
            if (childNode5 != null)
            {
                obj._inventorySiteLocationRef = QBBaseRef.FromXml(childNode5);
            }

            // Collects all direct DataExt children in document order. For example, three DataExt
            // children give a three-entry list in the same order. With none, the list stays null
            // and ToXml writes no DataExt elements.
            XmlNodeList listNode0 = node.SelectNodes("DataExt");
            if (listNode0 != null && listNode0.Count > 0)
            {
                obj._dataExtList = new DataExtList(false);

                foreach (XmlNode childNode in listNode0)
                {
                    obj._dataExtList.Add(DataExt.FromXml(childNode));
                }
            }

            return obj;
        }


        #endregion
    }
}
