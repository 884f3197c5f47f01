/*
 * Holds one side of a choice for item group lines and converts it to and from XML: either a
 * ClearItemsInGroup flag or a list of group lines. ToXml writes the flag only when it exists and
 * reports itself set, then one ItemGroupLine element per list entry, each filled by the entry's
 * own ToXml. FromXml reads the first ClearItemsInGroup child and all ItemGroupLine children of the
 * given node. ortype ends on the list kind when any entries exist, and otherwise on the flag kind
 * if the flag was present.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    // ORItemGroupLine
    // *******************************************************************

    public class ORItemGroupLine : IORItemGroupLine, IQBBase

    {
        private QBBoolType _clearItemsInGroup;

        private ItemGroupLineList _itemGroupLineList;

        /// <summary>
        /// Keeps the enum's default when FromXml found neither child, or when the object came from
        /// the constructor.
        /// </summary>
        private ENORItemGroupLine _orType;

        private ObjectType _type = new ObjectType(typeof (ORItemGroupLine));

        internal ORItemGroupLine(bool init)

        {
            if (!init) return;
            _clearItemsInGroup = new QBBoolType(true);
            _itemGroupLineList = new ItemGroupLineList(true);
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

        [XmlElement("ItemGroupLine")]
        public IItemGroupLineList ItemGroupLineList
        {
            get { return _itemGroupLineList; }
        }

        public virtual ENORItemGroupLine ortype
        {
            get { return _orType; }
        }

        internal void ToXml(XmlNode parent)
        {
            // A flag that exists but does not report IsSet is skipped, so the one created by init
            // true writes nothing until it reports set.
            if (_clearItemsInGroup != null && _clearItemsInGroup.IsSet())
            {
                XmlElement Valuev = parent.OwnerDocument.CreateElement("ClearItemsInGroup");
                string Valuex = _clearItemsInGroup.ToXmlString();
                // A null string still leaves an empty ClearItemsInGroup element in the output,
                // because the append below sits outside this check.
                if (Valuex != null)
                {
                    Valuev.InnerText = Valuex;
                }
                parent.AppendChild(Valuev);
            }
            ItemGroupLineList v = _itemGroupLineList;
            if (v != null)
            {
                // Unlike the flag, each ItemGroupLine element is appended before its content is
                // written, so an entry that writes nothing still yields an empty element.
                foreach (ItemGroupLine item in v)
                {
                    XmlElement Valuev = parent.OwnerDocument.CreateElement("ItemGroupLine");
                    parent.AppendChild(Valuev);
                    item.ToXml(Valuev);
                }
            }
        }

        internal static ORItemGroupLine FromXml(XmlNode node)
        {
            ORItemGroupLine obj = new ORItemGroupLine(false);
            // The string indexer returns the first child element with this name, so later
            // duplicates are ignored.
            XmlElement valueNode = node["ClearItemsInGroup"];
            XmlNode xmlNode = valueNode;
            // The flag stays null when absent, and ToXml skips it.
            if (valueNode != null)
            {
                obj._clearItemsInGroup = new QBBoolType(false);
                obj._clearItemsInGroup.SetAsString(xmlNode.InnerText);
                obj._orType = ENORItemGroupLine.origlClearItemsInGroup;
            }
            XmlNodeList valueString = node.SelectNodes("ItemGroupLine");
            XmlNodeList xmlNodeList = valueString;
            if ((valueString != null) && (xmlNodeList.Count > 0))
            {
                obj._itemGroupLineList = new ItemGroupLineList(false);
                foreach (XmlNode item in xmlNodeList)
                {
                    obj._itemGroupLineList.Add(ItemGroupLine.FromXml(item));
                }
                // This runs after the flag's tag is set, so a node with both children is tagged as
                // the list kind.
                obj._orType = ENORItemGroupLine.origlItemGroupLineList;
            }
            return obj;
        }
    }
}
