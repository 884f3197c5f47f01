/*
 * Holds the optional criteria for a customer list query: a maximum count, an active status, a
 * modified-date range, a name filter, and balance, currency and class filters. ToXml writes each
 * scalar criterion as a text element only when its value object reports IsSet, and wraps each
 * nested filter in its own element that is kept only if the filter wrote something into it.
 * ORNameFilter is the exception and writes straight into the parent node. FromXml does the
 * reverse, starting from an instance built with init false and filling only what the XML contains,
 * so fields it does not find stay null.
 */
using System;
using System.Xml;
using System.Collections.Generic;


namespace Ability.QbfcNet.QbfcNet13
{

    ///<summary>
    ///List filters .
    ///</summary>

    public class CustomerListFilter : ICustomerListFilter, IQBBase
    {

        #region fields

        private QBIntType _maxReturned;

        private QBENActiveStatusType _activeStatus;

        private QBDateTimeType _fromModifiedDate;

        private QBDateTimeType _toModifiedDate;

        /// <summary>
        /// Has no wrapper element of its own: its ToXml and FromXml work directly on the filter's
        /// node.
        /// </summary>
        private ORNameFilter _ornameFilter;

        private TotalBalanceFilter _totalBalanceFilter;

        private CurrencyFilter _currencyFilter;

        private ClassFilter _classFilter;

        private ObjectType _type = new ObjectType(typeof(CustomerListFilter));

        #endregion

        #region constructor

        /// <summary>
        /// With init true every criterion is created unset, so callers can fill values through the
        /// properties and ToXml still skips anything they left alone; with init false the fields
        /// stay null until FromXml fills them.
        /// </summary>
        internal CustomerListFilter(bool init) 
        {
            if (!init) {
                return;
            }
            _maxReturned = new QBIntType(true);
            _activeStatus = new QBENActiveStatusType(true);
            _fromModifiedDate = new QBDateTimeType(true);
            _toModifiedDate = new QBDateTimeType(true);
            _ornameFilter = new ORNameFilter(true);
            _totalBalanceFilter = new TotalBalanceFilter(true);
            _currencyFilter = new CurrencyFilter(true);
            _classFilter = new ClassFilter(true);
        }

        #endregion

        #region properties

        ///<summary>
        ///Gets object type
        ///</summary>       
        
        public IObjectType Type {
            get  {
                return _type;
            }
        }

        ///<summary>
        ///Gets MaxReturned
        ///</summary>
        ///<return>
        ///<see cref="IQBIntType"/>
        ///</return>

        [System.Xml.Serialization.XmlElement("MaxReturned")]
        public IQBIntType MaxReturned {
            get  {
                return _maxReturned;
            }
        }

        ///<summary>
        ///Gets ActiveStatus
        ///</summary>
        ///<return>
        ///<see cref="IQBENActiveStatusType"/>
        ///</return>

        [System.Xml.Serialization.XmlElement("ActiveStatus")]
        public IQBENActiveStatusType ActiveStatus {
            get  {
                return _activeStatus;
            }
        }

        ///<summary>
        ///Gets FromModifiedDate
        ///</summary>
        ///<return>
        ///<see cref="IQBDateTimeType"/>
        ///</return>

        [System.Xml.Serialization.XmlElement("FromModifiedDate")]
        public IQBDateTimeType FromModifiedDate {
            get  {
                return _fromModifiedDate;
            }
        }

        ///<summary>
        ///Gets ToModifiedDate
        ///</summary>
        ///<return>
        ///<see cref="IQBDateTimeType"/>
        ///</return>

        [System.Xml.Serialization.XmlElement("ToModifiedDate")]
        public IQBDateTimeType ToModifiedDate {
            get  {
                return _toModifiedDate;
            }
        }

        ///<summary>
        ///Gets ORNameFilter
        ///</summary>
        ///<return>
        ///<see cref="IORNameFilter"/>
        ///</return>

        [System.Xml.Serialization.XmlElement("ORNameFilter")]
        public IORNameFilter ORNameFilter {
            get  {
                return _ornameFilter;
            }
        }

        ///<summary>
        ///Gets TotalBalanceFilter
        ///</summary>
        ///<return>
        ///<see cref="ITotalBalanceFilter"/>
        ///</return>

        [System.Xml.Serialization.XmlElement("TotalBalanceFilter")]
        public ITotalBalanceFilter TotalBalanceFilter {
            get  {
                return _totalBalanceFilter;
            }
        }

        ///<summary>
        ///Gets CurrencyFilter
        ///</summary>
        ///<return>
        ///<see cref="ICurrencyFilter"/>
        ///</return>

        [System.Xml.Serialization.XmlElement("CurrencyFilter")]
        public ICurrencyFilter CurrencyFilter {
            get  {
                return _currencyFilter;
            }
        }

        ///<summary>
        ///Gets ClassFilter
        ///</summary>
        ///<return>
        ///<see cref="IClassFilter"/>
        ///</return>

        [System.Xml.Serialization.XmlElement("ClassFilter")]
        public IClassFilter ClassFilter {
            get  {
                return _classFilter;
            }
        }

        #endregion


        #region methods

        /// <summary>
        /// Elements are appended in the order the fields are declared, so reordering these blocks
        /// changes the order of the output.
        /// </summary>
        internal void ToXml(XmlNode parent) 
        {
            // The null check covers instances from FromXml, where absent elements leave fields
            // null; IsSet then skips criteria that exist but were never given a value.
            if (_maxReturned != null && _maxReturned.IsSet()) {
                XmlElement element = parent.OwnerDocument.CreateElement("MaxReturned");
                string innerText;
                // When ToXmlString returns null the element is still appended, only without text.
                if ((innerText = _maxReturned.ToXmlString()) != null) {
                    element.InnerText = innerText;
                }
                parent.AppendChild(element);
            }
            if (_activeStatus != null && _activeStatus.IsSet()) {
                XmlElement element = parent.OwnerDocument.CreateElement("ActiveStatus");
                string innerText;
                if ((innerText = _activeStatus.ToXmlString()) != null) {
                    element.InnerText = innerText;
                }
                parent.AppendChild(element);
            }
            // FromModifiedDate and ToModifiedDate are written independently, so a range with only
            // one end set gives only that element.
            if (_fromModifiedDate != null && _fromModifiedDate.IsSet()) {
                XmlElement element = parent.OwnerDocument.CreateElement("FromModifiedDate");
                string innerText;
                if ((innerText = _fromModifiedDate.ToXmlString()) != null) {
                    element.InnerText = innerText;
                }
                parent.AppendChild(element);
            }
            if (_toModifiedDate != null && _toModifiedDate.IsSet()) {
                XmlElement element = parent.OwnerDocument.CreateElement("ToModifiedDate");
                string innerText;
                if ((innerText = _toModifiedDate.ToXmlString()) != null) {
                    element.InnerText = innerText;
                }
                parent.AppendChild(element);
            }
            ORNameFilter orNameFilter;
            if ((orNameFilter = _ornameFilter) != null) {
                // Handed parent rather than a new element, so whatever that filter writes sits
                // beside MaxReturned and the other elements instead of inside a wrapper.
                orNameFilter.ToXml(parent);
            }
            TotalBalanceFilter totalBalanceFilter;
            if ((totalBalanceFilter = _totalBalanceFilter) != null) {
                // Same pattern as the next two filters: fill a fresh element, then append it only
                // if it received child nodes.
                XmlElement element = parent.OwnerDocument.CreateElement("TotalBalanceFilter");
                totalBalanceFilter.ToXml(element);
                if (element.HasChildNodes) {
                    parent.AppendChild(element);
                }
            }
            CurrencyFilter currencyFilter;
            if ((currencyFilter = _currencyFilter) != null) {
                XmlElement element = parent.OwnerDocument.CreateElement("CurrencyFilter");
                currencyFilter.ToXml(element);
                if (element.HasChildNodes) {
                    parent.AppendChild(element);
                }
            }
            ClassFilter classFilter;
            if ((classFilter = _classFilter) != null) {
                XmlElement element = parent.OwnerDocument.CreateElement("ClassFilter");
                classFilter.ToXml(element);
                if (element.HasChildNodes) {
                    parent.AppendChild(element);
                }
            }
        }

        /// <summary>
        /// Each block looks up the first child element with the given name; when it is found, the
        /// value object or nested filter is built from it and stored, and when it is missing, the
        /// field is left untouched.
        /// </summary>
        internal static CustomerListFilter FromXml(XmlNode node) 
        {
            CustomerListFilter filter = new CustomerListFilter(false);
            {
                XmlElement element = node["MaxReturned"];
                XmlNode elementNode;
                if (element != null) {
                    // A fresh value object replaces the field only when the element is present;
                    // otherwise the field stays null and ToXml skips it.
                    filter._maxReturned = new QBIntType(false);
                    // SetAsString takes the element's raw inner text, so how malformed text is
                    // handled depends on QBIntType.
                    filter._maxReturned.SetAsString((elementNode = element).InnerText);
                }
            }
            {
                XmlElement element = node["ActiveStatus"];
                XmlNode elementNode;
                if (element != null) {
                    filter._activeStatus = new QBENActiveStatusType(false);
                    filter._activeStatus.SetAsString((elementNode = element).InnerText);
                }
            }
            {
                XmlElement element = node["FromModifiedDate"];
                XmlNode elementNode;
                if (element != null) {
                    filter._fromModifiedDate = new QBDateTimeType(false);
                    // The date value objects are each filled from their own element, so a node
                    // with only ToModifiedDate leaves _fromModifiedDate null.
                    filter._fromModifiedDate.SetAsString((elementNode = element).InnerText);
                }
            }
            {
                XmlElement element = node["ToModifiedDate"];
                XmlNode elementNode;
                if (element != null) {
                    filter._toModifiedDate = new QBDateTimeType(false);
                    filter._toModifiedDate.SetAsString((elementNode = element).InnerText);
                }
            }
            // Called without any presence check and given the filter node itself, matching ToXml,
            // which writes this filter's elements at the same level; the field takes whatever
            // ORNameFilter.FromXml returns.
            filter._ornameFilter = Ability.QbfcNet.QbfcNet13.ORNameFilter.FromXml(node);
            {
                XmlElement element = node["TotalBalanceFilter"];
                XmlNode elementNode;
                if (element != null) {
                    // The nested filter parses its own element, and a missing element leaves the
                    // field null so ToXml skips it.
                    filter._totalBalanceFilter = Ability.QbfcNet.QbfcNet13.TotalBalanceFilter.FromXml((elementNode = element));
                }
            }
            {
                XmlElement element = node["CurrencyFilter"];
                XmlNode elementNode;
                if (element != null) {
                    filter._currencyFilter = Ability.QbfcNet.QbfcNet13.CurrencyFilter.FromXml((elementNode = element));
                }
            }
            {
                XmlElement element = node["ClassFilter"];
                XmlNode elementNode;
                if (element != null) {
                    filter._classFilter = Ability.QbfcNet.QbfcNet13.ClassFilter.FromXml((elementNode = element));
                }
            }
            // The result can be serialized again with ToXml, which writes only the criteria that
            // were present in node.
            return filter;
        }

        #endregion
    }

}
