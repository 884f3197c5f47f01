/*
 * Represents a billing-rate query that selects by list IDs, by full names, or by a filter, and
 * converts that choice to and from XML. Lists are written as repeated sibling elements, while the
 * filter writes into the same parent without a wrapper. FromXml fills only the parts present and
 * stores the branch it inferred in _orType. Nothing else sets that field, so an object created
 * with init true reports the enum's zero value through ortype.
 */
using System.Xml.Serialization;

using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A concrete implementation of the <see cref="IORBillingRateQuery"/>.
	/// Represents an <see cref="IQBBase">object</see> that may be a member of the <see cref="IBillingRateQuery"/> (<see cref="IBillingRateQuery.ORBillingRateQuery"/>).
	/// </summary>
	public class ORBillingRateQuery : IORBillingRateQuery
	{
		#region implemented interfaces
		/// <summary>
		/// <see cref="IQBBase.Type"/>
		/// </summary>
		public IObjectType Type { get { return _type; } }
		#endregion implemented interfaces


		#region private members
		private ObjectType _type = new ObjectType(typeof(ORBillingRateQuery));
		#endregion private members


		#region constructor
		/// <summary>
		/// init true allocates both lists and the filter; init false leaves them null, which
		/// FromXml needs to tell present branches from absent ones.
		/// </summary>
		internal ORBillingRateQuery(bool init)
		{
			if (!init)
				return;
			_listIDList = new BSTRList(true);
			_fullNameList = new BSTRList(true);
			_billingRateFilter = new BillingRateFilter(true);
		}
		#endregion constructor


		#region public properties

		#region attributes

		#endregion attributes

		#region elements

		private BSTRList _listIDList;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORBillingRateQuery.ListIDList"/> 
		/// </summary>
		[XmlElement("ListID")]
		public IBSTRList ListIDList {get{return _listIDList;}}

		private BSTRList _fullNameList;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORBillingRateQuery.FullNameList"/> 
		/// </summary>
		[XmlElement("FullName")]
		public IBSTRList FullNameList {get{return _fullNameList;}}

		private BillingRateFilter _billingRateFilter;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORBillingRateQuery.BillingRateFilter"/> 
		/// </summary>
		[XmlElement("BillingRateFilter")]
		public IBillingRateFilter BillingRateFilter {get{return _billingRateFilter;}}

		/// <summary>
		/// Nullable so an unparsed object can be told apart from one with a recorded branch; ortype
		/// hides the difference by returning the zero value.
		/// </summary>
		private ENORBillingRateQuery? _orType;
		/// <summary>
		/// <see cref="IORBillingRateQuery.ortype"/>
		/// </summary>
		public virtual ENORBillingRateQuery ortype { get { return _orType.GetValueOrDefault(); } }
		#endregion elements

		#endregion public properties


		#region private methods

		internal void ToXml(XmlNode parent)
		{
			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region listIDList
			var listIDList = _listIDList;
			if (listIDList != null)
				foreach (string item in listIDList)
				{
					var element = parent.OwnerDocument.CreateElement("ListID");
					parent.AppendChild(element);
					element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			#endregion listIDList

			#region fullNameList
			var fullNameList = _fullNameList;
			// FullName entries follow all ListID entries in the output, one element each, written
			// in list order.
			if (fullNameList != null)
				foreach (string item in fullNameList)
				{
					var element = parent.OwnerDocument.CreateElement("FullName");
					parent.AppendChild(element);
					element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			#endregion fullNameList

			#region billingRateFilter
			var billingRateFilter = _billingRateFilter;
			// Filter elements are placed directly beside the ListID and FullName elements, which
			// is why FromXml reads the filter from node itself.
			if (billingRateFilter != null)
				billingRateFilter.ToXml(parent);
			#endregion billingRateFilter

			#endregion elements
		}

		internal static ORBillingRateQuery FromXml(XmlNode node)
		{
			var orBillingRateQuery = new ORBillingRateQuery(false);


			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region listIDList
			XmlNodeList elemListIDList;
			// Relative XPath: only direct children named ListID are collected; if there are none,
			// _listIDList stays null.
			if ((elemListIDList = node.SelectNodes("ListID")) != null && elemListIDList.Count > 0)
			{
				orBillingRateQuery._listIDList = new BSTRList(false);
				foreach (XmlNode item in elemListIDList)
					orBillingRateQuery._listIDList.Add(item.InnerText);
				orBillingRateQuery._orType = ENORBillingRateQuery.orbrqListIDList;
			}
			#endregion listIDList

			#region fullNameList
			XmlNodeList elemFullNameList;
			if ((elemFullNameList = node.SelectNodes("FullName")) != null && elemFullNameList.Count > 0)
			{
				orBillingRateQuery._fullNameList = new BSTRList(false);
				foreach (XmlNode item in elemFullNameList)
					orBillingRateQuery._fullNameList.Add(item.InnerText);
				// Later assignment wins, so with both ListID and FullName children the tag names
				// the full-name branch.
				orBillingRateQuery._orType = ENORBillingRateQuery.orbrqFullNameList;
			}
			#endregion fullNameList

			#region billingRateFilter
			// Always parsed, even when a list was found; the filter tag is applied only when both
			// lists are null, for example when node holds only filter elements.
			orBillingRateQuery._billingRateFilter = Ability.QbfcNet.QbfcNet13.BillingRateFilter.FromXml(node);
			if (orBillingRateQuery._listIDList == null && orBillingRateQuery._fullNameList == null)
				orBillingRateQuery._orType = ENORBillingRateQuery.orbrqBillingRateFilter;
			#endregion billingRateFilter

			#endregion elemetns

			return orBillingRateQuery;
		}
		#endregion private methods
	}
}
