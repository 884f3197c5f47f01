using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary />
	//  <remarks>
	//  Description of the sale, date, price, and expenses associated with the sale.
	//  </remarks>
	public class FixedAssetSalesInfo : IFixedAssetSalesInfo {
		#region Constructors

		/// <summary>
		/// With init false the fields stay null and are filled only by FromXml for elements present
		/// in the reply.
		/// </summary>
		internal FixedAssetSalesInfo(bool init) {
			if (!init) return;

			_salesDesc = new QBStringType(true);
			_salesDate = new QBDateType(true);
			_salesPrice = new QBPriceType(true);
			_salesExpense = new QBPriceType(true);
		}

		#endregion // Constructors

		#region Property Data

		private QBStringType _salesDesc;
		private QBDateType _salesDate;
		private QBPriceType _salesPrice;
		private QBPriceType _salesExpense;

		#endregion // Property Data

		#region Property Accessors

		ObjectType _type = new ObjectType(typeof(FixedAssetSalesInfo));
		public IObjectType Type { get { return _type; } }

		/// <summary />
		//  <remarks>
		//  This is the sales description detailing the name of the buyer and the condition of the asset at the time of the sale.
		//  </remarks>
		[System.Xml.Serialization.XmlElement("SalesDesc")]
		public IQBStringType SalesDesc {
			get { return _salesDesc; }
		}

		/// <summary />
		//  <remarks>
		//  This is the date on which the asset was sold.
		//  </remarks>
		[System.Xml.Serialization.XmlElement("SalesDate")]
		public IQBDateType SalesDate {
			get { return _salesDate; }
		}

		/// <summary />
		//  <remarks>
		//  This is the amount received for the sale of the asset.
		//  </remarks>
		[System.Xml.Serialization.XmlElement("SalesPrice")]
		public IQBPriceType SalesPrice {
			get { return _salesPrice; }
		}

		/// <summary />
		//  <remarks>
		//  This is the amount of any expenses associated with the sale of the asset.
		//  </remarks>
		[System.Xml.Serialization.XmlElement("SalesExpense")]
		public IQBPriceType SalesExpense {
			get { return _salesExpense; }
		}

		#endregion // Property Accessors

		#region Methods

		/// <summary>
		/// Writes only the set values, in the order description, date, price, expense; the order of
		/// these blocks fixes the element order.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_salesDesc != null && _salesDesc.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("SalesDesc");
				string val = _salesDesc.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if (_salesDate != null && _salesDate.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("SalesDate");
				string val = _salesDate.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if (_salesPrice != null && _salesPrice.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("SalesPrice");
				string val = _salesPrice.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if (_salesExpense != null && _salesExpense.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("SalesExpense");
				string val = _salesExpense.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
		}

		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal static FixedAssetSalesInfo FromXml(XmlNode node) {
			FixedAssetSalesInfo obj = new FixedAssetSalesInfo(false);
			XmlNode ele = node["SalesDesc"];
			if (ele != null) {
				obj._salesDesc = new QBStringType(false);
				obj._salesDesc.SetAsString(ele.InnerText);
			}
			ele = node["SalesDate"];
			if (ele != null) {
				obj._salesDate = new QBDateType(false);
				obj._salesDate.SetAsString(ele.InnerText);
			}
			ele = node["SalesPrice"];
			if (ele != null) {
				obj._salesPrice = new QBPriceType(false);
				obj._salesPrice.SetAsString(ele.InnerText);
			}
			ele = node["SalesExpense"];
			if (ele != null) {
				obj._salesExpense = new QBPriceType(false);
				obj._salesExpense.SetAsString(ele.InnerText);
			}
			return obj;
		}

		#endregion // Methods
	}
}
