/*
 * Holds the fields of a standard-terms add request (name, active flag, due days, discount days and
 * discount percent) and converts them to and from XML. ToXml appends one element per non-null, set
 * field into the given element, in a fixed order, and writes IncludeRetElement entries into that
 * element's parent. FromXml builds each field wrapper only for a child element it finds and passes
 * the text to that wrapper's SetAsString. The bool constructor decides whether wrappers start
 * empty or null.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class StandardTermsAdd : IStandardTermsAdd, IQBBase
    {

		#region Private Members

        /// <summary>
        /// Each of the five value fields is null after FromXml when its element is absent. ToXml
        /// writes a field only when it is non-null and its IsSet reports true, so an unset wrapper
        /// adds nothing.
        /// </summary>
        private QBStringType _name;
        private QBBoolType _isActive;
        /// <summary>
        /// StdDueDays and StdDiscountDays share the QBIntType wrapper; turning their text into a
        /// number happens in that type, not here.
        /// </summary>
        private QBIntType _stdDueDays;
        private QBIntType _stdDiscountDays;
        private QBPercentType _discountPct;
        /// <summary>
        /// Null after FromXml unless at least one IncludeRetElement child exists.
        /// </summary>
        private BSTRList _includeRetElementList;
        private ObjectType _type = new ObjectType(typeof(StandardTermsAdd));

		#endregion // Private Members

		#region Constructors
		
        /// <summary>
        /// init true creates an empty wrapper for each of the six data fields. init false leaves
        /// all of them null so that FromXml creates only what the XML contains.
        /// </summary>
        internal StandardTermsAdd(bool init)
        {
			if (!init) return;
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _stdDueDays = new QBIntType(true);
            _stdDiscountDays = new QBIntType(true);
            _discountPct = new QBPercentType(true);
            _includeRetElementList = new BSTRList(true);
        }

		#endregion // Constructors

		#region Serialization Functions

        /// <summary>
        /// Output order is Name, IsActive, StdDueDays, StdDiscountDays, DiscountPct,
        /// IncludeRetElement, following the order of the blocks below. Reordering them changes the
        /// element order in the written XML.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            //Name
            if (_name != null && _name.IsSet())
            {
                XmlElement nameElement = parent.OwnerDocument.CreateElement("Name");
                string nameString = _name.ToXmlString();
                // If a set value renders to null, the Name element is still appended, only empty.
                // The same holds for each value block below.
                if (nameString != null)
                    nameElement.InnerText = nameString;
                parent.AppendChild(nameElement);
            }
            //IsActive
            if (_isActive != null && _isActive.IsSet())
            {
                XmlElement isActiveElement = parent.OwnerDocument.CreateElement("IsActive");
                string isActiveString = _isActive.ToXmlString();
                if (isActiveString != null)
                    isActiveElement.InnerText = isActiveString;
                parent.AppendChild(isActiveElement);
            }
            //StdDueDays
            if (_stdDueDays != null && _stdDueDays.IsSet())
            {
                XmlElement stdDueDaysElement = parent.OwnerDocument.CreateElement("StdDueDays");
                string stdDueDaysString = _stdDueDays.ToXmlString();
                if (stdDueDaysString != null)
                    stdDueDaysElement.InnerText = stdDueDaysString;
                parent.AppendChild(stdDueDaysElement);
            }
            //StdDiscountDays
            if (_stdDiscountDays != null && _stdDiscountDays.IsSet())
            {
                XmlElement stdDiscountDaysElement = parent.OwnerDocument.CreateElement("StdDiscountDays");
                string stdDiscountDaysString = _stdDiscountDays.ToXmlString();
                if (stdDiscountDaysString != null)
                    stdDiscountDaysElement.InnerText = stdDiscountDaysString;
                parent.AppendChild(stdDiscountDaysElement);
            }
            //DiscountPct
            if (_discountPct != null && _discountPct.IsSet())
            {
                XmlElement discountPctElement = parent.OwnerDocument.CreateElement("DiscountPct");
                // The percent wrapper supplies its own string form; no formatting is applied here.
                string discountPctString = _discountPct.ToXmlString();
                if (discountPctString != null)
                    discountPctElement.InnerText = discountPctString;
                parent.AppendChild(discountPctElement);
            }
            //IncludeRetElement
            BSTRList includeRetElementListOfStandardTermsAdd = _includeRetElementList;
            if (includeRetElementListOfStandardTermsAdd != null)
            {
                foreach (String includeRetElementListVal  in includeRetElementListOfStandardTermsAdd)
                {
                    XmlElement includeRetElementElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // Entries go into the node containing parent, not into parent, so parent must
                    // already be attached to a node. Otherwise ParentNode is null and this throws.
                    parent.ParentNode.AppendChild(includeRetElementElement);
                    includeRetElementElement.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElementListVal.ToString()));
                }
            }
        }

        internal static StandardTermsAdd FromXml(XmlNode node)
        {
            StandardTermsAdd standardTermsAdd = new StandardTermsAdd(false);
            //Name
            XmlNode nameElement = node["Name"];
            XmlNode nameResult = nameElement;
            if (nameElement != null)
            {
                standardTermsAdd._name = new QBStringType(false);
                standardTermsAdd._name.SetAsString(nameResult.InnerText);
            }
            //IsActive
            XmlNode isActiveElement = node["IsActive"];
            XmlNode isActiveResult = isActiveElement;
            if (isActiveElement != null)
            {
                standardTermsAdd._isActive = new QBBoolType(false);
                // The inner text goes to QBBoolType.SetAsString unchanged; how it becomes a
                // boolean is decided by that type.
                standardTermsAdd._isActive.SetAsString(isActiveResult.InnerText);
            }
            //StdDueDays
            XmlNode stdDueDaysElement = node["StdDueDays"];
            XmlNode stdDueDaysResult = stdDueDaysElement;
            if (stdDueDaysElement != null)
            {
                standardTermsAdd._stdDueDays = new QBIntType(false);
                // Text such as "30" is handed over as a string; any parsing, and any error on text
                // such as "thirty", happens inside QBIntType.SetAsString.
                standardTermsAdd._stdDueDays.SetAsString(stdDueDaysResult.InnerText);
            }
            //StdDiscountDays
            XmlNode stdDiscountDaysElement = node["StdDiscountDays"];
            XmlNode stdDiscountDaysResult = stdDiscountDaysElement;
            if (stdDiscountDaysElement != null)
            {
                standardTermsAdd._stdDiscountDays = new QBIntType(false);
                standardTermsAdd._stdDiscountDays.SetAsString(stdDiscountDaysResult.InnerText);
            }
            //DiscountPct
            XmlNode discountPctElement = node["DiscountPct"];
            XmlNode discountPctResult = discountPctElement;
            if (discountPctElement != null)
            {
                standardTermsAdd._discountPct = new QBPercentType(false);
                // Percent text is likewise passed through unmodified for QBPercentType to
                // interpret.
                standardTermsAdd._discountPct.SetAsString(discountPctResult.InnerText);
            }
            //IncludeRetElement
            XmlNodeList includeRetElementElements = node.SelectNodes("IncludeRetElement");
            XmlNodeList includeRetElementResult = includeRetElementElements;
            if (includeRetElementElements != null)
            {
                if (includeRetElementResult.Count > 0)
                {
                    // Created only when at least one entry exists, so zero matches leave the list
                    // null.
                    standardTermsAdd._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode includeRetElementLoop  in includeRetElementResult)
                    {

                        standardTermsAdd._includeRetElementList.Add(includeRetElementLoop.InnerText);
                    }
                }
            }
            return standardTermsAdd;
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

        [XmlElement("Name")]
        public IQBStringType Name
        {
            get
            {
                return _name;
            }
        }

        [XmlElement("IsActive")]
        public IQBBoolType IsActive
        {
            get
            {
                return _isActive;
            }
        }

        [XmlElement("StdDueDays")]
        public IQBIntType StdDueDays
        {
            get
            {
                return _stdDueDays;
            }
        }

        [XmlElement("StdDiscountDays")]
        public IQBIntType StdDiscountDays
        {
            get
            {
                return _stdDiscountDays;
            }
        }

        [XmlElement("DiscountPct")]
        public IQBPercentType DiscountPct
        {
            get
            {
                return _discountPct;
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
