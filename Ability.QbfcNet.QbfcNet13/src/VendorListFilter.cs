/*
 * Holds the optional criteria of a vendor list filter and converts them to and from XML. ToXml
 * writes each set scalar value as a child element of a caller-supplied parent. It wraps each
 * nested filter in its own element and appends that element only when it gained children. FromXml
 * rebuilds an instance from such a node, creating only the members whose elements are present and
 * leaving the rest null. An instance built with init true has every member allocated, so its
 * properties return non-null objects, while one from FromXml may return null.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	using System.Xml;
	using System.Xml.Serialization;
	
	public class VendorListFilter : IVendorListFilter, IQBBase {
		ObjectType _type = new ObjectType(typeof(VendorListFilter));
		
		private QBIntType _maxReturned;
		
		private QBENActiveStatusType _activeStatus;
		
		private QBDateTimeType _fromModifiedDate;
		
		private QBDateTimeType _toModifiedDate;
		
		private ORNameFilter _ornameFilter;
		
		private TotalBalanceFilter _totalBalanceFilter;
		
		private CurrencyFilter _currencyFilter;
		
		private ClassFilter _classFilter;
		
		/// <summary>
		/// With init false nothing is allocated; FromXml relies on this so that absent elements
		/// stay null and ToXml later skips them.
		/// </summary>
		internal VendorListFilter(bool init) {
			if (init == false) {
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
		
		public IObjectType Type {
			get {
				return _type;
			}
		}
		
		[XmlElement("MaxReturned")]
		public IQBIntType MaxReturned {
			get {
				return _maxReturned;
			}
		}
		
		[XmlElement("ActiveStatus")]
		public IQBENActiveStatusType ActiveStatus {
			get {
				return _activeStatus;
			}
		}
		
		[XmlElement("FromModifiedDate")]
		public IQBDateTimeType FromModifiedDate {
			get {
				return _fromModifiedDate;
			}
		}
		
		[XmlElement("ToModifiedDate")]
		public IQBDateTimeType ToModifiedDate {
			get {
				return _toModifiedDate;
			}
		}
		
		[XmlElement("ORNameFilter")]
		public IORNameFilter ORNameFilter {
			get {
				return _ornameFilter;
			}
		}
		
		[XmlElement("TotalBalanceFilter")]
		public ITotalBalanceFilter TotalBalanceFilter {
			get {
				return _totalBalanceFilter;
			}
		}
		
		[XmlElement("CurrencyFilter")]
		public ICurrencyFilter CurrencyFilter {
			get {
				return _currencyFilter;
			}
		}
		
		[XmlElement("ClassFilter")]
		public IClassFilter ClassFilter {
			get {
				return _classFilter;
			}
		}
		
		/// <summary>
		/// The order of these blocks fixes the element order in the output: the four scalar values
		/// first, then the name filter, balance, currency and class filters. Elements are created
		/// through parent.OwnerDocument, so parent must be a node inside a document rather than the
		/// XmlDocument itself.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_maxReturned != null && _maxReturned.IsSet()) {
				var e1 = parent.OwnerDocument.CreateElement("MaxReturned");
				string v1 = _maxReturned.ToXmlString();
				// A null string still appends an empty element here, since IsSet already returned
				// true.
				if (v1 != null) {
					e1.InnerText = v1;
				}
				parent.AppendChild(e1);
			}
			if (_activeStatus != null && _activeStatus.IsSet()) {
				var e2 = parent.OwnerDocument.CreateElement("ActiveStatus");
				string v2 = _activeStatus.ToXmlString();
				if (v2 != null) {
					e2.InnerText = v2;
				}
				parent.AppendChild(e2);
			}
			if (_fromModifiedDate != null && _fromModifiedDate.IsSet()) {
				var e3 = parent.OwnerDocument.CreateElement("FromModifiedDate");
				string v3 = _fromModifiedDate.ToXmlString();
				if (v3 != null) {
					e3.InnerText = v3;
				}
				parent.AppendChild(e3);
			}
			if (_toModifiedDate != null && _toModifiedDate.IsSet()) {
				var e4 = parent.OwnerDocument.CreateElement("ToModifiedDate");
				string v4 = _toModifiedDate.ToXmlString();
				if (v4 != null) {
					e4.InnerText = v4;
				}
				parent.AppendChild(e4);
			}
			{
				// The name filter writes straight into parent with no wrapper element of its own,
				// unlike the three filters below.
				var v5 = _ornameFilter;
				if (v5 != null) {
					v5.ToXml(parent);
				}
			}
			{
				var v6 = _totalBalanceFilter;
				if (v6 != null) {
					var e6 = parent.OwnerDocument.CreateElement("TotalBalanceFilter");
					v6.ToXml(e6);
					// For example, a TotalBalanceFilter with nothing set adds no children, so no
					// empty TotalBalanceFilter tag is emitted.
					if (e6.HasChildNodes) {
						parent.AppendChild(e6);
					}
				}
			}
			{
				var v7 = _currencyFilter;
				if (v7 != null) {
					var e7 = parent.OwnerDocument.CreateElement("CurrencyFilter");
					v7.ToXml(e7);
					if (e7.HasChildNodes) {
						parent.AppendChild(e7);
					}
				}
			}
			{
				var v8 = _classFilter;
				if (v8 != null) {
					var e8 = parent.OwnerDocument.CreateElement("ClassFilter");
					v8.ToXml(e8);
					if (e8.HasChildNodes) {
						parent.AppendChild(e8);
					}
				}
			}
		}
		
		/// <summary>
		/// The node indexer returns only the first direct child element with each name, so later
		/// duplicates are ignored.
		/// </summary>
		internal static VendorListFilter FromXml(XmlNode node) {
			VendorListFilter obj = new VendorListFilter(false);
			var v9 = node["MaxReturned"];
			if (v9 != null) {
				var v10 = v9;
				// The value is created unset and then filled from the element text; how that text
				// is parsed is left to SetAsString.
				obj._maxReturned = new QBIntType(false);
				obj._maxReturned.SetAsString(v10.InnerText);
			}
			var v11 = node["ActiveStatus"];
			if (v11 != null) {
				var v12 = v11;
				obj._activeStatus = new QBENActiveStatusType(false);
				obj._activeStatus.SetAsString(v12.InnerText);
			}
			var v13 = node["FromModifiedDate"];
			if (v13 != null) {
				var v14 = v13;
				obj._fromModifiedDate = new QBDateTimeType(false);
				obj._fromModifiedDate.SetAsString(v14.InnerText);
			}
			var v15 = node["ToModifiedDate"];
			if (v15 != null) {
				var v16 = v15;
				obj._toModifiedDate = new QBDateTimeType(false);
				obj._toModifiedDate.SetAsString(v16.InnerText);
			}
			// This call is made unconditionally and receives the whole node, mirroring ToXml,
			// which writes the name filter directly into the parent.
			obj._ornameFilter = Ability.QbfcNet.QbfcNet13.ORNameFilter.FromXml(node);
			var v17 = node["TotalBalanceFilter"];
			if (v17 != null) {
				var v18 = v17;
				obj._totalBalanceFilter = Ability.QbfcNet.QbfcNet13.TotalBalanceFilter.FromXml(v18);
			}
			var v19 = node["CurrencyFilter"];
			if (v19 != null) {
				var v20 = v19;
				obj._currencyFilter = Ability.QbfcNet.QbfcNet13.CurrencyFilter.FromXml(v20);
			}
			var v21 = node["ClassFilter"];
			if (v21 != null) {
				var v22 = v21;
				obj._classFilter = Ability.QbfcNet.QbfcNet13.ClassFilter.FromXml(v22);
			}
			return obj;
		}
	}
}
