/*
 * Carries the criteria for an ARRefundCreditCard query and converts them to and from XML. ToXml
 * writes each criterion as child elements of a given parent in a fixed order, and FromXml reverses
 * this from a single node. The date-range and ref-number choices write straight into the parent
 * and read from that same node, rather than going through wrapper elements.
 */
#region Using Directives

using System;
using System.Xml;
using System.Xml.Serialization;

#endregion

namespace Ability.QbfcNet.QbfcNet13
{
	public class ARRefundCreditCardFilter : IARRefundCreditCardFilter, IQBBase
	{
		private QBIntType _maxReturned;
		private ORDateRangeFilter _ordateRangeFilter;
		private EntityFilter _entityFilter;
		private AccountFilter _accountFilter;
		private ORRefNumberFilter _orrefNumberFilter;
		private CurrencyFilter _currencyFilter;
		private ObjectType _type = new ObjectType(typeof(ARRefundCreditCardFilter));

		/// <summary>
		/// With init true, every criterion is created empty. FromXml passes false, so criteria
		/// whose elements are absent stay null.
		/// </summary>
		internal ARRefundCreditCardFilter(bool init)
		{
			if (!init)
				return;
			_maxReturned = new QBIntType(true);
			_ordateRangeFilter = new ORDateRangeFilter(true);
			_entityFilter = new EntityFilter(true);
			_accountFilter = new AccountFilter(true);
			_orrefNumberFilter = new ORRefNumberFilter(true);
			_currencyFilter = new CurrencyFilter(true);
		}

		public IObjectType Type { get { return _type; } }

		[XmlElement("MaxReturned")]
		public IQBIntType MaxReturned { get { return _maxReturned; } }

		[XmlElement("ORDateRangeFilter")]
		public IORDateRangeFilter ORDateRangeFilter { get { return _ordateRangeFilter; } }

		[XmlElement("EntityFilter")]
		public IEntityFilter EntityFilter { get { return _entityFilter; } }

		[XmlElement("AccountFilter")]
		public IAccountFilter AccountFilter { get { return _accountFilter; } }

		[XmlElement("ORRefNumberFilter")]
		public IORRefNumberFilter ORRefNumberFilter { get { return _orrefNumberFilter; } }

		[XmlElement("CurrencyFilter")]
		public ICurrencyFilter CurrencyFilter { get { return _currencyFilter; } }

		internal void ToXml(XmlNode parent)
		{
			// MaxReturned is emitted only when a value has been set. If ToXmlString gives null,
			// the element is still appended, just with no text.
			if (_maxReturned != null && _maxReturned.IsSet())
			{
				XmlElement maxReturnedElement = parent.OwnerDocument.CreateElement("MaxReturned");
				string maxReturnedText = _maxReturned.ToXmlString();
				if (maxReturnedText != null)
					maxReturnedElement.InnerText = maxReturnedText;
				parent.AppendChild(maxReturnedElement);
			}

			// The date-range choice writes its elements directly under parent, with no wrapper
			// element.
			if (_ordateRangeFilter != null)
				_ordateRangeFilter.ToXml(parent);

			// A wrapper element is appended only if the child filter wrote something into it, so
			// an empty filter is omitted.
			if (_entityFilter != null)
			{
				XmlElement entityFilterElement = parent.OwnerDocument.CreateElement("EntityFilter");
				_entityFilter.ToXml(entityFilterElement);
				if (entityFilterElement.HasChildNodes)
					parent.AppendChild(entityFilterElement);
			}

			if (_accountFilter != null)
			{
				XmlElement accountFilterElement = parent.OwnerDocument.CreateElement("AccountFilter");
				_accountFilter.ToXml(accountFilterElement);
				if (accountFilterElement.HasChildNodes)
					parent.AppendChild(accountFilterElement);
			}

			if (_orrefNumberFilter != null)
				_orrefNumberFilter.ToXml(parent);

			if (_currencyFilter != null)
			{
				XmlElement currencyFilterElement = parent.OwnerDocument.CreateElement("CurrencyFilter");
				_currencyFilter.ToXml(currencyFilterElement);
				if (currencyFilterElement.HasChildNodes)
					parent.AppendChild(currencyFilterElement);
			}
		}

		internal static ARRefundCreditCardFilter FromXml(XmlNode node)
		{
			ARRefundCreditCardFilter result = new ARRefundCreditCardFilter(false);

			XmlElement element;
			// The element text is stored through SetAsString on a fresh QBIntType.
			if ((element = node["MaxReturned"]) != null)
			{
				result._maxReturned = new QBIntType(false);
				result._maxReturned.SetAsString(element.InnerText);
			}

			// Called with node itself rather than a child, because these elements sit directly
			// under the filter. Unlike the other members, the field takes whatever
			// ORDateRangeFilter.FromXml returns, with no presence check.
			result._ordateRangeFilter = Ability.QbfcNet.QbfcNet13.ORDateRangeFilter.FromXml(node);

			if ((element = node["EntityFilter"]) != null)
				result._entityFilter = Ability.QbfcNet.QbfcNet13.EntityFilter.FromXml(element);

			if ((element = node["AccountFilter"]) != null)
				result._accountFilter = Ability.QbfcNet.QbfcNet13.AccountFilter.FromXml(element);

			result._orrefNumberFilter = Ability.QbfcNet.QbfcNet13.ORRefNumberFilter.FromXml(node);

			if ((element = node["CurrencyFilter"]) != null)
				result._currencyFilter = Ability.QbfcNet.QbfcNet13.CurrencyFilter.FromXml(element);

			return result;
		}
	}
}
