/*
 * Represents a billing rate given either as one fixed price or as a list of per-item rates, and
 * converts it to and from XML. ToXml writes the fixed rate when set and one BillingRatePerItem
 * element per list entry. FromXml rebuilds these and records in _orType which branch appeared, the
 * list winning when both do.
 */
using System.Xml.Serialization;

using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A concrete implementation of the <see cref="IORBillingRate"/>.
	/// Represents an <see cref="IQBBase">object</see> that may be a member of the <see cref="IBillingRateAdd"/> (<see cref="IBillingRateAdd.ORBillingRate"/>).
	/// </summary>
	public class ORBillingRate : IORBillingRate
	{
		#region implemented interfaces
		/// <summary>
		/// <see cref="IQBBase.Type"/>
		/// </summary>
		public IObjectType Type { get { return _type; } }
		#endregion implemented interfaces


		#region private members
		private ObjectType _type = new ObjectType(typeof(ORBillingRate));
		#endregion private members


		#region constructor
		/// <summary>
		/// With init false both fields stay null, the state FromXml builds on; init true allocates
		/// both branches up front.
		/// </summary>
		internal ORBillingRate(bool init)
		{
			if (!init)
				return;
			_fixedBillingRate = new QBPriceType(true);
			_billingRatePerItemList = new BillingRatePerItemList(true);
		}
		#endregion constructor


		#region public properties

		#region attributes

		#endregion attributes

		#region elements

		private QBPriceType _fixedBillingRate;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORBillingRate.FixedBillingRate"/> 
		/// </summary>
		[XmlElement("FixedBillingRate")]
		public IQBPriceType FixedBillingRate {get{return _fixedBillingRate;}}

		private BillingRatePerItemList _billingRatePerItemList;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORBillingRate.BillingRatePerItemList"/> 
		/// </summary>
		[XmlElement("BillingRatePerItem")]
		public IBillingRatePerItemList BillingRatePerItemList {get{return _billingRatePerItemList;}}

		/// <summary>
		/// Null unless FromXml found one of the two elements; ortype then falls back to the enum's
		/// zero value.
		/// </summary>
		private ENORBillingRate? _orType;
		/// <summary>
		/// <see cref="IORBillingRate.ortype"/>
		/// </summary>
		public virtual ENORBillingRate ortype { get { return _orType.GetValueOrDefault(); } }
		#endregion elements

		#endregion public properties


		#region private methods

		internal void ToXml(XmlNode parent)
		{
			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region fixedBillingRate

			if (_fixedBillingRate != null && _fixedBillingRate.IsSet()) 
			{
				var element = parent.OwnerDocument.CreateElement("FixedBillingRate");
				var value = _fixedBillingRate.ToXmlString();
				// A null string from ToXmlString still leaves an empty FixedBillingRate element in
				// place.
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}

			#endregion fixedBillingRate

			#region billingRatePerItemList
			var billingRatePerItemList = _billingRatePerItemList;
			// The foreach casts each entry to the concrete BillingRatePerItem so its internal
			// ToXml can be called; each entry gets its own wrapper element, appended even when it
			// writes no children.
			if (billingRatePerItemList != null)
				foreach (BillingRatePerItem item in billingRatePerItemList)
				{
					var element = parent.OwnerDocument.CreateElement("BillingRatePerItem");
					parent.AppendChild(element);
					item.ToXml(element);
				}
			#endregion billingRatePerItemList

			#endregion elements
		}

		/// <summary>
		/// Starts blank and fills only what node contains; a second FixedBillingRate child is
		/// ignored because the indexer returns the first.
		/// </summary>
		internal static ORBillingRate FromXml(XmlNode node)
		{
			var orBillingRate = new ORBillingRate(false);


			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region fixedBillingRate
			XmlElement elemFixedBillingRate;
			if ((elemFixedBillingRate = node["FixedBillingRate"]) != null)
			{
				orBillingRate._fixedBillingRate = new QBPriceType(false);
				orBillingRate._fixedBillingRate.SetAsString(elemFixedBillingRate.InnerText);
				// Overwritten at the list step below if BillingRatePerItem children also exist.
				orBillingRate._orType = ENORBillingRate.orbrFixedBillingRate;
			}
			#endregion fixedBillingRate

			#region billingRatePerItemList
			XmlNodeList elemBillingRatePerItemList;
			// The Count check keeps the list null when no BillingRatePerItem child is present;
			// with 3 children the list holds 3 parsed items in document order.
			if ((elemBillingRatePerItemList = node.SelectNodes("BillingRatePerItem")) != null && elemBillingRatePerItemList.Count > 0)
			{
				orBillingRate._billingRatePerItemList = new BillingRatePerItemList(false);
				foreach (XmlNode item in elemBillingRatePerItemList)
					orBillingRate._billingRatePerItemList.Add((IBillingRatePerItem)BillingRatePerItem.FromXml(item));
				orBillingRate._orType = ENORBillingRate.orbrBillingRatePerItemList;
			}
			#endregion billingRatePerItemList

			#endregion elemetns

			return orBillingRate;
		}
		#endregion private methods
	}
}
