/*
 * Models a request to add a discount item and converts it to and from System.Xml nodes. ToXml
 * follows three patterns. Simple values (Name, IsActive, ItemDesc, ExternalGUID) are written only
 * when their wrapper reports a value. Composite parts (BarCode and the four references) are
 * written into a detached element that is kept only if it gained children. The ORDiscountRate
 * choice writes straight into the parent. FromXml starts from an instance whose fields are all
 * null and builds each field only when its element is present, so a parsed object carries only the
 * parts found in the XML.
 */
using System;
using System.Xml;
using Ability;
using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13 {

    /// <summary>
    /// class that models XmlSchemaType `ItemDiscountAdd`
    /// </summary>
    public class ItemDiscountAdd : IItemDiscountAdd, IQBBase {

        #region Property owner backings
        private QBStringType _name;
        private BarCode _barCode;
        private QBBoolType _isActive;
        private QBBaseRef _classRef;
        private QBBaseRef _parentRef;
        private QBStringType _itemDesc;
        private QBBaseRef _salesTaxCodeRef;
        private ORDiscountRate _ordiscountRate;
        private QBBaseRef _accountRef;
        private QBGUIDType _externalGUID;
        private BSTRList _includeRetElementList;
        #endregion
        readonly ObjectType _type = new ObjectType(typeof(ItemDiscountAdd));
        /// <summary>
        /// With init true, every field gets an initialized wrapper, so callers can set values
        /// through the properties. With init false, all fields stay null for FromXml.
        /// </summary>
        internal ItemDiscountAdd(bool init)
        {
          if(!init) return;
          _name = new QBStringType(true);
          _barCode = new BarCode(true);
          _isActive = new QBBoolType(true);
          _classRef = new QBBaseRef(true);
          _parentRef = new QBBaseRef(true);
          _itemDesc = new QBStringType(true);
          _salesTaxCodeRef = new QBBaseRef(true);
          _ordiscountRate = new ORDiscountRate(true);
          _accountRef = new QBBaseRef(true);
          _externalGUID = new QBGUIDType(true);
          _includeRetElementList = new BSTRList(true);
        }
        public IObjectType Type { get { return _type; } }
        /// <summary>
        /// Type `QBStringType`
        /// </summary>
        [System.Xml.Serialization.XmlElement("Name")]
        public IQBStringType Name { get { return _name; } }

        /// <summary>
        /// Type `BarCode`, minOccurs=0
        /// </summary>
        [System.Xml.Serialization.XmlElement("BarCode")]
        public IBarCode BarCode { get { return _barCode; } }

        /// <summary>
        /// Type `QBBoolType`, minOccurs=0
        /// </summary>
        [System.Xml.Serialization.XmlElement("IsActive")]
        public IQBBoolType IsActive { get { return _isActive; } }

        /// <summary>
        /// Type `QBBaseRef`, minOccurs=0
        /// </summary>
        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef { get { return _classRef; } }

        /// <summary>
        /// Type `QBBaseRef`, minOccurs=0
        /// </summary>
        [System.Xml.Serialization.XmlElement("ParentRef")]
        public IQBBaseRef ParentRef { get { return _parentRef; } }

        /// <summary>
        /// Type `QBStringType`, minOccurs=0
        /// </summary>
        [System.Xml.Serialization.XmlElement("ItemDesc")]
        public IQBStringType ItemDesc { get { return _itemDesc; } }

        /// <summary>
        /// Type `QBBaseRef`, minOccurs=0
        /// </summary>
        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }

        /// <summary>
        /// Type `ORDiscountRateType`
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORDiscountRate")]
        public IORDiscountRate ORDiscountRate { get { return _ordiscountRate; } }

        /// <summary>
        /// Type `QBBaseRef`
        /// </summary>
        [System.Xml.Serialization.XmlElement("AccountRef")]
        public IQBBaseRef AccountRef { get { return _accountRef; } }

        /// <summary>
        /// Type `QBGUIDType`, minOccurs=0
        /// </summary>
        [System.Xml.Serialization.XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID { get { return _externalGUID; } }

        /// <summary>
        /// Type `string`, minOccurs=0, maxOccurs=unbounded
        /// </summary>
        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get{ return _includeRetElementList; } }



        internal void ToXml(System.Xml.XmlNode parent)
        {
            // Simple-value pattern: written only when set. If ToXmlString returns null, an empty
            // Name element is still appended.
            if(_name != null && _name.IsSet())
            {
                var el_Name = parent.OwnerDocument.CreateElement("Name");

                var val_Name = _name.ToXmlString();
                if(val_Name != null)
                    el_Name.InnerText = val_Name;

                parent.AppendChild(el_Name);
            }
            // Composite pattern: BarCode fills a detached element, which is appended only if it
            // has child nodes. An initialized BarCode with nothing set therefore emits nothing.
            if(_barCode != null)
            {
                System.Xml.XmlElement el_BarCode = parent.OwnerDocument.CreateElement("BarCode");
                _barCode.ToXml(el_BarCode);
                if(el_BarCode.HasChildNodes)
                    parent.AppendChild(el_BarCode);
            }
            if(_isActive != null && _isActive.IsSet())
            {
                var el_IsActive = parent.OwnerDocument.CreateElement("IsActive");

                var val_IsActive = _isActive.ToXmlString();
                if(val_IsActive != null)
                    el_IsActive.InnerText = val_IsActive;

                parent.AppendChild(el_IsActive);
            }
            // ClassRef, ParentRef, SalesTaxCodeRef and AccountRef are all written by the same
            // QBBaseRef.ToXml. Only the element name given here tells them apart.
            if(_classRef != null)
            {
                System.Xml.XmlElement el_ClassRef = parent.OwnerDocument.CreateElement("ClassRef");
                _classRef.ToXml(el_ClassRef);
                if(el_ClassRef.HasChildNodes)
                    parent.AppendChild(el_ClassRef);
            }
            if(_parentRef != null)
            {
                System.Xml.XmlElement el_ParentRef = parent.OwnerDocument.CreateElement("ParentRef");
                _parentRef.ToXml(el_ParentRef);
                if(el_ParentRef.HasChildNodes)
                    parent.AppendChild(el_ParentRef);
            }
            // ItemDesc uses the simple-value pattern, the same as Name.
            if(_itemDesc != null && _itemDesc.IsSet())
            {
                var el_ItemDesc = parent.OwnerDocument.CreateElement("ItemDesc");

                var val_ItemDesc = _itemDesc.ToXmlString();
                if(val_ItemDesc != null)
                    el_ItemDesc.InnerText = val_ItemDesc;

                parent.AppendChild(el_ItemDesc);
            }
            if(_salesTaxCodeRef != null)
            {
                System.Xml.XmlElement el_SalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                _salesTaxCodeRef.ToXml(el_SalesTaxCodeRef);
                if(el_SalesTaxCodeRef.HasChildNodes)
                    parent.AppendChild(el_SalesTaxCodeRef);
            }
            // The discount-rate choice writes its elements directly into parent. Its place between
            // SalesTaxCodeRef and AccountRef fixes where those elements appear in the output.
            _ordiscountRate?.ToXml(parent);
            if(_accountRef != null)
            {
                System.Xml.XmlElement el_AccountRef = parent.OwnerDocument.CreateElement("AccountRef");
                _accountRef.ToXml(el_AccountRef);
                if(el_AccountRef.HasChildNodes)
                    parent.AppendChild(el_AccountRef);
            }
            // ExternalGUID is written from ToXmlString only when the wrapper reports a value.
            if(_externalGUID != null && _externalGUID.IsSet())
            {
                var el_ExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");

                var val_ExternalGUID = _externalGUID.ToXmlString();
                if(val_ExternalGUID != null)
                    el_ExternalGUID.InnerText = val_ExternalGUID;

                parent.AppendChild(el_ExternalGUID);
            }
            if(_includeRetElementList != null )
            {
                foreach(string item_IncludeRetElement in _includeRetElementList)
                {
                    System.Xml.XmlElement el_IncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(el_IncludeRetElement);
                    el_IncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(item_IncludeRetElement.ToString()));
                }
            }
        }


        /// <summary>
        /// Builds an instance from the node's children. Each element is read with the node indexer,
        /// which takes the first child of that name.
        /// </summary>
        internal static ItemDiscountAdd FromXml(System.Xml.XmlNode node)
        {
            var result = new ItemDiscountAdd(false);
            var el_Name = node["Name"];
            if(el_Name != null)
            {
                result._name = new QBStringType(false);
                result._name.SetAsString(el_Name.InnerText);
            }

            var el_BarCode = node["BarCode"];
            if(el_BarCode != null)
            {
                // BarCode.FromXml receives the BarCode child element. ORDiscountRate.FromXml, by
                // contrast, receives the whole node.
                result._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(el_BarCode);
            }

            var el_IsActive = node["IsActive"];
            if(el_IsActive != null)
            {
                result._isActive = new QBBoolType(false);
                result._isActive.SetAsString(el_IsActive.InnerText);
            }

            var el_ClassRef = node["ClassRef"];
            if(el_ClassRef != null)
            {
                // All four references are parsed by QBBaseRef.FromXml from their own child
                // elements. A missing element leaves that reference null.
                result._classRef = QBBaseRef.FromXml(el_ClassRef);
            }

            var el_ParentRef = node["ParentRef"];
            if(el_ParentRef != null)
            {
                result._parentRef = QBBaseRef.FromXml(el_ParentRef);
            }

            var el_ItemDesc = node["ItemDesc"];
            if(el_ItemDesc != null)
            {
                result._itemDesc = new QBStringType(false);
                result._itemDesc.SetAsString(el_ItemDesc.InnerText);
            }

            var el_SalesTaxCodeRef = node["SalesTaxCodeRef"];
            if(el_SalesTaxCodeRef != null)
            {
                result._salesTaxCodeRef = QBBaseRef.FromXml(el_SalesTaxCodeRef);
            }

            // This call is made unconditionally, with the whole node, because the discount-rate
            // choice elements sit directly under it rather than inside a wrapper.
            result._ordiscountRate = Ability.QbfcNet.QbfcNet13.ORDiscountRate.FromXml(node);

            var el_AccountRef = node["AccountRef"];
            if(el_AccountRef != null)
            {
                result._accountRef = QBBaseRef.FromXml(el_AccountRef);
            }

            var el_ExternalGUID = node["ExternalGUID"];
            if(el_ExternalGUID != null)
            {
                result._externalGUID = new QBGUIDType(false);
                result._externalGUID.SetAsString(el_ExternalGUID.InnerText);
            }
            // A list is created only when at least one IncludeRetElement child exists. Its texts
            // are added in document order, and with none the field stays null.
            var xmlnodelist_IncludeRetElement = node.SelectNodes("IncludeRetElement");
            if(xmlnodelist_IncludeRetElement != null && xmlnodelist_IncludeRetElement.Count>0 )
            {
                result._includeRetElementList = new BSTRList(false);
                foreach(XmlNode node_IncludeRetElement in xmlnodelist_IncludeRetElement)
                {
                    result._includeRetElementList.Add(node_IncludeRetElement.InnerText);
                }
            }
            return result;
        }
    }
}
