/*
 * Carries the transaction filter settings of a request and converts them to and from XML. The
 * constructor with true creates every member, while FromXml starts from an instance with all
 * members null and fills only those whose XML it finds, so the properties may return null after
 * parsing. ToXml writes MaxReturned, then the date range, entity, account and item filters, then
 * the reference number filter, and skips any member that is null or produces nothing. The date
 * range and reference number filters write and read their elements directly under the parent node
 * rather than inside an element of their own.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Interop.QBFC13;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    /// <summary>
    /// 
    /// The TxnFilterWithItemFilter class.
    /// 
    /// </summary>
    public class TxnFilterWithItemFilter : ITxnFilterWithItemFilter
    {
        /// <summary>
        /// Each member stays null unless the constructor is called with true or FromXml finds
        /// matching XML, and ToXml skips a null member.
        /// </summary>
        private QBIntType _maxReturned;
        private ORDateRangeFilter _ordateRangeFilter;
        private EntityFilter _entityFilter;
        private AccountFilter _accountFilter;
        private ItemFilter _itemFilter;
        private ORRefNumberFilter _orrefNumberFilter;

        private ObjectType _type = new ObjectType(typeof(TxnFilterWithItemFilter));

        /// <summary> 
		/// A TxnFilterWithItemFilter Constructor 
		/// </summary> 
		internal TxnFilterWithItemFilter (Boolean init)
        {
            // Passing false leaves every member null; FromXml relies on this so that an element
            // absent on input stays absent when the object is written back.
            if (init==false) return;
            this._maxReturned = new QBIntType(true);
            this._ordateRangeFilter = new ORDateRangeFilter(true);
            this._entityFilter = new EntityFilter(true);
            this._accountFilter = new AccountFilter(true);
            this._itemFilter = new ItemFilter(true);
            this._orrefNumberFilter = new ORRefNumberFilter(true);
        }

        public IObjectType Type { get { return _type; } }

        [XmlElement("MaxReturned")]
        public IQBIntType MaxReturned { get
            {
                return _maxReturned;
            }}
        [XmlElement("ORDateRangeFilter")]
        public IORDateRangeFilter ORDateRangeFilter { get
            {
                return _ordateRangeFilter;
            }}
        [XmlElement("EntityFilter")]
        public IEntityFilter EntityFilter { get
            {
                return _entityFilter;
            }}
        [XmlElement("AccountFilter")]
        public IAccountFilter AccountFilter { get
            {
                return _accountFilter;
            }}
        [XmlElement("ItemFilter")]
        public IItemFilter ItemFilter { get
            {
                return _itemFilter;
            }}
        [XmlElement("ORRefNumberFilter")]
        public IORRefNumberFilter ORRefNumberFilter { get
            {
                return _orrefNumberFilter;
            }}

        internal void ToXml(System.Xml.XmlNode parent)
        {
            // MaxReturned is written only when it is non-null and set; if ToXmlString returns
            // null, the element is still appended but has no text.
            if (this._maxReturned != null && this._maxReturned.IsSet())
            {
                System.Xml.XmlElement maxreturned = parent.OwnerDocument.CreateElement("MaxReturned");
                string maxreturnedStr = this._maxReturned.ToXmlString();
                if (maxreturnedStr != null) maxreturned.InnerText = maxreturnedStr;
                parent.AppendChild(maxreturned);
            }
            {
                // The date range filter is handed the parent itself, so whatever it writes becomes
                // siblings of MaxReturned rather than children of a wrapper element.
                var aggregateType = this._ordateRangeFilter;
                if (aggregateType != null)
                {
                    aggregateType.ToXml(parent);
                }
            }
            {
                var aggregateType = this._entityFilter;
                if (aggregateType != null)
                {
                    // The wrapper is built first and appended only if the filter wrote children
                    // into it, so an empty entity filter leaves no element in the output.
                    var aggregateElement = parent.OwnerDocument.CreateElement("EntityFilter");
                    aggregateType.ToXml(aggregateElement);
                    if (aggregateElement.HasChildNodes) parent.AppendChild(aggregateElement);
                }
            }
            {
                var aggregateType = this._accountFilter;
                if (aggregateType != null)
                {
                    var aggregateElement = parent.OwnerDocument.CreateElement("AccountFilter");
                    aggregateType.ToXml(aggregateElement);
                    if (aggregateElement.HasChildNodes) parent.AppendChild(aggregateElement);
                }
            }
            {
                var aggregateType = this._itemFilter;
                if (aggregateType != null)
                {
                    var aggregateElement = parent.OwnerDocument.CreateElement("ItemFilter");
                    aggregateType.ToXml(aggregateElement);
                    if (aggregateElement.HasChildNodes) parent.AppendChild(aggregateElement);
                }
            }
            {
                var aggregateType = this._orrefNumberFilter;
                if (aggregateType != null)
                {
                    // Like the date range filter, the reference number filter writes straight into
                    // the parent, and its output comes last.
                    aggregateType.ToXml(parent);
                }
            }
        }

        static internal TxnFilterWithItemFilter FromXml(System.Xml.XmlNode node)
        {
            var ret = new TxnFilterWithItemFilter(false);
            {
                // The indexer returns the first child element with this name, so any later
                // MaxReturned element is ignored.
                System.Xml.XmlElement maxreturned = node["MaxReturned"] as System.Xml.XmlElement;
                System.Xml.XmlNode maxreturnedNode = maxreturned;
                if (maxreturned != null)
                {
                    ret._maxReturned = new QBIntType(false);
                    // The element text goes to SetAsString unchanged; this method does no trimming
                    // or checking of it.
                    ret._maxReturned.SetAsString(maxreturnedNode.InnerText);
                }
            }
            // Called with the whole node, not a child element, because the date range elements sit
            // directly under it; unlike the wrapped filters, this call runs whether or not such an
            // element exists.
            ret._ordateRangeFilter = Ability.QbfcNet.QbfcNet13.ORDateRangeFilter.FromXml(node);
            {
                System.Xml.XmlElement entityfilter = node["EntityFilter"] as System.Xml.XmlElement;
                System.Xml.XmlNode entityfilterNode = entityfilter;
                if (entityfilter != null)
                {
                    // Only the EntityFilter element itself is passed on, matching the wrapper
                    // ToXml creates for it.
                    ret._entityFilter = Ability.QbfcNet.QbfcNet13.EntityFilter.FromXml(entityfilterNode);
                }
            }
            {
                System.Xml.XmlElement accountfilter = node["AccountFilter"] as System.Xml.XmlElement;
                System.Xml.XmlNode accountfilterNode = accountfilter;
                if (accountfilter != null)
                {
                    ret._accountFilter = Ability.QbfcNet.QbfcNet13.AccountFilter.FromXml(accountfilterNode);
                }
            }
            {
                System.Xml.XmlElement itemfilter = node["ItemFilter"] as System.Xml.XmlElement;
                System.Xml.XmlNode itemfilterNode = itemfilter;
                if (itemfilter != null)
                {
                    ret._itemFilter = Ability.QbfcNet.QbfcNet13.ItemFilter.FromXml(itemfilterNode);
                }
            }
            // As with the date range filter, the whole node is passed, and this call is made
            // unconditionally.
            ret._orrefNumberFilter = Ability.QbfcNet.QbfcNet13.ORRefNumberFilter.FromXml(node);
            return ret;
        }
    }
}
