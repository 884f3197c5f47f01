/*
 * Holds the fields of a special-account add request and converts them to and from XML. ToXml
 * writes the account type and the currency reference into the element it is given, but writes each
 * IncludeRetElement entry into that element's own parent. The static FromXml builds an instance
 * from a node and creates a field object only for the elements it finds. The bool constructor
 * decides whether fields start as empty wrappers or as null. ToXml skips null fields and unset
 * values, so any field FromXml left null produces no output.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class SpecialAccountAdd : ISpecialAccountAdd, IQBBase
    {

		#region Private Members

        /// <summary>
        /// Null after FromXml when the node has no SpecialAccountType child. ToXml writes it only
        /// when it is non-null and IsSet reports a value.
        /// </summary>
        private QBENSpecialAccountTypeType _specialAccountType;
        private QBBaseRef _currencyRef;
        /// <summary>
        /// Stays null after FromXml unless at least one IncludeRetElement child exists, so an empty
        /// list and a missing list read back the same way.
        /// </summary>
        private BSTRList _includeRetElementList;
        private ObjectType _type = new ObjectType(typeof(SpecialAccountAdd));

		#endregion // Private Members

		#region Constructors
		
        /// <summary>
        /// With init true, each of the three data fields gets a fresh wrapper from its own
        /// true-constructor. With init false they all stay null, which lets FromXml fill only the
        /// fields whose elements are present.
        /// </summary>
        internal SpecialAccountAdd(bool init)
        {
			if (!init) return;
            _specialAccountType = new QBENSpecialAccountTypeType(true);
            _currencyRef = new QBBaseRef(true);
            _includeRetElementList = new BSTRList(true);
        }

		#endregion // Constructors

		#region Serialization Functions

        internal void ToXml(XmlNode parent)
        {
            //SpecialAccountType
            if (_specialAccountType != null && _specialAccountType.IsSet())
            {
                XmlElement specialAccountTypeElement = parent.OwnerDocument.CreateElement("SpecialAccountType");
                string specialAccountTypeString = _specialAccountType.ToXmlString();
                // A set value whose string form is null still produces an empty SpecialAccountType
                // element, because the element is appended either way.
                if (specialAccountTypeString != null)
                    specialAccountTypeElement.InnerText = specialAccountTypeString;
                parent.AppendChild(specialAccountTypeElement);
            }
            //CurrencyRef
            QBBaseRef currencyRefOfSpecialAccountAdd = _currencyRef;
            if (currencyRefOfSpecialAccountAdd != null)
            {
                // The reference writes into a detached CurrencyRef element first, and that element
                // is attached only if it received child nodes. A reference that writes nothing, or
                // only attributes, therefore leaves no CurrencyRef behind.
                XmlElement currencyRefElement = parent.OwnerDocument.CreateElement("CurrencyRef");
                currencyRefOfSpecialAccountAdd.ToXml(currencyRefElement);
                if (currencyRefElement.HasChildNodes) parent.AppendChild(currencyRefElement);
            }
            //IncludeRetElement
            BSTRList includeRetElementListOfSpecialAccountAdd = _includeRetElementList;
            if (includeRetElementListOfSpecialAccountAdd != null)
            {
                foreach (String includeRetElementListVal  in includeRetElementListOfSpecialAccountAdd)
                {
                    XmlElement includeRetElementElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // Entries go into the node that contains parent, not into parent itself.
                    // Parent must already be attached when ToXml runs; for a detached parent,
                    // ParentNode is null and this call throws. Each entry lands after whatever
                    // that container already holds.
                    parent.ParentNode.AppendChild(includeRetElementElement);
                    includeRetElementElement.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElementListVal.ToString()));
                }
            }
        }

        internal static SpecialAccountAdd FromXml(XmlNode node)
        {
            SpecialAccountAdd specialAccountAdd = new SpecialAccountAdd(false);
            //SpecialAccountType
            XmlNode specialAccountTypeElement = node["SpecialAccountType"];
            XmlNode specialAccountTypeResult = specialAccountTypeElement;
            if (specialAccountTypeElement != null)
            {
                specialAccountAdd._specialAccountType = new QBENSpecialAccountTypeType(false);
                // The element's inner text is passed to SetAsString as-is; no trimming or
                // validation happens here.
                specialAccountAdd._specialAccountType.SetAsString(specialAccountTypeResult.InnerText);
            }
            //CurrencyRef
            XmlNode currencyRefElement = node["CurrencyRef"];
            XmlNode currencyRefResult = currencyRefElement;
            if (currencyRefElement != null)
            {
                specialAccountAdd._currencyRef = QBBaseRef.FromXml(currencyRefResult);
            }
            //IncludeRetElement
            XmlNodeList includeRetElementElements = node.SelectNodes("IncludeRetElement");
            XmlNodeList includeRetElementResult = includeRetElementElements;
            if (includeRetElementElements != null)
            {
                if (includeRetElementResult.Count > 0)
                {
                    specialAccountAdd._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode includeRetElementLoop  in includeRetElementResult)
                    {

                        specialAccountAdd._includeRetElementList.Add(includeRetElementLoop.InnerText);
                    }
                }
            }
            return specialAccountAdd;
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

        [XmlElement("SpecialAccountType")]
        public IQBENSpecialAccountTypeType SpecialAccountType
        {
            get
            {
                return _specialAccountType;
            }
        }

        [XmlElement("CurrencyRef")]
        public IQBBaseRef CurrencyRef
        {
            get
            {
                return _currencyRef;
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
