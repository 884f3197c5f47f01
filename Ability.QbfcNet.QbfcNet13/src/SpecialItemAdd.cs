/*
 * Holds the fields of a special-item add request and converts them to and from XML. ToXml writes
 * the item type, bar code and external GUID into the given element, in that order, and writes each
 * IncludeRetElement entry into that element's parent. FromXml creates a field object only for the
 * children it finds. The bool constructor decides whether fields start as empty wrappers or as
 * null. ToXml skips null fields and unset values, so fields FromXml left null produce nothing.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class SpecialItemAdd : ISpecialItemAdd, IQBBase
    {

		#region Private Members

        private QBENSpecialItemTypeType _specialItemType;
        private BarCode _barCode;
        /// <summary>
        /// Null after FromXml when no ExternalGUID child exists. Otherwise it holds the element's
        /// text as given to SetAsString.
        /// </summary>
        private QBGUIDType _externalGUID;
        /// <summary>
        /// Null after FromXml unless at least one IncludeRetElement child exists.
        /// </summary>
        private BSTRList _includeRetElementList;
        private ObjectType _type = new ObjectType(typeof(SpecialItemAdd));

		#endregion // Private Members

		#region Constructors
		
        /// <summary>
        /// init true gives each of the four data fields an empty wrapper. init false leaves them
        /// null for FromXml to fill from present elements only.
        /// </summary>
        internal SpecialItemAdd(bool init)
        {
			if (!init) return;
            _specialItemType = new QBENSpecialItemTypeType(true);
            _barCode = new BarCode(true);
            _externalGUID = new QBGUIDType(true);
            _includeRetElementList = new BSTRList(true);
        }

		#endregion // Constructors

		#region Serialization Functions

        internal void ToXml(XmlNode parent)
        {
            //SpecialItemType
            if (_specialItemType != null && _specialItemType.IsSet())
            {
                XmlElement specialItemTypeElement = parent.OwnerDocument.CreateElement("SpecialItemType");
                string specialItemTypeString = _specialItemType.ToXmlString();
                if (specialItemTypeString != null)
                    specialItemTypeElement.InnerText = specialItemTypeString;
                parent.AppendChild(specialItemTypeElement);
            }
            //BarCode
            BarCode barCodeOfSpecialItemAdd = _barCode;
            if (barCodeOfSpecialItemAdd != null)
            {
                // BarCode renders into a detached element that is attached only if it received
                // child nodes. A BarCode that writes nothing, or only attributes, leaves no empty
                // BarCode element.
                XmlElement barCodeElement = parent.OwnerDocument.CreateElement("BarCode");
                barCodeOfSpecialItemAdd.ToXml(barCodeElement);
                if (barCodeElement.HasChildNodes) parent.AppendChild(barCodeElement);
            }
            //ExternalGUID
            if (_externalGUID != null && _externalGUID.IsSet())
            {
                XmlElement externalGUIDElement = parent.OwnerDocument.CreateElement("ExternalGUID");
                string externalGUIDString = _externalGUID.ToXmlString();
                // A set GUID whose string form is null still yields an empty ExternalGUID element,
                // because the append does not depend on the string.
                if (externalGUIDString != null)
                    externalGUIDElement.InnerText = externalGUIDString;
                parent.AppendChild(externalGUIDElement);
            }
            //IncludeRetElement
            BSTRList includeRetElementListOfSpecialItemAdd = _includeRetElementList;
            if (includeRetElementListOfSpecialItemAdd != null)
            {
                foreach (String includeRetElementListVal  in includeRetElementListOfSpecialItemAdd)
                {
                    XmlElement includeRetElementElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // Entries are added to the node that contains parent, so parent must already
                    // be attached; a detached parent has a null ParentNode and this line throws.
                    // Each entry goes after that container's existing children.
                    parent.ParentNode.AppendChild(includeRetElementElement);
                    includeRetElementElement.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElementListVal.ToString()));
                }
            }
        }

        internal static SpecialItemAdd FromXml(XmlNode node)
        {
            SpecialItemAdd specialItemAdd = new SpecialItemAdd(false);
            //SpecialItemType
            XmlNode specialItemTypeElement = node["SpecialItemType"];
            XmlNode specialItemTypeResult = specialItemTypeElement;
            if (specialItemTypeElement != null)
            {
                specialItemAdd._specialItemType = new QBENSpecialItemTypeType(false);
                specialItemAdd._specialItemType.SetAsString(specialItemTypeResult.InnerText);
            }
            //BarCode
            XmlNode barCodeElement = node["BarCode"];
            XmlNode barCodeResult = barCodeElement;
            if (barCodeElement != null)
            {
                // Parsing of the bar code's inner structure is delegated entirely to
                // BarCode.FromXml.
                specialItemAdd._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(barCodeResult);
            }
            //ExternalGUID
            XmlNode externalGUIDElement = node["ExternalGUID"];
            XmlNode externalGUIDResult = externalGUIDElement;
            if (externalGUIDElement != null)
            {
                specialItemAdd._externalGUID = new QBGUIDType(false);
                specialItemAdd._externalGUID.SetAsString(externalGUIDResult.InnerText);
            }
            //IncludeRetElement
            XmlNodeList includeRetElementElements = node.SelectNodes("IncludeRetElement");
            XmlNodeList includeRetElementResult = includeRetElementElements;
            if (includeRetElementElements != null)
            {
                if (includeRetElementResult.Count > 0)
                {
                    // The list is created only when at least one entry matched, so zero matches
                    // leave the field null rather than holding an empty list.
                    specialItemAdd._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode includeRetElementLoop  in includeRetElementResult)
                    {

                        specialItemAdd._includeRetElementList.Add(includeRetElementLoop.InnerText);
                    }
                }
            }
            return specialItemAdd;
        }

		#endregion // Serialization Functions

		#region Public Properties

        public IObjectType Type 
        {
            get
            {
				return _type;
            }
        }

        [XmlElement("SpecialItemType")]
        public IQBENSpecialItemTypeType SpecialItemType
        {
            get
            {
                return _specialItemType;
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

		#endregion // Public Properties

    }
}
