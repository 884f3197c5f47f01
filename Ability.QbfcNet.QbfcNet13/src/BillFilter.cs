/*
 * Holds the filter part of a bill query: a cap on results, date, entity, account, reference number
 * and currency filters, and a paid status. ToXml writes each member that is present into the
 * parent node, and FromXml rebuilds an instance from such a node, so the two must keep matching
 * element names. The date range and reference number filters have no wrapper element of their own.
 * Both directions hand them the filter node itself, so they read and write their elements directly
 * among its children.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;

namespace Ability.QbfcNet.QbfcNet13
{
	public class BillFilter : IBillFilter
	{
		private QBIntType _maxReturned;
		private ORDateRangeFilter _ordateRangeFilter;
		private EntityFilter _entityFilter;
		private AccountFilter _accountFilter;
		private ORRefNumberFilter _orrefNumberFilter;
		private CurrencyFilter _currencyFilter;
		private QBENPaidStatusType _paidStatus;

		private ObjectType _type = new ObjectType(typeof(BillFilter));
		
		/// <summary>
		/// FromXml passes false so members stay null unless their element is present; the two OR
		/// filters are the exception, since FromXml assigns them in every case.
		/// </summary>
		internal BillFilter(bool init)
		{
			if (!init)
				return;
			_maxReturned = new QBIntType(true);
			_ordateRangeFilter = new ORDateRangeFilter(true);
			_entityFilter = new EntityFilter(true);
			_accountFilter = new AccountFilter(true);
			_orrefNumberFilter = new ORRefNumberFilter(true);
			_currencyFilter = new CurrencyFilter(true);
			_paidStatus = new QBENPaidStatusType(true);
		}
		
		public IObjectType Type {
			get { return _type; }
		}
		
		/// <summary>
		/// Maximum number of Bills to be returned on this query.<br/><br/>
		/// <b>[Optional]</b>
		/// <br/>
		/// <b>Data type:</b> Integer
		/// <br/>
		/// <b>Minumum:</b> 1
		/// <br/>
		/// <b>Maximum:</b> 999999
		/// </summary>
		[XmlElement("MaxReturned")]
		public IQBIntType MaxReturned {
			get { return _maxReturned; }
		}
		
		[XmlElement("ORDateRangeFilter")]
		public IORDateRangeFilter ORDateRangeFilter {
			get { return _ordateRangeFilter; }
		}
		
		[XmlElement("EntityFilter")]
		public IEntityFilter EntityFilter {
			get { return _entityFilter; }
		}
		
		[XmlElement("AccountFilter")]
		public IAccountFilter AccountFilter {
			get { return _accountFilter; }
		}
		
		[XmlElement("ORRefNumberFilter")]
		public IORRefNumberFilter ORRefNumberFilter {
			get { return _orrefNumberFilter; }
		}
		
		[XmlElement("CurrencyFilter")]
		public ICurrencyFilter CurrencyFilter {
			get { return _currencyFilter; }
		}
		
		[XmlElement("PaidStatus")]
		public IQBENPaidStatusType PaidStatus {
			get { return _paidStatus; }
		}
		
  		internal void ToXml(XmlNode parent)
		{
            // Emitted only when a value has been set, so a filter built with init true but left
            // untouched adds no MaxReturned element.
            if (_maxReturned != null && _maxReturned.IsSet())
            {
                XmlElement node109 = parent.OwnerDocument.CreateElement("MaxReturned");
				string xmltext109 = _maxReturned.ToXmlString();
				if (xmltext109 != null)
					node109.InnerText= xmltext109;

                parent.AppendChild(node109);
            }
			if (_ordateRangeFilter != null)
			{
				// Writes into parent directly, so the elements it produces sit beside MaxReturned
				// rather than inside a wrapper element.
				_ordateRangeFilter.ToXml(parent);
			}
			if (_entityFilter != null)
			{
				XmlElement elem119 = parent.OwnerDocument.CreateElement("EntityFilter");
				_entityFilter.ToXml(elem119);
				// An entity filter that wrote no children is dropped, which keeps an unused
				// init-built member out of the request.
				if (elem119.HasChildNodes)
					parent.AppendChild(elem119);
			}
			if (_accountFilter != null)
			{
				XmlElement elem120 = parent.OwnerDocument.CreateElement("AccountFilter");
				_accountFilter.ToXml(elem120);
				if (elem120.HasChildNodes)
					parent.AppendChild(elem120);
			}
			if (_orrefNumberFilter != null)
			{
				_orrefNumberFilter.ToXml(parent);
			}
			if (_currencyFilter != null)
			{
				XmlElement elem122 = parent.OwnerDocument.CreateElement("CurrencyFilter");
				_currencyFilter.ToXml(elem122);
				if (elem122.HasChildNodes)
					parent.AppendChild(elem122);
			}
            // Like MaxReturned, PaidStatus is written only when the object exists, which holds
            // when it was built with init true or the element was present.
            if (_paidStatus != null && _paidStatus.IsSet())
            {
                XmlElement node123 = parent.OwnerDocument.CreateElement("PaidStatus");
				string xmltext123 = _paidStatus.ToXmlString();
				if (xmltext123 != null)
					node123.InnerText= xmltext123;

                parent.AppendChild(node123);
            }
		}
		internal static BillFilter FromXml(XmlNode node)
		{
			BillFilter obj = new BillFilter(false);

            XmlNode node109 = node["MaxReturned"];
            if (node109 != null)
            {
				obj._maxReturned = new QBIntType(false);
                obj._maxReturned.SetAsString(node109.InnerText);
            }
			// Called with the filter node itself and with no presence check, since there is no
			// ORDateRangeFilter element to look up.
			obj._ordateRangeFilter = (Ability.QbfcNet.QbfcNet13.ORDateRangeFilter.FromXml(node));
            XmlNode a119 = node["EntityFilter"];
            if (a119 != null)
			{
				obj._entityFilter = (Ability.QbfcNet.QbfcNet13.EntityFilter.FromXml(a119));
			}
            XmlNode a120 = node["AccountFilter"];
            if (a120 != null)
			{
				obj._accountFilter = (Ability.QbfcNet.QbfcNet13.AccountFilter.FromXml(a120));
			}
			// Follows the same pattern as the date range filter: it is parsed from the filter node
			// itself, unconditionally.
			obj._orrefNumberFilter = (Ability.QbfcNet.QbfcNet13.ORRefNumberFilter.FromXml(node));
            XmlNode a122 = node["CurrencyFilter"];
            if (a122 != null)
			{
				obj._currencyFilter = (Ability.QbfcNet.QbfcNet13.CurrencyFilter.FromXml(a122));
			}
            // Only the first PaidStatus child is read; without one the field stays null and ToXml
            // skips it.
            XmlNode node123 = node["PaidStatus"];
            if (node123 != null)
            {
				obj._paidStatus = new QBENPaidStatusType(false);
                obj._paidStatus.SetAsString(node123.InnerText);
            }

			return obj;
		}
	}
}
