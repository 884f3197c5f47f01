/*
 * Describes the criteria for selecting invoices and converts them to and from XML: a result limit,
 * a paid status, two choice filters (date range and reference number) and three nested filters
 * (entity, account, currency). ToXml writes each criterion into the given parent in a fixed
 * sequence. Simple values are written only once set, and nested filters only when they produce
 * content. FromXml mirrors this, parsing each element it finds by name and leaving absent ones
 * null. The two choice filters differ from the rest: they read and write directly on the parent
 * node, with no wrapper element of their own.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
	public class InvoiceFilter:IInvoiceFilter, IQBBase
	{
		private ObjectType _type = new ObjectType(typeof(InvoiceFilter)); 
		private QBIntType _maxReturned;
		private ORDateRangeFilter _ordateRangeFilter;
		private EntityFilter _entityFilter;
		private AccountFilter _accountFilter;
		private ORRefNumberFilter _orrefNumberFilter;
		private CurrencyFilter _currencyFilter;
		private QBENPaidStatusType _paidStatus;

		/// <summary>
		/// Even a fully initialised filter serialises to nothing until values are set, because
		/// ToXml checks IsSet and drops empty wrappers.
		/// </summary>
		internal InvoiceFilter(bool init)
		{
			if (init == false)
				return;
	
			_maxReturned = new QBIntType(true);
			_ordateRangeFilter = new ORDateRangeFilter(true);
			_entityFilter = new EntityFilter(true);
			_accountFilter = new AccountFilter(true);
			_orrefNumberFilter = new ORRefNumberFilter(true);
			_currencyFilter = new CurrencyFilter(true);
			_paidStatus = new QBENPaidStatusType(true);
		}

		public IObjectType Type
		{
			get{return _type;}
		}
		
		[XmlElement("MaxReturned")]
		public IQBIntType MaxReturned
		{
			get{return _maxReturned;}
		}

		[XmlElement("ORDateRangeFilter")]
		public IORDateRangeFilter ORDateRangeFilter
		{
			get{return _ordateRangeFilter;}
		}

		[XmlElement("EntityFilter")]
		public IEntityFilter EntityFilter
		{
			get{return _entityFilter;}
		}

		[XmlElement("AccountFilter")]
		public IAccountFilter AccountFilter
		{
			get{return _accountFilter;}
		}

		[XmlElement("ORRefNumberFilter")]
		public IORRefNumberFilter ORRefNumberFilter
		{
			get{return _orrefNumberFilter;}
		}

		[XmlElement("CurrencyFilter")]
		public ICurrencyFilter CurrencyFilter
		{
			get{return _currencyFilter;}
		}

		[XmlElement("PaidStatus")]
		public IQBENPaidStatusType PaidStatus
		{
			get{return _paidStatus;}
		}

		internal void ToXml(XmlNode parent)
		{

			// MaxReturned is emitted only after a value has been set. If ToXmlString then returns
			// null, an empty MaxReturned element is still appended.
			if (_maxReturned != null && _maxReturned.IsSet())
			{
				
				XmlElement xmlMaxReturned = parent.OwnerDocument.CreateElement("MaxReturned");
				string tmpMaxReturned = _maxReturned.ToXmlString();
				if (tmpMaxReturned != null)
					xmlMaxReturned.InnerText = tmpMaxReturned;
				parent.AppendChild(xmlMaxReturned);
			}
							
			// The choice filters receive the parent itself, so their elements sit beside
			// MaxReturned rather than inside a wrapper. The order of these blocks sets the order
			// of elements in the output.
			ORDateRangeFilter tmpORDateRangeFilter = _ordateRangeFilter as ORDateRangeFilter;
			if (tmpORDateRangeFilter != null)
			{
				tmpORDateRangeFilter.ToXml(parent);
			}
							
			EntityFilter tmpEntityFilter = _entityFilter as EntityFilter;
			if (tmpEntityFilter != null)
			{
				
				// Entity, account and currency filters are each built in a detached wrapper that
				// is appended only if it received child nodes.
				XmlElement xmlEntityFilter = parent.OwnerDocument.CreateElement("EntityFilter");
				tmpEntityFilter.ToXml(xmlEntityFilter);
				if (xmlEntityFilter.HasChildNodes)
					parent.AppendChild(xmlEntityFilter);
							
			}
							
			AccountFilter tmpAccountFilter = _accountFilter as AccountFilter;
			if (tmpAccountFilter != null)
			{
				
				XmlElement xmlAccountFilter = parent.OwnerDocument.CreateElement("AccountFilter");
				tmpAccountFilter.ToXml(xmlAccountFilter);
				if (xmlAccountFilter.HasChildNodes)
					parent.AppendChild(xmlAccountFilter);
							
			}
							
			ORRefNumberFilter tmpORRefNumberFilter = _orrefNumberFilter as ORRefNumberFilter;
			if (tmpORRefNumberFilter != null)
			{
				tmpORRefNumberFilter.ToXml(parent);
			}
							
			CurrencyFilter tmpCurrencyFilter = _currencyFilter as CurrencyFilter;
			if (tmpCurrencyFilter != null)
			{
				
				XmlElement xmlCurrencyFilter = parent.OwnerDocument.CreateElement("CurrencyFilter");
				tmpCurrencyFilter.ToXml(xmlCurrencyFilter);
				if (xmlCurrencyFilter.HasChildNodes)
					parent.AppendChild(xmlCurrencyFilter);
							
			}
							

			// PaidStatus follows the same rule as MaxReturned: it is skipped unless set, and its
			// element may be empty if no string is produced.
			if (_paidStatus != null && _paidStatus.IsSet())
			{
				
				XmlElement xmlPaidStatus = parent.OwnerDocument.CreateElement("PaidStatus");
				string tmpPaidStatus = _paidStatus.ToXmlString();
				if (tmpPaidStatus != null)
					xmlPaidStatus.InnerText = tmpPaidStatus;
				parent.AppendChild(xmlPaidStatus);
			}
 
		}
		internal static InvoiceFilter FromXml(XmlNode node)
		{
			// Fields start null and stay so unless a matching element exists. For example,
			// <MaxReturned>10</MaxReturned> becomes a fresh QBIntType given the text "10" through
			// SetAsString.
			InvoiceFilter obj = new InvoiceFilter(false);

			XmlNode xmlMaxReturned = node["MaxReturned"];
			if (xmlMaxReturned != null)
			{
				obj._maxReturned = new QBIntType(false);
				obj._maxReturned.SetAsString(xmlMaxReturned.InnerText);
			}

			// Both choice filters are read from this same node, matching how ToXml writes them.
			// They are assigned whatever their FromXml returns, whether or not any of their
			// elements are present.
			obj._ordateRangeFilter = Ability.QbfcNet.QbfcNet13.ORDateRangeFilter.FromXml(node);

			XmlNode xmlEntityFilter = node["EntityFilter"];
			if (xmlEntityFilter != null)
				 obj._entityFilter = Ability.QbfcNet.QbfcNet13.EntityFilter.FromXml(xmlEntityFilter);

			XmlNode xmlAccountFilter = node["AccountFilter"];
			if (xmlAccountFilter != null)
				 obj._accountFilter = Ability.QbfcNet.QbfcNet13.AccountFilter.FromXml(xmlAccountFilter);

			obj._orrefNumberFilter = Ability.QbfcNet.QbfcNet13.ORRefNumberFilter.FromXml(node);

			XmlNode xmlCurrencyFilter = node["CurrencyFilter"];
			if (xmlCurrencyFilter != null)
				 obj._currencyFilter = Ability.QbfcNet.QbfcNet13.CurrencyFilter.FromXml(xmlCurrencyFilter);

			XmlNode xmlPaidStatus = node["PaidStatus"];
			if (xmlPaidStatus != null)
			{
				obj._paidStatus = new QBENPaidStatusType(false);
				obj._paidStatus.SetAsString(xmlPaidStatus.InnerText);
			}

			return obj;
		}
		
	}

}
