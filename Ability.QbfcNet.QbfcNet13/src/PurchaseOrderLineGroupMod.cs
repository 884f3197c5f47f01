/*
 * Holds the changes to one item-group line of a purchase order, including a nested list of line
 * changes, and converts them to and from XML. The init constructor gives every field an empty
 * wrapper. FromXml starts from all-null fields, fills only those present in the source element,
 * and passes each PurchaseOrderLineMod child to PurchaseOrderLineMod.FromXml. ToXml writes set
 * fields in a fixed order, lets TxnLineID fall back to a useMacro attribute, and then gives each
 * nested entry its own element to fill.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Modifying Purchase Order Group Lines
    /// </summary>
    public class PurchaseOrderLineGroupMod : IPurchaseOrderLineGroupMod, IQBBase
    {
        /// <summary>
        /// TxnLineID is written either as a value or, when only a macro reference is set, as an
        /// empty element carrying useMacro.
        /// </summary>
        private QBIDType _txnLineID;
        private QBBaseRef _itemGroupRef;
        private QBQuanType _quantity;
        private QBStringType _unitOfMeasure;
        private QBBaseRef _overrideUOMSetRef;
        /// <summary>
        /// Holds the nested line changes. Each entry serializes as its own PurchaseOrderLineMod
        /// element under this group.
        /// </summary>
        private PurchaseOrderLineModList _purchaseOrderLineModList;

        private ObjectType _type = new ObjectType(typeof(PurchaseOrderLineGroupMod));

        #region IPurchaseOrderLineGroupMod Members

        /// <summary>
        /// With init true, every field gets a fresh wrapper, including an empty nested list. With
        /// init false, as FromXml uses, all of them stay null.
        /// </summary>
        internal PurchaseOrderLineGroupMod(bool init)
        {
            if (init)
            {
                _txnLineID = new QBIDType(true);
                _itemGroupRef = new QBBaseRef(true);
                _quantity = new QBQuanType(true);
                _unitOfMeasure = new QBStringType(true);
                _overrideUOMSetRef = new QBBaseRef(true);
                _purchaseOrderLineModList = new PurchaseOrderLineModList(true);
            }
        }

        public IObjectType Type
        {
            get { return  _type; }
        }

        [XmlElement("TxnLineID")]
        public IQBIDType TxnLineID
        {
            get { return _txnLineID; }
        }

        [XmlElement("ItemGroupRef")]
        public IQBBaseRef ItemGroupRef
        {
            get { return _itemGroupRef; }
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

        [XmlElement("OverrideUOMSetRef")]
        public IQBBaseRef OverrideUOMSetRef
        {
            get { return _overrideUOMSetRef; }
        }

        [XmlElement("PurchaseOrderLineMod")]
        public IPurchaseOrderLineModList PurchaseOrderLineModList
        {
            get { return _purchaseOrderLineModList; }
        }


        #endregion

        #region internal methods
        /// <summary>
        /// Appends children to parent in statement order. Parent must belong to a document, since
        /// its OwnerDocument creates every node.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            // A set value takes precedence. The macro branch runs only when no value is set.
            if (_txnLineID != null && _txnLineID.IsSet())
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("TxnLineID");

                string setXmlString = _txnLineID.ToXmlString();
                if (setXmlString != null)
                {
                    subNode.InnerText = setXmlString;
                }
 
                parent.AppendChild(subNode);
            }
            else if (_txnLineID != null && _txnLineID.IsSetUseMacro())
            {
                // With only a macro set, the element has no text and carries a useMacro attribute
                // holding the value from GetValueUseMacro.
                XmlElement subNode = parent.OwnerDocument.CreateElement("TxnLineID");
                parent.AppendChild(subNode);
                
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("useMacro");
                subNode.Attributes.Append(attr);
                attr.Value = _txnLineID.GetValueUseMacro();
            }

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

            // Attached only if the reference wrote children into the detached element, as with
            // ItemGroupRef.
            QBBaseRef _overrideUOMSetRef_ = _overrideUOMSetRef;
            if (_overrideUOMSetRef_ != null)
            {
                XmlElement subNode = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
                _overrideUOMSetRef_.ToXml(subNode);

                if (subNode.HasChildNodes)
                {
                    parent.AppendChild(subNode);
                }
            }

            // Each nested change gets an element that is attached before its own ToXml fills it.
            // Entries therefore appear in list order, and an entry that writes nothing still
            // leaves an empty element.
            PurchaseOrderLineModList _purchaseOrderLineModList_ = _purchaseOrderLineModList;
            if (_purchaseOrderLineModList_ != null)
            {
                foreach(PurchaseOrderLineMod purchaseorderlinemod in _purchaseOrderLineModList_)
                {
                    XmlElement subNode = parent.OwnerDocument.CreateElement("PurchaseOrderLineMod");
                    parent.AppendChild(subNode);
                    purchaseorderlinemod.ToXml(subNode);
                }
            }

        }
        #endregion

 
        #region Static constructors

        internal static PurchaseOrderLineGroupMod FromXml(XmlNode node)
        {
            PurchaseOrderLineGroupMod obj = new PurchaseOrderLineGroupMod(false);

            // Only the element's text is read here, not a useMacro attribute on it. An element
            // that carries only useMacro therefore yields a wrapper set from empty text.
            XmlNode childNode0 = node["TxnLineID"];
            if (childNode0 != null)
            {
                obj._txnLineID = new QBIDType(false);
                obj._txnLineID.SetAsString(childNode0.InnerText);
            }

            XmlNode childNode1 = node["ItemGroupRef"];
            if (childNode1 != null)
            {
                obj._itemGroupRef = QBBaseRef.FromXml(childNode1);
            }

            XmlNode childNode2 = node["Quantity"];
            if (childNode2 != null)
            {
                obj._quantity = new QBQuanType(false);
                obj._quantity.SetAsString(childNode2.InnerText);
            }

            XmlNode childNode3 = node["UnitOfMeasure"];
            if (childNode3 != null)
            {
                obj._unitOfMeasure = new QBStringType(false);
                obj._unitOfMeasure.SetAsString(childNode3.InnerText);
            }

            XmlNode childNode4 = node["OverrideUOMSetRef"];
            if (childNode4 != null)
            {
                obj._overrideUOMSetRef = QBBaseRef.FromXml(childNode4);
            }

            // Nested changes are read in document order. With none present, the list stays null
            // and ToXml writes no PurchaseOrderLineMod elements.
            XmlNodeList listNode0 = node.SelectNodes("PurchaseOrderLineMod");
            if (listNode0 != null && listNode0.Count > 0)
            {
                obj._purchaseOrderLineModList = new PurchaseOrderLineModList(false);

                foreach (XmlNode childNode in listNode0)
                {
                    obj._purchaseOrderLineModList.Add(PurchaseOrderLineMod.FromXml(childNode));
                }
            }

            return obj;
        }


        #endregion
    }
}
