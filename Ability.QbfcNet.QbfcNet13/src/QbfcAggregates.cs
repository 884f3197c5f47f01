/*
 * Wraps three record types in objects that turn them into and out of XML elements, one child
 * element per field. Each class keeps every field in its own typed holder; FromXml builds an empty
 * instance and creates a holder only for each child element it finds, and ToXml writes back only
 * the holders that exist and report a value. Nested data goes through the same pattern: a parent
 * reference is handed its own element to fill, and rate history entries are read and written as a
 * list of repeated elements. Reading matches elements by name, so their order in the input does
 * not matter, while writing always uses declaration order.
 */
using System;
using System.Web.Script.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Holds one optional integer field and maps it to and from a single MaxCapacity child element.
    /// </summary>
    public class VendorTypeMetaData : IVendorTypeMetaData
    {
        /// <summary>
        /// Null after FromXml when the input had no MaxCapacity element; the getter then returns
        /// null, so callers must check before use.
        /// </summary>
        private QBIntType _maxCapacity;

        /// <summary>
        /// Each instance carries a descriptor of its own class, exposed through Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(VendorTypeMetaData));
        /// <summary>
        /// With init true the holder exists but starts unset, so ToXml writes nothing for it until
        /// a value is given.
        /// </summary>
        internal VendorTypeMetaData(bool init)
            {
            // With init false the fields stay null. A field left null by FromXml is skipped.
            if(init == false) return;
            _maxCapacity = new QBIntType(true);
        }

         public IObjectType Type { get { return _type; }}
        [System.Xml.Serialization.XmlElementAttribute("MaxCapacity")]
        public IQBIntType MaxCapacity { get { return _maxCapacity; } }

        /// <summary>
        /// The parent must sit inside a document, because elements are created through
        /// parent.OwnerDocument; an XmlDocument passed as parent has a null OwnerDocument and the
        /// call would fail.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // Both checks are needed: the holder can be null after FromXml, and an existing but
            // unset holder must not produce an empty element.
            if (_maxCapacity != null && _maxCapacity.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("MaxCapacity");
                var str1 = _maxCapacity.ToXmlString();
                // If the holder yields null text, the element is still appended, just with no
                // content.
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
        }

        /// <summary>
        /// Builds with init false so that a field is created only when its element is present; an
        /// absent MaxCapacity leaves the field null and a later ToXml omits it.
        /// </summary>
        internal static VendorTypeMetaData FromXml(System.Xml.XmlNode node)
        {
            var copy = new VendorTypeMetaData(false);
            // The indexer returns the first child element with that exact name, or null when there
            // is none.
            var maxCapacityNode = node["MaxCapacity"];
            var node1 = maxCapacityNode;
            if (maxCapacityNode != null)
            {
                copy._maxCapacity = new QBIntType(false);
                // An empty element such as <MaxCapacity/> passes an empty string to SetAsString;
                // any parse failure comes from that call and stops the whole read.
                copy._maxCapacity.SetAsString(node1.InnerText);
            }
            return copy;
        }
    }
}
namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// List record with nine fields, read from and written to matching child elements; ParentRef is
    /// a nested object rather than a plain value.
    /// </summary>
    public class VendorTypeRet : IVendorTypeRet
    {
        private QBIDType _listID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBStringType _fullName;
        private QBBoolType _isActive;
        private QBBaseRef _parentRef;
        private QBIntType _sublevel;

        /// <summary>
        /// Descriptor of this class, returned by Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(VendorTypeRet));
        /// <summary>
        /// With init false every field stays null; FromXml relies on this so that fields without an
        /// element remain absent.
        /// </summary>
        internal VendorTypeRet(bool init)
            {
            if(init == false) return;
            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _fullName = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _parentRef = new QBBaseRef(true);
            _sublevel = new QBIntType(true);
        }

         public IObjectType Type { get { return _type; }}
        [System.Xml.Serialization.XmlElementAttribute("ListID")]
        public IQBIDType ListID { get { return _listID; } }

        [System.Xml.Serialization.XmlElementAttribute("TimeCreated")]
        public IQBDateTimeType TimeCreated { get { return _timeCreated; } }

        [System.Xml.Serialization.XmlElementAttribute("TimeModified")]
        public IQBDateTimeType TimeModified { get { return _timeModified; } }

        [System.Xml.Serialization.XmlElementAttribute("EditSequence")]
        public IQBStringType EditSequence { get { return _editSequence; } }

        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public IQBStringType Name { get { return _name; } }

        [System.Xml.Serialization.XmlElementAttribute("FullName")]
        public IQBStringType FullName { get { return _fullName; } }

        [System.Xml.Serialization.XmlElementAttribute("IsActive")]
        public IQBBoolType IsActive { get { return _isActive; } }

        [System.Xml.Serialization.XmlElementAttribute("ParentRef")]
        public IQBBaseRef ParentRef { get { return _parentRef; } }

        [System.Xml.Serialization.XmlElementAttribute("Sublevel")]
        public IQBIntType Sublevel { get { return _sublevel; } }

        /// <summary>
        /// Writes only the fields that are set, in declaration order. A field left null by FromXml
        /// is skipped.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            if (_listID != null && _listID.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("ListID");
                var str1 = _listID.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_timeCreated != null && _timeCreated.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("TimeCreated");
                var str1 = _timeCreated.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_timeModified != null && _timeModified.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("TimeModified");
                var str1 = _timeModified.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_editSequence != null && _editSequence.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("EditSequence");
                var str1 = _editSequence.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_name != null && _name.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("Name");
                var str1 = _name.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_fullName != null && _fullName.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("FullName");
                var str1 = _fullName.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_isActive != null && _isActive.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("IsActive");
                var str1 = _isActive.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            // ParentRef is not checked with IsSet; instead it writes into a detached element that
            // is appended only if it actually received children, so an empty reference leaves no
            // ParentRef element behind.
            var obj1 = _parentRef;
            if (obj1 != null)
            {
                var tmpParent = parent.OwnerDocument.CreateElement("ParentRef");
                obj1.ToXml(tmpParent);
                // Without this check an empty <ParentRef/> would be written for a reference
                // holding no data.
                if(tmpParent.HasChildNodes) parent.AppendChild(tmpParent);
            }
            if (_sublevel != null && _sublevel.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("Sublevel");
                var str1 = _sublevel.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
        }

        /// <summary>
        /// Each of the nine lookups is independent: a missing element leaves its field null and
        /// does not affect the others. For input holding only &lt;Name&gt;A&lt;/Name&gt; and
        /// &lt;Sublevel&gt;0&lt;/Sublevel&gt;, only _name and _sublevel are created, and ToXml
        /// later writes just those two elements, Name before Sublevel.
        /// </summary>
        internal static VendorTypeRet FromXml(System.Xml.XmlNode node)
        {
            var copy = new VendorTypeRet(false);
            var listIDNode = node["ListID"];
            var node1 = listIDNode;
            if (listIDNode != null)
            {
                copy._listID = new QBIDType(false);
                copy._listID.SetAsString(node1.InnerText);
            }
            var timeCreatedNode = node["TimeCreated"];
            var node2 = timeCreatedNode;
            if (timeCreatedNode != null)
            {
                copy._timeCreated = new QBDateTimeType(false);
                copy._timeCreated.SetAsString(node2.InnerText);
            }
            var timeModifiedNode = node["TimeModified"];
            var node3 = timeModifiedNode;
            if (timeModifiedNode != null)
            {
                copy._timeModified = new QBDateTimeType(false);
                copy._timeModified.SetAsString(node3.InnerText);
            }
            var editSequenceNode = node["EditSequence"];
            var node4 = editSequenceNode;
            if (editSequenceNode != null)
            {
                copy._editSequence = new QBStringType(false);
                copy._editSequence.SetAsString(node4.InnerText);
            }
            var nameNode = node["Name"];
            var node5 = nameNode;
            if (nameNode != null)
            {
                copy._name = new QBStringType(false);
                copy._name.SetAsString(node5.InnerText);
            }
            var fullNameNode = node["FullName"];
            var node6 = fullNameNode;
            if (fullNameNode != null)
            {
                copy._fullName = new QBStringType(false);
                copy._fullName.SetAsString(node6.InnerText);
            }
            var isActiveNode = node["IsActive"];
            var node7 = isActiveNode;
            if (isActiveNode != null)
            {
                copy._isActive = new QBBoolType(false);
                copy._isActive.SetAsString(node7.InnerText);
            }
            var parentRefNode = node["ParentRef"];
            var node8 = parentRefNode;
            // The whole ParentRef element is handed to QBBaseRef.FromXml, which reads its inner
            // children; this class does not look inside it.
            if (parentRefNode != null)
            {
                copy._parentRef = QBBaseRef.FromXml(node8);
            }
            var sublevelNode = node["Sublevel"];
            var node9 = sublevelNode;
            if (sublevelNode != null)
            {
                copy._sublevel = new QBIntType(false);
                copy._sublevel.SetAsString(node9.InnerText);
            }
            return copy;
        }
    }
}
namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Compensation code record with eleven value fields and a list of rate history entries that
    /// repeat as sibling RateHistory elements.
    /// </summary>
    public class WorkersCompCodeRet : IWorkersCompCodeRet
    {
        private QBIDType _listID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBBoolType _isActive;
        private QBStringType _desc;
        private QBPriceType _currentRate;
        private QBDateType _currentEffectiveDate;
        private QBPriceType _nextRate;
        private QBDateType _nextEffectiveDate;
        /// <summary>
        /// Null after FromXml when no RateHistory element exists; with init true it is an empty
        /// list, so ToXml writes no entries in either case.
        /// </summary>
        private RateHistoryList _rateHistoryList;

        private ObjectType _type = new ObjectType(typeof(WorkersCompCodeRet));
        /// <summary>
        /// Same rule as the other records: init false leaves every field null for FromXml to fill
        /// selectively.
        /// </summary>
        internal WorkersCompCodeRet(bool init)
            {
            if(init == false) return;
            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _desc = new QBStringType(true);
            _currentRate = new QBPriceType(true);
            _currentEffectiveDate = new QBDateType(true);
            _nextRate = new QBPriceType(true);
            _nextEffectiveDate = new QBDateType(true);
            _rateHistoryList = new RateHistoryList(true);
        }

         public IObjectType Type { get { return _type; }}
        [System.Xml.Serialization.XmlElementAttribute("ListID")]
        public IQBIDType ListID { get { return _listID; } }

        [System.Xml.Serialization.XmlElementAttribute("TimeCreated")]
        public IQBDateTimeType TimeCreated { get { return _timeCreated; } }

        [System.Xml.Serialization.XmlElementAttribute("TimeModified")]
        public IQBDateTimeType TimeModified { get { return _timeModified; } }

        [System.Xml.Serialization.XmlElementAttribute("EditSequence")]
        public IQBStringType EditSequence { get { return _editSequence; } }

        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public IQBStringType Name { get { return _name; } }

        [System.Xml.Serialization.XmlElementAttribute("IsActive")]
        public IQBBoolType IsActive { get { return _isActive; } }

        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public IQBStringType Desc { get { return _desc; } }

        [System.Xml.Serialization.XmlElementAttribute("CurrentRate")]
        public IQBPriceType CurrentRate { get { return _currentRate; } }

        [System.Xml.Serialization.XmlElementAttribute("CurrentEffectiveDate")]
        public IQBDateType CurrentEffectiveDate { get { return _currentEffectiveDate; } }

        [System.Xml.Serialization.XmlElementAttribute("NextRate")]
        public IQBPriceType NextRate { get { return _nextRate; } }

        [System.Xml.Serialization.XmlElementAttribute("NextEffectiveDate")]
        public IQBDateType NextEffectiveDate { get { return _nextEffectiveDate; } }

        [System.Xml.Serialization.XmlElementAttribute("RateHistory")]
        public IRateHistoryList RateHistoryList { get { return _rateHistoryList; } }

        internal void ToXml(System.Xml.XmlNode parent)
        {
            if (_listID != null && _listID.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("ListID");
                var str1 = _listID.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_timeCreated != null && _timeCreated.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("TimeCreated");
                var str1 = _timeCreated.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_timeModified != null && _timeModified.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("TimeModified");
                var str1 = _timeModified.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_editSequence != null && _editSequence.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("EditSequence");
                var str1 = _editSequence.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_name != null && _name.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("Name");
                var str1 = _name.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_isActive != null && _isActive.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("IsActive");
                var str1 = _isActive.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_desc != null && _desc.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("Desc");
                var str1 = _desc.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_currentRate != null && _currentRate.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("CurrentRate");
                var str1 = _currentRate.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_currentEffectiveDate != null && _currentEffectiveDate.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("CurrentEffectiveDate");
                var str1 = _currentEffectiveDate.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_nextRate != null && _nextRate.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("NextRate");
                var str1 = _nextRate.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            if (_nextEffectiveDate != null && _nextEffectiveDate.IsSet())
            {
                var child1 = parent.OwnerDocument.CreateElement("NextEffectiveDate");
                var str1 = _nextEffectiveDate.ToXmlString();
                if (str1 != null) child1.InnerText = str1;
                parent.AppendChild(child1);
            }
            // The list is written as repeated RateHistory siblings directly under parent, not
            // wrapped in one container element.
            var obj1 = _rateHistoryList;
            if (obj1 != null)
            {
                foreach(RateHistory b1 in obj1)
                {
                    // Unlike ParentRef, each entry element is appended before it is filled and
                    // kept even if the entry writes no children, so every list item yields one
                    // RateHistory element.
                    var child1 = parent.OwnerDocument.CreateElement("RateHistory");
                    parent.AppendChild(child1);
                    // Each entry writes its own fields into the element it is given; the
                    // RateHistory element names live here, not in the entry.
                    b1.ToXml(child1);
                }
            }
        }

        /// <summary>
        /// Scalar fields are read one by one as in the other records; the rate history is gathered
        /// last from all matching children.
        /// </summary>
        internal static WorkersCompCodeRet FromXml(System.Xml.XmlNode node)
        {
            var copy = new WorkersCompCodeRet(false);
            var listIDNode = node["ListID"];
            var node1 = listIDNode;
            if (listIDNode != null)
            {
                copy._listID = new QBIDType(false);
                copy._listID.SetAsString(node1.InnerText);
            }
            var timeCreatedNode = node["TimeCreated"];
            var node2 = timeCreatedNode;
            if (timeCreatedNode != null)
            {
                copy._timeCreated = new QBDateTimeType(false);
                copy._timeCreated.SetAsString(node2.InnerText);
            }
            var timeModifiedNode = node["TimeModified"];
            var node3 = timeModifiedNode;
            if (timeModifiedNode != null)
            {
                copy._timeModified = new QBDateTimeType(false);
                copy._timeModified.SetAsString(node3.InnerText);
            }
            var editSequenceNode = node["EditSequence"];
            var node4 = editSequenceNode;
            if (editSequenceNode != null)
            {
                copy._editSequence = new QBStringType(false);
                copy._editSequence.SetAsString(node4.InnerText);
            }
            var nameNode = node["Name"];
            var node5 = nameNode;
            if (nameNode != null)
            {
                copy._name = new QBStringType(false);
                copy._name.SetAsString(node5.InnerText);
            }
            var isActiveNode = node["IsActive"];
            var node6 = isActiveNode;
            if (isActiveNode != null)
            {
                copy._isActive = new QBBoolType(false);
                copy._isActive.SetAsString(node6.InnerText);
            }
            var descNode = node["Desc"];
            var node7 = descNode;
            if (descNode != null)
            {
                copy._desc = new QBStringType(false);
                copy._desc.SetAsString(node7.InnerText);
            }
            var currentRateNode = node["CurrentRate"];
            var node8 = currentRateNode;
            if (currentRateNode != null)
            {
                copy._currentRate = new QBPriceType(false);
                copy._currentRate.SetAsString(node8.InnerText);
            }
            var currentEffectiveDateNode = node["CurrentEffectiveDate"];
            var node9 = currentEffectiveDateNode;
            if (currentEffectiveDateNode != null)
            {
                copy._currentEffectiveDate = new QBDateType(false);
                copy._currentEffectiveDate.SetAsString(node9.InnerText);
            }
            var nextRateNode = node["NextRate"];
            var node10 = nextRateNode;
            if (nextRateNode != null)
            {
                copy._nextRate = new QBPriceType(false);
                copy._nextRate.SetAsString(node10.InnerText);
            }
            var nextEffectiveDateNode = node["NextEffectiveDate"];
            var node11 = nextEffectiveDateNode;
            if (nextEffectiveDateNode != null)
            {
                copy._nextEffectiveDate = new QBDateType(false);
                copy._nextEffectiveDate.SetAsString(node11.InnerText);
            }
            // SelectNodes with a bare name matches only direct children called RateHistory, in
            // document order, so entry order is kept on a later ToXml.
            var rateHistoryNodeList = node.SelectNodes("RateHistory");
            var nodeList1 = rateHistoryNodeList;
            // The list is created only when at least one entry exists; with none, _rateHistoryList
            // stays null and the RateHistoryList getter returns null rather than an empty list.
            if (rateHistoryNodeList != null && nodeList1.Count > 0)
            {
                copy._rateHistoryList = new RateHistoryList(false);
                foreach (System.Xml.XmlNode childNode in nodeList1)
                {
                    // If any entry fails to parse, the exception leaves this method and no partial
                    // record is returned.
                    copy._rateHistoryList.Add(RateHistory.FromXml(childNode));
                }
            }
            return copy;
        }
    }
}
