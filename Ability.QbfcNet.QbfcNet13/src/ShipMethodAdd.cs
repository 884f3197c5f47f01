using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// ShipMethod
    /// A shipping method is used to describe a carrier. You can set up your shipping methods and assign these methods to a default carrier. [Introduced in QBXML v2.0]
    /// </summary>
    public class ShipMethodAdd : IShipMethodAdd
    {
        /// <summary>
        /// A field left null by FromXml is skipped.
        /// </summary>
        private QBStringType _name;
        private QBBoolType _isActive;
        private BSTRList _includeRetElementList;

        private ObjectType _type = new ObjectType(typeof(ShipMethodAdd));

        /// <summary>
        /// With init false, Name, IsActive and the list stay null unless FromXml finds the matching
        /// elements.
        /// </summary>
        internal ShipMethodAdd(bool init)
        {
            if (!init)
            {
                return;
            }
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _includeRetElementList = new BSTRList(true);
        }

        /// <summary>
        /// Dynamic object discovery
        /// </summary>
        public IObjectType Type { get { return _type; } }

        /// <summary>
        /// Name of the ship method.
        /// </summary>
        [XmlElement("Name")]
        public IQBStringType Name { get { return _name; } }

        /// <summary>
        /// Indicates whether this shipping methods is currently active. See qbXML Integrity Rules [Introduced in QBXML v2.1]
        /// </summary>
        [XmlElement("IsActive")]
        public IQBBoolType IsActive { get { return _isActive; } }

        /// <summary>
        /// The name of the field(s) that you want to be returned in XML response.
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        /// <summary>
        /// Elements are written in the order Name, IsActive, IncludeRetElement. Name and IsActive
        /// are emitted only when set.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_name != null && _name.IsSet())
            {
                var nameElement = parent.OwnerDocument.CreateElement("Name");
                var nameValue = _name.ToXmlString();
                // A null value still leaves an empty element in place; only the text is skipped.
                if (nameValue != null) { nameElement.InnerText = nameValue; }
                parent.AppendChild(nameElement);
            }

            if (_isActive != null && _isActive.IsSet())
            {
                var isActiveElement = parent.OwnerDocument.CreateElement("IsActive");
                var isActiveValue = _isActive.ToXmlString();
                if (isActiveValue != null) { isActiveElement.InnerText = isActiveValue; }
                parent.AppendChild(isActiveElement);
            }

            if (_includeRetElementList != null)
            {
                foreach (var subValue in _includeRetElementList)
                {
                    XmlElement subElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // Each IncludeRetElement is appended to the parent's parent, not to the parent
                    // itself, so parent must already sit inside another node.
                    parent.ParentNode.AppendChild(subElement);
                    subElement.AppendChild(parent.OwnerDocument.CreateTextNode(subValue.ToString()));
                }
            }
        }
        /// <summary>
        /// Name and IsActive are read as the first direct child with that name. Any further
        /// children with the same name are ignored.
        /// </summary>
        internal static ShipMethodAdd FromXml(XmlNode node)
        {
            var ret = new ShipMethodAdd(false);
            var nameNode = node["Name"];
            if (nameNode != null)
            {
                ret._name = new QBStringType(false);
                ret._name.SetAsString(nameNode.InnerText);
            }
            var isActiveNode = node["IsActive"];
            if (isActiveNode != null)
            {
                ret._isActive = new QBBoolType(false);
                ret._isActive.SetAsString(isActiveNode.InnerText);
            }
            XmlNodeList includeRetElementNodes = node.SelectNodes("IncludeRetElement");
            // Without IncludeRetElement children the list stays null, and ToXml then writes none.
            if (includeRetElementNodes != null && includeRetElementNodes.Count > 0)
            {
                ret._includeRetElementList = new BSTRList(false);
                foreach (XmlNode item in includeRetElementNodes)
                {
                    ret._includeRetElementList.Add(item.InnerText);
                }
            }
            return ret;
        }
    }
}
