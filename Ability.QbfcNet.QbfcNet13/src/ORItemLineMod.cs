/*
 * Represents either an item line modification or an item group line modification and converts it
 * to and from XML. The node passed to FromXml must itself be the ItemLineMod or ItemGroupLineMod
 * element, because its Name selects which nested parser runs, and the other field stays null.
 * ToXml creates the matching wrapper element for each non-null alternative and appends it only if
 * the nested ToXml filled it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    // ORItemLineMod
    // *******************************************************************

    public class ORItemLineMod : IORItemLineMod, IQBBase

    {
        private ItemLineMod _itemLineMod;

        private ItemGroupLineMod _itemGroupLineMod;

        /// <summary>
        /// Reports which alternative FromXml parsed; nothing here updates it afterwards, so it does
        /// not follow later changes to the alternatives.
        /// </summary>
        private ENORItemLineMod _orType;

        private ObjectType _type = new ObjectType(typeof (ORItemLineMod));

        internal ORItemLineMod(bool init)

        {
            // With init false the early return leaves both fields null, which lets FromXml
            // populate only the parsed alternative so the other writes nothing.
            if (!init) return;
            _itemLineMod = new ItemLineMod(true);
            _itemGroupLineMod = new ItemGroupLineMod(true);
        }


        public IObjectType Type
        {
            get { return _type; }
        }

        [XmlElement("ItemLineMod")]
        public IItemLineMod ItemLineMod
        {
            get { return _itemLineMod; }
        }

        [XmlElement("ItemGroupLineMod")]
        public IItemGroupLineMod ItemGroupLineMod
        {
            get { return _itemGroupLineMod; }
        }

        public virtual ENORItemLineMod ortype
        {
            get { return _orType; }
        }

        internal void ToXml(XmlNode parent)
        {
            ItemLineMod v = _itemLineMod;
            if (v != null)
            {
                XmlElement Valuev = parent.OwnerDocument.CreateElement("ItemLineMod");
                v.ToXml(Valuev);
                // Attributes are not child nodes, so a nested ToXml that set only attributes would
                // still have its wrapper dropped.
                if (Valuev.HasChildNodes)
                {
                    parent.AppendChild(Valuev);
                }
            }
            ItemGroupLineMod w = _itemGroupLineMod;
            if (w != null)
            {
                XmlElement Valuew = parent.OwnerDocument.CreateElement("ItemGroupLineMod");
                w.ToXml(Valuew);
                if (Valuew.HasChildNodes)
                {
                    parent.AppendChild(Valuew);
                }
            }
        }

        internal static ORItemLineMod FromXml(XmlNode node)
        {
            ORItemLineMod obj = new ORItemLineMod(false);
            if (node.Name == "ItemLineMod")
            {
                obj._itemLineMod = Ability.QbfcNet.QbfcNet13.ItemLineMod.FromXml(node);
                obj._orType = ENORItemLineMod.orilmItemLineMod;
            }
            // An ItemGroupLineMod node gives orilmItemGroupLineMod and leaves _itemLineMod null,
            // so ToXml writes only the group element.
            if (node.Name == "ItemGroupLineMod")
            {
                obj._itemGroupLineMod = Ability.QbfcNet.QbfcNet13.ItemGroupLineMod.FromXml(node);
                obj._orType = ENORItemLineMod.orilmItemGroupLineMod;
            }
            return obj;
        }
    }
}
