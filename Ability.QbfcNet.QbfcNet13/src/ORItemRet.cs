/*
 * Carries one item record from a response, which can be any of twelve item kinds such as service,
 * inventory, discount, sales tax or group, and converts it to and from XML. FromXml receives the
 * item's own element and compares its Name against each kind in turn, so at most one field is
 * parsed, ortype records which, and every other field stays null. ToXml visits the twelve fields
 * in a fixed order, wrapping each non-null one in an element named for its kind and keeping the
 * wrapper only when the nested ToXml produced children. ORItemRetList.Append creates these with
 * init true, so such objects hold all twelve kinds at once.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    // ORItemRet
    // *******************************************************************

    public class ORItemRet : IORItemRet, IQBBase

    {
        /// <summary>
        /// After FromXml at most one of the twelve fields below is non-null, while init true fills
        /// every one of them with a fresh object.
        /// </summary>
        private ItemServiceRet _itemServiceRet;

        private ItemNonInventoryRet _itemNonInventoryRet;

        private ItemOtherChargeRet _itemOtherChargeRet;

        private ItemInventoryRet _itemInventoryRet;

        private ItemInventoryAssemblyRet _itemInventoryAssemblyRet;

        private ItemFixedAssetRet _itemFixedAssetRet;

        private ItemSubtotalRet _itemSubtotalRet;

        private ItemDiscountRet _itemDiscountRet;

        private ItemPaymentRet _itemPaymentRet;

        private ItemSalesTaxRet _itemSalesTaxRet;

        private ItemSalesTaxGroupRet _itemSalesTaxGroupRet;

        private ItemGroupRet _itemGroupRet;

        /// <summary>
        /// Set only by FromXml to the matched kind; otherwise it keeps the enum default, which need
        /// not match any populated field.
        /// </summary>
        private ENORItemRet _orType;

        private ObjectType _type = new ObjectType(typeof (ORItemRet));

        internal ORItemRet(bool init)

        {
            // The early return keeps all twelve fields null for FromXml, which then assigns only
            // the one it recognises.
            if (!init) return;
            _itemServiceRet = new ItemServiceRet(true);
            _itemNonInventoryRet = new ItemNonInventoryRet(true);
            _itemOtherChargeRet = new ItemOtherChargeRet(true);
            _itemInventoryRet = new ItemInventoryRet(true);
            _itemInventoryAssemblyRet = new ItemInventoryAssemblyRet(true);
            _itemFixedAssetRet = new ItemFixedAssetRet(true);
            _itemSubtotalRet = new ItemSubtotalRet(true);
            _itemDiscountRet = new ItemDiscountRet(true);
            _itemPaymentRet = new ItemPaymentRet(true);
            _itemSalesTaxRet = new ItemSalesTaxRet(true);
            _itemSalesTaxGroupRet = new ItemSalesTaxGroupRet(true);
            _itemGroupRet = new ItemGroupRet(true);
        }


        /// <summary>
        /// The type descriptor is built per instance from typeof(ORItemRet) and never replaced.
        /// </summary>
        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Each getter returns its field through the interface as it stands, so it gives null for
        /// every kind FromXml did not parse.
        /// </summary>
        [XmlElement("ItemServiceRet")]
        public IItemServiceRet ItemServiceRet
        {
            get { return _itemServiceRet; }
        }

        [XmlElement("ItemNonInventoryRet")]
        public IItemNonInventoryRet ItemNonInventoryRet
        {
            get { return _itemNonInventoryRet; }
        }

        [XmlElement("ItemOtherChargeRet")]
        public IItemOtherChargeRet ItemOtherChargeRet
        {
            get { return _itemOtherChargeRet; }
        }

        [XmlElement("ItemInventoryRet")]
        public IItemInventoryRet ItemInventoryRet
        {
            get { return _itemInventoryRet; }
        }

        [XmlElement("ItemInventoryAssemblyRet")]
        public IItemInventoryAssemblyRet ItemInventoryAssemblyRet
        {
            get { return _itemInventoryAssemblyRet; }
        }

        [XmlElement("ItemFixedAssetRet")]
        public IItemFixedAssetRet ItemFixedAssetRet
        {
            get { return _itemFixedAssetRet; }
        }

        [XmlElement("ItemSubtotalRet")]
        public IItemSubtotalRet ItemSubtotalRet
        {
            get { return _itemSubtotalRet; }
        }

        [XmlElement("ItemDiscountRet")]
        public IItemDiscountRet ItemDiscountRet
        {
            get { return _itemDiscountRet; }
        }

        [XmlElement("ItemPaymentRet")]
        public IItemPaymentRet ItemPaymentRet
        {
            get { return _itemPaymentRet; }
        }

        [XmlElement("ItemSalesTaxRet")]
        public IItemSalesTaxRet ItemSalesTaxRet
        {
            get { return _itemSalesTaxRet; }
        }

        [XmlElement("ItemSalesTaxGroupRet")]
        public IItemSalesTaxGroupRet ItemSalesTaxGroupRet
        {
            get { return _itemSalesTaxGroupRet; }
        }

        [XmlElement("ItemGroupRet")]
        public IItemGroupRet ItemGroupRet
        {
            get { return _itemGroupRet; }
        }

        public virtual ENORItemRet ortype
        {
            get { return _orType; }
        }

        internal void ToXml(XmlNode parent)
        {
            // Output order follows this fixed sequence of fields, not the order in which data was
            // added, so two populated kinds always serialize in the sequence written here.
            ItemServiceRet v = _itemServiceRet;
            if (v != null)
            {
                XmlElement Valuev = parent.OwnerDocument.CreateElement("ItemServiceRet");
                v.ToXml(Valuev);
                // The wrapper is appended only when the nested ToXml added children, so a kind
                // that writes nothing leaves no empty element behind.
                if (Valuev.HasChildNodes)
                {
                    parent.AppendChild(Valuev);
                }
            }
            ItemNonInventoryRet w = _itemNonInventoryRet;
            if (w != null)
            {
                XmlElement Valuew = parent.OwnerDocument.CreateElement("ItemNonInventoryRet");
                w.ToXml(Valuew);
                if (Valuew.HasChildNodes)
                {
                    parent.AppendChild(Valuew);
                }
            }
            ItemOtherChargeRet x = _itemOtherChargeRet;
            if (x != null)
            {
                XmlElement Valuex = parent.OwnerDocument.CreateElement("ItemOtherChargeRet");
                x.ToXml(Valuex);
                if (Valuex.HasChildNodes)
                {
                    parent.AppendChild(Valuex);
                }
            }
            ItemInventoryRet y = _itemInventoryRet;
            if (y != null)
            {
                XmlElement Valuey = parent.OwnerDocument.CreateElement("ItemInventoryRet");
                y.ToXml(Valuey);
                if (Valuey.HasChildNodes)
                {
                    parent.AppendChild(Valuey);
                }
            }
            ItemInventoryAssemblyRet iiar = _itemInventoryAssemblyRet;
            if (iiar != null)
            {
                XmlElement Valueiiar = parent.OwnerDocument.CreateElement("ItemInventoryAssemblyRet");
                iiar.ToXml(Valueiiar);
                if (Valueiiar.HasChildNodes)
                {
                    parent.AppendChild(Valueiiar);
                }
            }
            ItemFixedAssetRet fi = _itemFixedAssetRet;
            if (fi != null)
            {
                XmlElement Valuefi = parent.OwnerDocument.CreateElement("ItemFixedAssetRet");
                fi.ToXml(Valuefi);
                if (Valuefi.HasChildNodes)
                {
                    parent.AppendChild(Valuefi);
                }
            }
            ItemSubtotalRet st = _itemSubtotalRet;
            if (st != null)
            {
                XmlElement Valuest = parent.OwnerDocument.CreateElement("ItemSubtotalRet");
                st.ToXml(Valuest);
                if (Valuest.HasChildNodes)
                {
                    parent.AppendChild(Valuest);
                }
            }
            // The discount and payment kinds use the same conditional wrapper, so each contributes
            // at most one element to parent.
            ItemDiscountRet id = _itemDiscountRet;
            if (id != null)
            {
                XmlElement Valueid = parent.OwnerDocument.CreateElement("ItemDiscountRet");
                id.ToXml(Valueid);
                if (Valueid.HasChildNodes)
                {
                    parent.AppendChild(Valueid);
                }
            }
            ItemPaymentRet ip = _itemPaymentRet;
            if (ip != null)
            {
                XmlElement Valueip = parent.OwnerDocument.CreateElement("ItemPaymentRet");
                ip.ToXml(Valueip);
                if (Valueip.HasChildNodes)
                {
                    parent.AppendChild(Valueip);
                }
            }
            ItemSalesTaxRet istr = _itemSalesTaxRet;
            if (istr != null)
            {
                XmlElement Valueistr = parent.OwnerDocument.CreateElement("ItemSalesTaxRet");
                istr.ToXml(Valueistr);
                if (Valueistr.HasChildNodes)
                {
                    parent.AppendChild(Valueistr);
                }
            }
            ItemSalesTaxGroupRet istgr = _itemSalesTaxGroupRet;
            if (istgr != null)
            {
                XmlElement Valueistgr = parent.OwnerDocument.CreateElement("ItemSalesTaxGroupRet");
                istgr.ToXml(Valueistgr);
                if (Valueistgr.HasChildNodes)
                {
                    parent.AppendChild(Valueistgr);
                }
            }
            // The group kind is the last block, so when it has content ItemGroupRet is the final
            // element appended by this method.
            ItemGroupRet gr = _itemGroupRet;
            if (gr != null)
            {
                XmlElement Valuegr = parent.OwnerDocument.CreateElement("ItemGroupRet");
                gr.ToXml(Valuegr);
                if (Valuegr.HasChildNodes)
                {
                    parent.AppendChild(Valuegr);
                }
            }
        }

        /// <summary>
        /// Expects the item element itself, not a container holding several items.
        /// </summary>
        internal static ORItemRet FromXml(XmlNode node)
        {
            ORItemRet obj = new ORItemRet(false);
            // Each test compares the node's qualified name exactly, so a prefixed or differently
            // cased element matches no kind and the returned object is empty.
            if (node.Name == "ItemServiceRet")
            {
                obj._itemServiceRet = Ability.QbfcNet.QbfcNet13.ItemServiceRet.FromXml(node);
                obj._orType = ENORItemRet.orirItemServiceRet;
            }
            // These are independent ifs rather than else-ifs, but because all twelve names are
            // distinct at most one body runs.
            if (node.Name == "ItemNonInventoryRet")
            {
                obj._itemNonInventoryRet = Zenlenix.QbfcNet.QbfcNet13.ItemNonInventoryRet.FromXml(node);
                obj._orType = ENORItemRet.orirItemNonInventoryRet;
            }
            if (node.Name == "ItemOtherChargeRet")
            {
                obj._itemOtherChargeRet = Ability.QbfcNet.QbfcNet13.ItemOtherChargeRet.FromXml(node);
                obj._orType = ENORItemRet.orirItemOtherChargeRet;
            }
            // ItemInventoryRet and ItemInventoryAssemblyRet are separate exact comparisons, so the
            // shorter name never matches the longer element.
            if (node.Name == "ItemInventoryRet")
            {
                obj._itemInventoryRet = Ability.QbfcNet.QbfcNet13.ItemInventoryRet.FromXml(node);
                obj._orType = ENORItemRet.orirItemInventoryRet;
            }
            if (node.Name == "ItemInventoryAssemblyRet")
            {
                obj._itemInventoryAssemblyRet = Ability.QbfcNet.QbfcNet13.ItemInventoryAssemblyRet.FromXml(node);
                obj._orType = ENORItemRet.orirItemInventoryAssemblyRet;
            }
            if (node.Name == "ItemFixedAssetRet")
            {
                obj._itemFixedAssetRet = Ability.QbfcNet.QbfcNet13.ItemFixedAssetRet.FromXml(node);
                obj._orType = ENORItemRet.orirItemFixedAssetRet;
            }
            if (node.Name == "ItemSubtotalRet")
            {
                obj._itemSubtotalRet = Ability.QbfcNet.QbfcNet13.ItemSubtotalRet.FromXml(node);
                obj._orType = ENORItemRet.orirItemSubtotalRet;
            }
            if (node.Name == "ItemDiscountRet")
            {
                obj._itemDiscountRet = Ability.QbfcNet.QbfcNet13.ItemDiscountRet.FromXml(node);
                obj._orType = ENORItemRet.orirItemDiscountRet;
            }
            if (node.Name == "ItemPaymentRet")
            {
                obj._itemPaymentRet = Ability.QbfcNet.QbfcNet13.ItemPaymentRet.FromXml(node);
                obj._orType = ENORItemRet.orirItemPaymentRet;
            }
            // Likewise, ItemSalesTaxRet and ItemSalesTaxGroupRet are told apart only by full-name
            // equality.
            if (node.Name == "ItemSalesTaxRet")
            {
                obj._itemSalesTaxRet = Ability.QbfcNet.QbfcNet13.ItemSalesTaxRet.FromXml(node);
                obj._orType = ENORItemRet.orirItemSalesTaxRet;
            }
            if (node.Name == "ItemSalesTaxGroupRet")
            {
                obj._itemSalesTaxGroupRet = Ability.QbfcNet.QbfcNet13.ItemSalesTaxGroupRet.FromXml(node);
                obj._orType = ENORItemRet.orirItemSalesTaxGroupRet;
            }
            // Example: a node named ItemGroupRet fails every earlier test, fills _itemGroupRet
            // here, and ortype becomes orirItemGroupRet.
            if (node.Name == "ItemGroupRet")
            {
                obj._itemGroupRet = Ability.QbfcNet.QbfcNet13.ItemGroupRet.FromXml(node);
                obj._orType = ENORItemRet.orirItemGroupRet;
            }
            // The result is never null, even for an unknown node name; its null fields show that
            // nothing was read.
            return obj;
        }
    }
}
