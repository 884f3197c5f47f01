/*
 * Wraps the choice between adding a single item line and adding an item group line, and moves it
 * to and from XML. FromXml is given the alternative's own element, not its parent, and picks the
 * branch by that element's name. ToXml instead builds the wrapper element itself under the parent
 * and keeps it only when the nested object wrote children.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    // ORItemLineAdd
    // *******************************************************************

    public class ORItemLineAdd : IORItemLineAdd, IQBBase

    {
        private ItemLineAdd _itemLineAdd;

        private ItemGroupLineAdd _itemGroupLineAdd;

        /// <summary>
        /// Only FromXml sets this, so objects from the constructor keep the enum default.
        /// </summary>
        private ENORItemLineAdd _orType;

        private ObjectType _type = new ObjectType(typeof (ORItemLineAdd));

        internal ORItemLineAdd(bool init)

        {
            if (!init) return;
            _itemLineAdd = new ItemLineAdd(true);
            // Both alternatives exist at once here, and ToXml emits each one that yields content,
            // so if both receive data both appear in the output.
            _itemGroupLineAdd = new ItemGroupLineAdd(true);
        }


        public IObjectType Type
        {
            get { return _type; }
        }

        [XmlElement("ItemLineAdd")]
        public IItemLineAdd ItemLineAdd
        {
            get { return _itemLineAdd; }
        }

        [XmlElement("ItemGroupLineAdd")]
        public IItemGroupLineAdd ItemGroupLineAdd
        {
            get { return _itemGroupLineAdd; }
        }

        public virtual ENORItemLineAdd ortype
        {
            get { return _orType; }
        }

        internal void ToXml(XmlNode parent)
        {
            ItemLineAdd v = _itemLineAdd;
            if (v != null)
            {
                XmlElement Valuev = parent.OwnerDocument.CreateElement("ItemLineAdd");
                v.ToXml(Valuev);
                // Dropping an empty wrapper keeps the unused alternative from init true out of the
                // output as an empty ItemLineAdd element.
                if (Valuev.HasChildNodes)
                {
                    parent.AppendChild(Valuev);
                }
            }
            ItemGroupLineAdd w = _itemGroupLineAdd;
            if (w != null)
            {
                XmlElement Valuew = parent.OwnerDocument.CreateElement("ItemGroupLineAdd");
                w.ToXml(Valuew);
                if (Valuew.HasChildNodes)
                {
                    parent.AppendChild(Valuew);
                }
            }
        }

        internal static ORItemLineAdd FromXml(XmlNode node)
        {
            ORItemLineAdd obj = new ORItemLineAdd(false);
            if (node.Name == "ItemLineAdd")
            {
                obj._itemLineAdd = Ability.QbfcNet.QbfcNet13.ItemLineAdd.FromXml(node);
                obj._orType = ENORItemLineAdd.orilaItemLineAdd;
            }
            // For any other node name neither branch runs, and the result has both alternatives
            // null and writes nothing.
            if (node.Name == "ItemGroupLineAdd")
            {
                obj._itemGroupLineAdd = Ability.QbfcNet.QbfcNet13.ItemGroupLineAdd.FromXml(node);
                obj._orType = ENORItemLineAdd.orilaItemGroupLineAdd;
            }
            return obj;
        }
    }
}
