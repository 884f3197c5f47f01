/*
 * Holds one purchase-order line to be added and converts it to and from XML. Each field wraps one
 * value: defMacro is an attribute and every other field is a child element. The init constructor
 * gives every field an empty wrapper for callers to fill through the properties. FromXml instead
 * starts with all fields null and builds only those whose element or attribute is present. ToXml
 * walks the fields in a fixed order and writes only those that are non-null and set, so an object
 * read by FromXml writes back what it read plus anything set later.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Adding Purchase Order Lines
    /// </summary>
    public class PurchaseOrderLineAdd : IPurchaseOrderLineAdd, IQBBase
    {
        /// <summary>
        /// Each field below stays null until the init constructor or FromXml assigns it. The
        /// getters return the field as it is, so on an object built by FromXml an absent element
        /// shows up as a null property.
        /// </summary>
        private QBStringType _defMacro;
        private QBBaseRef _itemRef;
        private QBStringType _manufacturerPartNumber;
        private QBStringType _desc;
        private QBQuanType _quantity;
        private QBStringType _unitOfMeasure;
        private QBPriceType _rate;
        private QBBaseRef _classRef;
        private QBAmountType _amount;
        private QBAmountType _taxAmount;
        private QBBaseRef _inventorySiteLocationRef;
        private QBBaseRef _customerRef;
        private QBDateType _serviceDate;
        private QBBaseRef _salesTaxCodeRef;
        private QBBaseRef _overrideItemAccountRef;
        private QBStringType _other1;
        private QBStringType _other2;
        private DataExtList _dataExtList;

        /// <summary>
        /// Type descriptor for this class, created per instance and handed out by the Type
        /// property.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(PurchaseOrderLineAdd));

        #region IPurchaseOrderLineAdd Members

        /// <summary>
        /// With init true, every field gets a fresh wrapper, so values set through the properties
        /// land in the objects ToXml reads later. With init false, as FromXml uses, every field
        /// stays null until assigned, including the DataExt list.
        /// </summary>
        internal PurchaseOrderLineAdd(bool init)
        {
            if (init)
            {
                _defMacro = new QBStringType(true);
                _itemRef = new QBBaseRef(true);
                _manufacturerPartNumber = new QBStringType(true);
                _desc = new QBStringType(true);
                _quantity = new QBQuanType(true);
                _unitOfMeasure = new QBStringType(true);
                _rate = new QBPriceType(true);
                _classRef = new QBBaseRef(true);
                _amount = new QBAmountType(true);
                _taxAmount = new QBAmountType(true);
                _inventorySiteLocationRef = new QBBaseRef(true);
                _customerRef = new QBBaseRef(true);
                _serviceDate = new QBDateType(true);
                _salesTaxCodeRef = new QBBaseRef(true);
                _overrideItemAccountRef = new QBBaseRef(true);
                _other1 = new QBStringType(true);
                _other2 = new QBStringType(true);
                _dataExtList = new DataExtList(true);
            }
        }

        public IObjectType Type
        {
            get { return  _type; }
        }

        /// <summary>
        /// This value is written as an attribute on the parent element, not as a child element, as
        /// ToXml shows.
        /// </summary>
        [XmlAttribute("defMacro")]
        public IQBStringType defMacro
        {
            get { return _defMacro; }
        }

        /// <summary>
        /// This returns the live wrapper, so a value set on it is the one ToXml writes later.
        /// </summary>
        [XmlElement("ItemRef")]
        public IQBBaseRef ItemRef
        {
            get { return _itemRef; }
        }

        [XmlElement("ManufacturerPartNumber")]
        public IQBStringType ManufacturerPartNumber
        {
            get { return _manufacturerPartNumber; }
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

        [XmlElement("Rate")]
        public IQBPriceType Rate
        {
            get { return _rate; }
        }

        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get { return _classRef; }
        }

        [XmlElement("Amount")]
        public IQBAmountType Amount
        {
            get { return _amount; }
        }

        [XmlElement("TaxAmount")]
        public IQBAmountType TaxAmount
        {
            get { return _taxAmount; }
        }

        [XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef
        {
            get { return _inventorySiteLocationRef; }
        }

        [XmlElement("CustomerRef")]
        public IQBBaseRef CustomerRef
        {
            get { return _customerRef; }
        }

        [XmlElement("ServiceDate")]
        public IQBDateType ServiceDate
        {
            get { return _serviceDate; }
        }

        [XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef
        {
            get { return _salesTaxCodeRef; }
        }

        [XmlElement("OverrideItemAccountRef")]
        public IQBBaseRef OverrideItemAccountRef
        {
            get { return _overrideItemAccountRef; }
        }

        [XmlElement("Other1")]
        public IQBStringType Other1
        {
            get { return _other1; }
        }

        [XmlElement("Other2")]
        public IQBStringType Other2
        {
            get { return _other2; }
        }

        /// <summary>
        /// The list is written as repeated sibling DataExt elements, one per entry, with no
        /// enclosing list element.
        /// </summary>
        [XmlElement("DataExt")]
        public IDataExtList DataExtList
        {
            get { return _dataExtList; }
        }


        #endregion

        #region internal methods
        /// <summary>
        /// Appends this line's content to parent. Parent must belong to a document, because its
        /// OwnerDocument creates every new node. Children are appended in the order of the
        /// statements below, so moving a block changes the element order of the output.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // defMacro goes onto parent itself as an attribute, and only when the wrapper reports
            // a value.
            if (_defMacro != null && _defMacro.IsSet())
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("defMacro");
                attr.Value = _defMacro.ToString();
                parent.Attributes.Append(attr);
            }

            // A reference first writes into a detached element, which is attached only if that
            // call gave it children. A reference whose ToXml adds nothing therefore leaves no
            // ItemRef element at all. The field is read once into a local, and that local is the
            // one checked and used.
            QBBaseRef _itemRef_ = _itemRef;
            if (_itemRef_ != null)
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("ItemRef");
                _itemRef_.ToXml(subNode);

                if (subNode.HasChildNodes)
                {
                    parent.AppendChild(subNode);
                }
            }

            // A field left null by FromXml is skipped.
            if (_manufacturerPartNumber != null && _manufacturerPartNumber.IsSet())
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("ManufacturerPartNumber");

                // A set value whose string form is null still produces an element, just an empty
                // one, because the append below does not depend on the string.
                string setXmlString = _manufacturerPartNumber.ToXmlString();
                if (setXmlString != null)
                {
                    subNode.InnerText = setXmlString;
                }
 
                parent.AppendChild(subNode);
            }


            if (_desc != null && _desc.IsSet())
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("Desc");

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


            if (_rate != null && _rate.IsSet())
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("Rate");

                string setXmlString = _rate.ToXmlString();
                if (setXmlString != null)
                {
                    subNode.InnerText = setXmlString;
                }
 
                parent.AppendChild(subNode);
            }

            // ClassRef follows the same detach-then-attach rule as ItemRef: no children, no
            // element.
            QBBaseRef _classRef_ = _classRef;
            if (_classRef_ != null)
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("ClassRef");
                _classRef_.ToXml(subNode);

                if (subNode.HasChildNodes)
                {
                    parent.AppendChild(subNode);
                }
            }

            // Amount and TaxAmount are written as they were set. Nothing here derives either one
            // from Rate or Quantity.
            if (_amount != null && _amount.IsSet())
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("Amount");

                string setXmlString = _amount.ToXmlString();
                if (setXmlString != null)
                {
                    subNode.InnerText = setXmlString;
                }
 
                parent.AppendChild(subNode);
            }


            if (_taxAmount != null && _taxAmount.IsSet())
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("TaxAmount");

                string setXmlString = _taxAmount.ToXmlString();
                if (setXmlString != null)
                {
                    subNode.InnerText = setXmlString;
                }
 
                parent.AppendChild(subNode);
            }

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

            QBBaseRef _customerRef_ = _customerRef;
            if (_customerRef_ != null)
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("CustomerRef");
                _customerRef_.ToXml(subNode);

                if (subNode.HasChildNodes)
                {
                    parent.AppendChild(subNode);
                }
            }

            // The date text comes from the wrapper's own ToXmlString, so its format is decided
            // there, not in this method.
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

            QBBaseRef _salesTaxCodeRef_ = _salesTaxCodeRef;
            if (_salesTaxCodeRef_ != null)
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                _salesTaxCodeRef_.ToXml(subNode);

                if (subNode.HasChildNodes)
                {
                    parent.AppendChild(subNode);
                }
            }

            QBBaseRef _overrideItemAccountRef_ = _overrideItemAccountRef;
            if (_overrideItemAccountRef_ != null)
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("OverrideItemAccountRef");
                _overrideItemAccountRef_.ToXml(subNode);

                if (subNode.HasChildNodes)
                {
                    parent.AppendChild(subNode);
                }
            }

            if (_other1 != null && _other1.IsSet())
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("Other1");

                string setXmlString = _other1.ToXmlString();
                if (setXmlString != null)
                {
                    subNode.InnerText = setXmlString;
                }
 
                parent.AppendChild(subNode);
            }


            if (_other2 != null && _other2.IsSet())
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("Other2");

                string setXmlString = _other2.ToXmlString();
                if (setXmlString != null)
                {
                    subNode.InnerText = setXmlString;
                }
 
                parent.AppendChild(subNode);
            }

            // Unlike the references, each DataExt element is attached before the entry writes into
            // it, and there is no HasChildNodes check. An entry that writes nothing still leaves
            // an empty DataExt element. With two entries, the output gets two sibling DataExt
            // elements in list order.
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
        /// Builds a line from an XML element by looking up each known child by name. Unknown
        /// children are ignored. Only the first element of each name is read, since node[name]
        /// returns the first matching child element.
        /// </summary>
        internal static PurchaseOrderLineAdd FromXml(XmlNode node)
        {
            // Starts from the non-init form, so every field absent from node stays null and ToXml
            // later skips it.
            PurchaseOrderLineAdd obj = new PurchaseOrderLineAdd(false);

            {
                XmlAttribute attr;
                // A missing defMacro attribute leaves the field null. A present but empty
                // attribute still creates the wrapper, set from an empty string.
                attr = node.Attributes["defMacro"];
                if (attr != null)
                {
                    obj._defMacro = new QBStringType(false);
                    obj._defMacro.SetAsString(attr.Value);
                }
            }

            XmlNode childNode0 = node["ItemRef"];
            if (childNode0 != null)
            {
                // References are parsed by QBBaseRef.FromXml from the whole element rather than
                // from InnerText.
                obj._itemRef = QBBaseRef.FromXml(childNode0);
            }

            XmlNode childNode1 = node["ManufacturerPartNumber"];
            if (childNode1 != null)
            {
                obj._manufacturerPartNumber = new QBStringType(false);
                // InnerText joins the text of all nested nodes and is empty for an empty element.
                // For example, an empty ManufacturerPartNumber element still yields a wrapper, set
                // from an empty string.
                obj._manufacturerPartNumber.SetAsString(childNode1.InnerText);
            }

            XmlNode childNode2 = node["Desc"];
            if (childNode2 != null)
            {
                obj._desc = new QBStringType(false);
                obj._desc.SetAsString(childNode2.InnerText);
            }

            XmlNode childNode3 = node["Quantity"];
            if (childNode3 != null)
            {
                obj._quantity = new QBQuanType(false);
                // The text goes to SetAsString unparsed. Any conversion to a quantity, and the
                // handling of text that is not a number, happens inside QBQuanType.
                obj._quantity.SetAsString(childNode3.InnerText);
            }

            XmlNode childNode4 = node["UnitOfMeasure"];
            if (childNode4 != null)
            {
                obj._unitOfMeasure = new QBStringType(false);
                obj._unitOfMeasure.SetAsString(childNode4.InnerText);
            }

            XmlNode childNode5 = node["Rate"];
            if (childNode5 != null)
            {
                obj._rate = new QBPriceType(false);
                obj._rate.SetAsString(childNode5.InnerText);
            }

            XmlNode childNode6 = node["ClassRef"];
            if (childNode6 != null)
            {
                obj._classRef = QBBaseRef.FromXml(childNode6);
            }

            XmlNode childNode7 = node["Amount"];
            if (childNode7 != null)
            {
                obj._amount = new QBAmountType(false);
                obj._amount.SetAsString(childNode7.InnerText);
            }

            XmlNode childNode8 = node["TaxAmount"];
            if (childNode8 != null)
            {
                obj._taxAmount = new QBAmountType(false);
                obj._taxAmount.SetAsString(childNode8.InnerText);
            }

            XmlNode childNode9 = node["InventorySiteLocationRef"];
            if (childNode9 != null)
            {
                obj._inventorySiteLocationRef = QBBaseRef.FromXml(childNode9);
            }

            XmlNode childNode10 = node["CustomerRef"];
            if (childNode10 != null)
            {
                obj._customerRef = QBBaseRef.FromXml(childNode10);
            }

            XmlNode childNode11 = node["ServiceDate"];
            if (childNode11 != null)
            {
                obj._serviceDate = new QBDateType(false);
                obj._serviceDate.SetAsString(childNode11.InnerText);
            }

            XmlNode childNode12 = node["SalesTaxCodeRef"];
            if (childNode12 != null)
            {
                obj._salesTaxCodeRef = QBBaseRef.FromXml(childNode12);
            }

            XmlNode childNode13 = node["OverrideItemAccountRef"];
            if (childNode13 != null)
            {
                obj._overrideItemAccountRef = QBBaseRef.FromXml(childNode13);
            }

            XmlNode childNode14 = node["Other1"];
            if (childNode14 != null)
            {
                obj._other1 = new QBStringType(false);
                obj._other1.SetAsString(childNode14.InnerText);
            }

            XmlNode childNode15 = node["Other2"];
            if (childNode15 != null)
            {
                obj._other2 = new QBStringType(false);
                obj._other2.SetAsString(childNode15.InnerText);
            }

            // SelectNodes with a bare name returns matching direct children in document order, so
            // DataExt entries keep their order. For example, a Desc element holding Bolts plus two
            // DataExt children yield _desc set to Bolts, a two-entry list, and every other field
            // null.
            XmlNodeList listNode0 = node.SelectNodes("DataExt");
            // With no DataExt children, the list stays null rather than empty, so ToXml writes no
            // DataExt elements.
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
