/*
 * Holds either a ClearItemsInGroup flag or a list of inventory assembly lines and converts between
 * that choice and XML, in the same shape as ORItemGroupLine. ToXml emits the flag when it is
 * non-null and reports set, followed by one ItemInventoryAssemblyLine element per entry. FromXml
 * reads the flag from the first matching child and the entries from all matching children. Both
 * members can be filled at once, and ortype then names the list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    // ORItemInventoryAssemblyLine
    // *******************************************************************

    public class ORItemInventoryAssemblyLine : IORItemInventoryAssemblyLine, IQBBase

    {
        /// <summary>
        /// Null after FromXml when the node had no ClearItemsInGroup child, which ToXml treats as
        /// nothing to write.
        /// </summary>
        private QBBoolType _clearItemsInGroup;

        private ItemInventoryAssemblyLineList _itemInventoryAssemblyLineList;

        private ENORItemInventoryAssemblyLine _orType;

        private ObjectType _type = new ObjectType(typeof (ORItemInventoryAssemblyLine));

        internal ORItemInventoryAssemblyLine(bool init)

        {
            // init false leaves both members null so FromXml fills only what the XML contains;
            // init true creates both so callers can set values through the interfaces.
            if (!init) return;
            _clearItemsInGroup = new QBBoolType(true);
            _itemInventoryAssemblyLineList = new ItemInventoryAssemblyLineList(true);
        }


        public IObjectType Type
        {
            get { return _type; }
        }

        [XmlElement("ClearItemsInGroup")]
        public IQBBoolType ClearItemsInGroup
        {
            get { return _clearItemsInGroup; }
        }

        [XmlElement("ItemInventoryAssemblyLine")]
        public IItemInventoryAssemblyLineList ItemInventoryAssemblyLineList
        {
            get { return _itemInventoryAssemblyLineList; }
        }

        public virtual ENORItemInventoryAssemblyLine ortype
        {
            get { return _orType; }
        }

        internal void ToXml(XmlNode parent)
        {
            if (_clearItemsInGroup != null && _clearItemsInGroup.IsSet())
            {
                XmlElement Valuev = parent.OwnerDocument.CreateElement("ClearItemsInGroup");
                // The ToXmlString result is applied only when non-null, but the element itself is
                // appended either way.
                string Valuex = _clearItemsInGroup.ToXmlString();
                if (Valuex != null)
                {
                    Valuev.InnerText = Valuex;
                }
                parent.AppendChild(Valuev);
            }
            ItemInventoryAssemblyLineList v = _itemInventoryAssemblyLineList;
            if (v != null)
            {
                // Entries are written in list order, the same order in which FromXml read them, so
                // a read followed by a write keeps their sequence.
                foreach (ItemInventoryAssemblyLine item in v)
                {
                    XmlElement Valuev = parent.OwnerDocument.CreateElement("ItemInventoryAssemblyLine");
                    parent.AppendChild(Valuev);
                    item.ToXml(Valuev);
                }
            }
        }

        internal static ORItemInventoryAssemblyLine FromXml(XmlNode node)
        {
            ORItemInventoryAssemblyLine obj = new ORItemInventoryAssemblyLine(false);
            XmlElement valueNode = node["ClearItemsInGroup"];
            XmlNode xmlNode = valueNode;
            // Presence alone decides here; SetAsString receives the inner text even when it is
            // empty, and what it does with that text is up to QBBoolType.
            if (valueNode != null)
            {
                obj._clearItemsInGroup = new QBBoolType(false);
                obj._clearItemsInGroup.SetAsString(xmlNode.InnerText);
                obj._orType = ENORItemInventoryAssemblyLine.oriialClearItemsInGroup;
            }
            XmlNodeList valueString = node.SelectNodes("ItemInventoryAssemblyLine");
            XmlNodeList xmlNodeList = valueString;
            // Zero matches leave the list null, not empty, so ToXml later writes no assembly line
            // elements for it.
            if ((valueString != null) && (xmlNodeList.Count > 0))
            {
                obj._itemInventoryAssemblyLineList = new ItemInventoryAssemblyLineList(false);
                foreach (XmlNode item in xmlNodeList)
                {
                    obj._itemInventoryAssemblyLineList.Add(ItemInventoryAssemblyLine.FromXml(item));
                }
                // Overrides the flag tag set above: a node with a flag and three entries ends
                // tagged oriialItemInventoryAssemblyLineList.
                obj._orType = ENORItemInventoryAssemblyLine.oriialItemInventoryAssemblyLineList;
            }
            return obj;
        }
    }
}
