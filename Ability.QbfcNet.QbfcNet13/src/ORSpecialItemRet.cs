/*
 * Holds one of three returned item kinds, other charge, subtotal or group, and maps it to and from
 * XML. FromXml searches the given node for each kind's child element in that order, parses any it
 * finds and overwrites ortype each time, so the last kind present decides it. ToXml writes a
 * wrapper element per non-null field in the same order and keeps it only when the field wrote
 * children into it. The init flag decides whether all three fields start allocated or all start
 * null.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    #region Object with members tracking:

    public class ORSpecialItemRet : IORSpecialItemRet, IQBBase
    {
        ItemOtherChargeRet _itemOtherChargeRet;
        ItemSubtotalRet _itemSubtotalRet;
        ItemGroupRet _itemGroupRet;

        ENORSpecialItemRet _orType;

        ObjectType _type = new ObjectType(typeof(ORSpecialItemRet));

        /// <summary>
        /// With init true all three item objects exist, so ToXml may emit three wrappers; FromXml
        /// uses false so that kinds it does not read stay null.
        /// </summary>
        internal ORSpecialItemRet(bool init)
        {
            if (!init)
                return;
            _itemOtherChargeRet = new ItemOtherChargeRet(true);
            _itemSubtotalRet = new ItemSubtotalRet(true);
            _itemGroupRet = new ItemGroupRet(true);

        }

        public IObjectType Type
        {
            get { return this._type; }
        }


        [XmlElement("ItemOtherChargeRet")]
        public IItemOtherChargeRet ItemOtherChargeRet
        {
            get { return _itemOtherChargeRet; }
        }

        [XmlElement("ItemSubtotalRet")]
        public IItemSubtotalRet ItemSubtotalRet
        {
            get { return _itemSubtotalRet; }
        }

        [XmlElement("ItemGroupRet")]
        public IItemGroupRet ItemGroupRet
        {
            get { return _itemGroupRet; }
        }

        // accessor for the current object type in the object relationship:
        public virtual ENORSpecialItemRet ortype
        {
            get { return _orType; }
        }


        internal void ToXml(XmlNode parent)
        {
            if (_itemOtherChargeRet != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("ItemOtherChargeRet");
                _itemOtherChargeRet.ToXml(child);
                // The wrapper is appended only after the item has written into it, so an item with
                // no content leaves no trace in parent.
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

            if (_itemSubtotalRet != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("ItemSubtotalRet");
                _itemSubtotalRet.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

            if (_itemGroupRet != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("ItemGroupRet");
                _itemGroupRet.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

        }

        internal static ORSpecialItemRet FromXml(XmlNode node)
        {
            ORSpecialItemRet or = new ORSpecialItemRet(false);
            // The indexer returns the first child element with this exact name, or null; any later
            // elements with the same name are ignored.
            XmlNode child = node["ItemOtherChargeRet"];
            if (child != null)
            {
                or._itemOtherChargeRet = Ability.QbfcNet.QbfcNet13.ItemOtherChargeRet.FromXml(child);
                or._orType = ENORSpecialItemRet.orsirItemOtherChargeRet;
            }

            child = node["ItemSubtotalRet"];
            if (child != null)
            {
                or._itemSubtotalRet = Ability.QbfcNet.QbfcNet13.ItemSubtotalRet.FromXml(child);
                or._orType = ENORSpecialItemRet.orsirItemSubtotalRet;
            }

            // This is the last check, so when ItemGroupRet is present ortype is the group kind
            // whatever else was found.
            child = node["ItemGroupRet"];
            if (child != null)
            {
                or._itemGroupRet = Ability.QbfcNet.QbfcNet13.ItemGroupRet.FromXml(child);
                or._orType = ENORSpecialItemRet.orsirItemGroupRet;
            }

            return or;
        }

    }


    #endregion

}
