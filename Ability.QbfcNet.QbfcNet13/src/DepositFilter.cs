/*
 * Models the filter part of a deposit query and converts it to and from XML. MaxReturned is a
 * plain value element, the date range choice is written straight into the parent node with no
 * wrapper, and the entity, account and currency filters each get a wrapper element around their
 * own output. FromXml mirrors this by reading child elements by name and creating fields only for
 * those present. The date range choice is the exception, because it is always handed the whole
 * node.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositFilter : IDepositFilter, IQBBase
    {
        private QBIntType _maxReturned;
        private ORDateRangeFilter _ordateRangeFilter;
        private EntityFilter _entityFilter;
        private AccountFilter _accountFilter;
        private CurrencyFilter _currencyFilter;

        /// <summary>
        ///  IQBBase Properties
        /// </summary>
        readonly IObjectType _type = new ObjectType(typeof(DepositFilter));
        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        internal DepositFilter(bool init)
        {
            // FromXml passes false so every field stays null, and ToXml skips null fields, so only
            // elements that were read in are written back.
            if (!init)
                return;

            _maxReturned = new QBIntType(true);
            _ordateRangeFilter = new ORDateRangeFilter(true);
            _entityFilter = new EntityFilter(true);
            _accountFilter = new AccountFilter(true);
            _currencyFilter = new CurrencyFilter(true);
        }
        #region IDepositFilter Members

        [XmlElement("MaxReturned")]
        public IQBIntType MaxReturned
        {
            get { return _maxReturned; }
        }

        [XmlElement("ORDateRangeFilter")]
        public IORDateRangeFilter ORDateRangeFilter
        {
            get { return _ordateRangeFilter; }
        }

        [XmlElement("EntityFilter")]
        public IEntityFilter EntityFilter
        {
            get { return _entityFilter; }
        }

        [XmlElement("AccountFilter")]
        public IAccountFilter AccountFilter
        {
            get { return _accountFilter; }
        }

        [XmlElement("CurrencyFilter")]
        public ICurrencyFilter CurrencyFilter
        {
            get { return _currencyFilter; }
        }

        #endregion		/* End IDepositFilter Members */

        internal void ToXml(XmlNode parent)
        {
            // Element
            if (_maxReturned != null && _maxReturned.IsSet())
            {
                // Written only when the value object reports IsSet; if ToXmlString returns null
                // the element is still appended, just empty.
                XmlElement elemMaxReturned = parent.OwnerDocument.CreateElement("MaxReturned");
                string strMaxReturned = _maxReturned.ToXmlString();
                if (strMaxReturned != null)
                    elemMaxReturned.InnerText = strMaxReturned;
                parent.AppendChild(elemMaxReturned);
            }
            // The date range part writes its own elements directly under the parent, so its output
            // sits between MaxReturned and EntityFilter with no wrapper of its own.
            if (_ordateRangeFilter != null)
                _ordateRangeFilter.ToXml(parent);
            if (_entityFilter != null)
            {
                // The wrapper is appended only if the nested ToXml gave it children, so an entity
                // filter that writes nothing adds no element; the account and currency blocks
                // below follow the same rule.
                XmlElement elemEntityFilter = parent.OwnerDocument.CreateElement("EntityFilter");
                _entityFilter.ToXml(elemEntityFilter);
                if (elemEntityFilter.HasChildNodes)
                    parent.AppendChild(elemEntityFilter);
            }
            if (_accountFilter != null)
            {
                XmlElement elemAccountFilter = parent.OwnerDocument.CreateElement("AccountFilter");
                _accountFilter.ToXml(elemAccountFilter);
                if (elemAccountFilter.HasChildNodes)
                    parent.AppendChild(elemAccountFilter);
            }
            if (_currencyFilter != null)
            {
                XmlElement elemCurrencyFilter = parent.OwnerDocument.CreateElement("CurrencyFilter");
                _currencyFilter.ToXml(elemCurrencyFilter);
                if (elemCurrencyFilter.HasChildNodes)
                    parent.AppendChild(elemCurrencyFilter);
            }
        }

        internal static DepositFilter FromXml(XmlNode node)
        {
            DepositFilter parent = new DepositFilter(false);

            XmlElement elemMaxReturned = node["MaxReturned"];
            XmlNode subMaxReturned = elemMaxReturned;
            if (elemMaxReturned != null)
            {
                // A fresh uninitialized value object is filled from the element text; for example
                // <MaxReturned>10</MaxReturned> passes "10" to SetAsString.
                parent._maxReturned = new QBIntType(false);
                parent._maxReturned.SetAsString(subMaxReturned.InnerText);
            }
            // Unlike the other fields this is assigned with no presence check and is given the
            // filter node itself, since the date range elements are direct children of the filter
            // rather than wrapped.
            parent._ordateRangeFilter = Ability.QbfcNet.QbfcNet13.ORDateRangeFilter.FromXml(node);
            XmlElement elemEntityFilter = node["EntityFilter"];
            XmlNode subEntityFilter = elemEntityFilter;
            if (elemEntityFilter != null)
                parent._entityFilter = Ability.QbfcNet.QbfcNet13.EntityFilter.FromXml(subEntityFilter);
            XmlElement elemAccountFilter = node["AccountFilter"];
            XmlNode subAccountFilter = elemAccountFilter;
            if (elemAccountFilter != null)
                parent._accountFilter = Ability.QbfcNet.QbfcNet13.AccountFilter.FromXml(subAccountFilter);
            XmlElement elemCurrencyFilter = node["CurrencyFilter"];
            XmlNode subCurrencyFilter = elemCurrencyFilter;
            if (elemCurrencyFilter != null)
                parent._currencyFilter = Ability.QbfcNet.QbfcNet13.CurrencyFilter.FromXml(subCurrencyFilter);
            return parent;
        }
    }
}
