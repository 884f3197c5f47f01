using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary />
	//  <remarks>
	//  Used to modify sales information for an asset
	//  </remarks>
	public class FixedAssetSalesInfoMod : IFixedAssetSalesInfoMod {
		#region Constructors

		/// <summary>
		/// Same layout as FixedAssetSalesInfo; with init false the fields stay null until FromXml
		/// assigns the ones it finds.
		/// </summary>
		internal FixedAssetSalesInfoMod(bool init) {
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

		ObjectType _type = new ObjectType(typeof(FixedAssetSalesInfoMod));
		public IObjectType Type { get { return _type; } }

		/// <summary />
		//  <remarks>
		//  This is the sales description detailing the name of the buyer and the condition of the asset at the time of the sale. Note that if you are specifying either SalesPrice or SalesExpense, then you must also specify SalesDate.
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
		/// Nothing here checks that SalesDate is set when SalesPrice or SalesExpense is; each value
		/// is written independently if set.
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
		/// Reads each element by name; a field whose element is absent stays null rather than
		/// becoming an unset wrapper.
		/// </summary>
		internal static FixedAssetSalesInfoMod FromXml(XmlNode node) {
			FixedAssetSalesInfoMod obj = new FixedAssetSalesInfoMod(false);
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
