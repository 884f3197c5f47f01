/*
 * Models a request to add a payment item and converts it to and from XML. Callers create it with
 * init true, fill the holders through the getters and call ToXml. ToXml emits child elements in a
 * fixed order: Name, BarCode, IsActive, ClassRef, ItemDesc, DepositToAccountRef, PaymentMethodRef
 * and ExternalGUID, then the IncludeRetElement entries. Simple values appear only when their
 * holder reports IsSet, and nested structures appear only when they produced child nodes, so
 * unfilled parts vanish from the output. FromXml builds an uninitialised instance and creates a
 * holder only for each element it finds, leaving the rest null.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemPaymentAdd
        : IItemPaymentAdd
    {
        private ObjectType _type = new ObjectType(typeof(ItemPaymentAdd));

    
        /// <summary>
        /// Each field is either null or a holder. For the scalar holders, IsSet decides whether
        /// ToXml emits them. BarCode and the Ref fields are structures with their own ToXml and
        /// FromXml.
        /// </summary>
        private QBStringType _name;
        private BarCode _barCode;
        private QBBoolType _isActive;
        private QBBaseRef _classRef;
        private QBStringType _itemDesc;
        private QBBaseRef _depositToAccountRef;
        private QBBaseRef _paymentMethodRef;
        private QBGUIDType _externalGUID;
        private BSTRList _includeRetElementList;

    
        /// <summary>
        /// With init true every field gets an empty holder, so the getters can be used to set
        /// values at once. With init false all fields stay null for FromXml, which fills only what
        /// the XML contains, and ToXml then skips the nulls.
        /// </summary>
        internal ItemPaymentAdd(bool init)
            :base()
        {
            if(init)
            {
                _name = new QBStringType(true);
                _barCode = new BarCode(true);
                _isActive = new QBBoolType(true);
                _classRef = new QBBaseRef(true);
                _itemDesc = new QBStringType(true);
                _depositToAccountRef = new QBBaseRef(true);
                _paymentMethodRef = new QBBaseRef(true);
                _externalGUID = new QBGUIDType(true);
                _includeRetElementList = new BSTRList(true);
            }
        }

    
        public IObjectType Type 
        {
            get
            {
                return _type;
            }
        }

    
        [XmlElement("Name")]
        public IQBStringType Name
        {
            get
            {
                return _name;
            }
        }

    
        [XmlElement("BarCode")]
        public IBarCode BarCode
        {
            get
            {
                return _barCode;
            }
        }

    
        [XmlElement("IsActive")]
        public IQBBoolType IsActive
        {
            get
            {
                return _isActive;
            }
        }

    
        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get
            {
                return _classRef;
            }
        }

    
        [XmlElement("ItemDesc")]
        public IQBStringType ItemDesc
        {
            get
            {
                return _itemDesc;
            }
        }

    
        [XmlElement("DepositToAccountRef")]
        public IQBBaseRef DepositToAccountRef
        {
            get
            {
                return _depositToAccountRef;
            }
        }

    
        [XmlElement("PaymentMethodRef")]
        public IQBBaseRef PaymentMethodRef
        {
            get
            {
                return _paymentMethodRef;
            }
        }

    
        [XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID
        {
            get
            {
                return _externalGUID;
            }
        }

    
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get
            {
                return _includeRetElementList;
            }
        }
        
        /// <summary>
        /// Builds the request body directly under parent, in the fixed element order. Every node
        /// comes from parent.OwnerDocument, so parent must belong to a document.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A scalar is written only when its holder exists and IsSet is true. If ToXmlString
            // then returns null, the element is still added, just with no text.
            if(_name != null && _name.IsSet())
            {
                XmlElement nameElement = parent.OwnerDocument.CreateElement("Name");
                string value = _name.ToXmlString();
                if (value != null)
                {
                    nameElement.InnerText = value;
                }
                parent.AppendChild(nameElement);
            }


            // Nested values are rendered into a detached element first and attached only if that
            // produced children, so an initialised but unfilled BarCode leaves no trace. The same
            // pattern repeats for the three Ref fields below.
            if (_barCode != null)
            {
                XmlElement barCodeElement = parent.OwnerDocument.CreateElement("BarCode");
                BarCode o = _barCode as BarCode;
                o.ToXml(barCodeElement);
               if(barCodeElement.HasChildNodes)
               {
                     parent.AppendChild(barCodeElement);
               }
            }


            // Same rule as Name: IsActive appears only if set, holding the holder's ToXmlString
            // text.
            if(_isActive != null && _isActive.IsSet())
            {
                XmlElement isActiveElement = parent.OwnerDocument.CreateElement("IsActive");
                string value = _isActive.ToXmlString();
                if (value != null)
                {
                    isActiveElement.InnerText = value;
                }
                parent.AppendChild(isActiveElement);
            }


            if (_classRef != null)
            {
                XmlElement classRefElement = parent.OwnerDocument.CreateElement("ClassRef");
                QBBaseRef o = _classRef as QBBaseRef;
                o.ToXml(classRefElement);
               if(classRefElement.HasChildNodes)
               {
                     parent.AppendChild(classRefElement);
               }
            }


            if(_itemDesc != null && _itemDesc.IsSet())
            {
                XmlElement itemDescElement = parent.OwnerDocument.CreateElement("ItemDesc");
                string value = _itemDesc.ToXmlString();
                if (value != null)
                {
                    itemDescElement.InnerText = value;
                }
                parent.AppendChild(itemDescElement);
            }


            if (_depositToAccountRef != null)
            {
                XmlElement depositToAccountRefElement = parent.OwnerDocument.CreateElement("DepositToAccountRef");
                QBBaseRef o = _depositToAccountRef as QBBaseRef;
                o.ToXml(depositToAccountRefElement);
               if(depositToAccountRefElement.HasChildNodes)
               {
                     parent.AppendChild(depositToAccountRefElement);
               }
            }


            if (_paymentMethodRef != null)
            {
                XmlElement paymentMethodRefElement = parent.OwnerDocument.CreateElement("PaymentMethodRef");
                QBBaseRef o = _paymentMethodRef as QBBaseRef;
                o.ToXml(paymentMethodRefElement);
               if(paymentMethodRefElement.HasChildNodes)
               {
                     parent.AppendChild(paymentMethodRefElement);
               }
            }


            // ExternalGUID follows the same scalar rule as Name and is written after all the
            // references.
            if(_externalGUID != null && _externalGUID.IsSet())
            {
                XmlElement externalGUIDElement = parent.OwnerDocument.CreateElement("ExternalGUID");
                string value = _externalGUID.ToXmlString();
                if (value != null)
                {
                    externalGUIDElement.InnerText = value;
                }
                parent.AppendChild(externalGUIDElement);
            }


            if (_includeRetElementList != null)
            {
                foreach (string element in _includeRetElementList)
                {
                    XmlElement includeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(includeRetElement);
                    includeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(element.ToString()));
                }
            }
        }

    
        /// <summary>
        /// Each single-valued child is found with the element indexer, which returns the first
        /// direct child of that name. Duplicates after the first are therefore ignored, and element
        /// order in the input does not matter.
        /// </summary>
        internal static ItemPaymentAdd FromXml(XmlNode node)
        {
            ItemPaymentAdd qbRequest = new ItemPaymentAdd(false);
            // Scratch reference for whichever element is being read; it carries nothing from one
            // step to the next.
            XmlNode nodeTemp;


            // A present Name element always yields a holder, even one with no text, because its
            // InnerText is passed to SetAsString directly. An absent Name leaves the field null.
            XmlElement nameElement = node["Name"];
            if (nameElement != null)
            {
                nodeTemp = nameElement;
                qbRequest._name = new QBStringType(false);
                qbRequest._name.SetAsString(nodeTemp.InnerText);
            }


            // Nested parts are handed to their own FromXml along with the child element, so
            // BarCode's parsing and defaults are decided there.
            XmlElement barCodeElement = node["BarCode"];
            if (barCodeElement != null)
            {
                nodeTemp = barCodeElement;
                qbRequest._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(nodeTemp);
            }


            XmlElement isActiveElement = node["IsActive"];
            if (isActiveElement != null)
            {
                nodeTemp = isActiveElement;
                qbRequest._isActive = new QBBoolType(false);
                qbRequest._isActive.SetAsString(nodeTemp.InnerText);
            }


            // The three references share QBBaseRef.FromXml; the element name alone decides which
            // field receives the result.
            XmlElement classRefElement = node["ClassRef"];
            if (classRefElement != null)
            {
                nodeTemp = classRefElement;
                qbRequest._classRef = QBBaseRef.FromXml(nodeTemp);
            }


            XmlElement itemDescElement = node["ItemDesc"];
            if (itemDescElement != null)
            {
                nodeTemp = itemDescElement;
                qbRequest._itemDesc = new QBStringType(false);
                qbRequest._itemDesc.SetAsString(nodeTemp.InnerText);
            }


            XmlElement depositToAccountRefElement = node["DepositToAccountRef"];
            if (depositToAccountRefElement != null)
            {
                nodeTemp = depositToAccountRefElement;
                qbRequest._depositToAccountRef = QBBaseRef.FromXml(nodeTemp);
            }


            XmlElement paymentMethodRefElement = node["PaymentMethodRef"];
            if (paymentMethodRefElement != null)
            {
                nodeTemp = paymentMethodRefElement;
                qbRequest._paymentMethodRef = QBBaseRef.FromXml(nodeTemp);
            }


            // The ExternalGUID text is passed to SetAsString unchanged; how it is interpreted is
            // up to QBGUIDType.
            XmlElement externalGUIDElement = node["ExternalGUID"];
            if (externalGUIDElement != null)
            {
                nodeTemp = externalGUIDElement;
                qbRequest._externalGUID = new QBGUIDType(false);
                qbRequest._externalGUID.SetAsString(nodeTemp.InnerText);
            }


            // Repeated IncludeRetElement children become a list, in document order, only when at
            // least one exists; otherwise the field stays null.
            XmlNodeList includeRetElementNodes = node.SelectNodes("IncludeRetElement");
            if (includeRetElementNodes != null && includeRetElementNodes.Count > 0)
            {
                qbRequest._includeRetElementList = new BSTRList(false);
                foreach(XmlNode item in includeRetElementNodes)
                {
                    qbRequest._includeRetElementList.Add(item.InnerText);
                }
            }


            return qbRequest;
        }
    }
}
