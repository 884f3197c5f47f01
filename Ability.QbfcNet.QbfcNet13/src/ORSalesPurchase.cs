/*
 * Holds an item's account setup as either SalesOrPurchase or SalesAndPurchase, with ortype naming
 * the form read. FromXml looks for each form as a direct child of the node and reads it from that
 * child element. ToXml writes every non-null form inside a wrapper element named after it and adds
 * the wrapper to parent only when the form produced content.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORSalesPurchase : IORSalesPurchase, IQBBase
	{
		private SalesOrPurchase				_salesOrPurchase;
		private SalesAndPurchase			_salesAndPurchase;
		private ENORSalesPurchase _orType;
		private ObjectType _type = new ObjectType(typeof(ORSalesPurchase));

		/// <summary>
		/// init false keeps both forms null, which lets FromXml fill just the ones present and lets
		/// ToXml skip the rest.
		/// </summary>
		internal ORSalesPurchase(bool init)
		{
			if(!init) return;
			_salesOrPurchase						= new SalesOrPurchase(true);
			_salesAndPurchase						= new SalesAndPurchase(true);
		}

        #region public IObjectType Type {...}
        public IObjectType Type { get { return _type; } }
        #endregion
        #region public ISalesOrPurchase SalesOrPurchase {...}
        [XmlElement("SalesOrPurchase")]
		public ISalesOrPurchase SalesOrPurchase { get { return _salesOrPurchase;} }
		#endregion
		#region public ISalesAndPurchase SalesAndPurchase {...}
		[XmlElement("SalesAndPurchase")]
		public ISalesAndPurchase SalesAndPurchase { get { return _salesAndPurchase;} }
		#endregion

		#region public ENORSalesPurchase ortype {...}
		public virtual ENORSalesPurchase ortype	{ get { return _orType;} }
		#endregion

		internal void ToXml(XmlNode parent)
		{
			// Add SalesOrPurchase


			if(_salesOrPurchase != null)
			{
				// The form writes into this wrapper. HasChildNodes keeps an empty form from
				// leaving a bare element.
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("SalesOrPurchase");
				_salesOrPurchase.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
			// Add SalesAndPurchase


			if(_salesAndPurchase != null)
			{
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("SalesAndPurchase");
				_salesAndPurchase.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
		}

		internal static ORSalesPurchase FromXml(System.Xml.XmlNode node)
		{
			ORSalesPurchase ret = new ORSalesPurchase(false);// Fill SalesOrPurchase
			// Only the first child of this name is used. If both forms appear, both parts are
			// filled and ortype ends as SalesAndPurchase, because that test runs second.
			System.Xml.XmlElement e = node["SalesOrPurchase"];
			System.Xml.XmlNode n = e;
			if(e != null)
			{
				ret._salesOrPurchase = Ability.QbfcNet.QbfcNet13.SalesOrPurchase.FromXml(n);
				ret._orType = ENORSalesPurchase.orspSalesOrPurchase;
			}
			// Fill SalesAndPurchase
			System.Xml.XmlElement e2 = node["SalesAndPurchase"];
			System.Xml.XmlNode n2 = e2;
			if(e2 != null)
			{
				ret._salesAndPurchase = Ability.QbfcNet.QbfcNet13.SalesAndPurchase.FromXml(n2);
				ret._orType = ENORSalesPurchase.orspSalesAndPurchase;
			}
			return ret;
		}
	}
}
