/*
 * Represents a choice among four ways to select refund records: lists of transaction IDs,
 * reference numbers or case-sensitive reference numbers, or a filter object. It also moves that
 * choice to and from XML. ToXml writes every list entry as its own element and merges the filter's
 * output into the parent node. FromXml gathers repeated elements into lists and records which
 * branch it found in _orType, which the ortype property exposes. The branch tag is set only by
 * FromXml; objects built with init true keep it null.
 */
using System.Xml.Serialization;

using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A concrete implementation of the <see cref="IORARRefundCreditCardQuery"/>.
	/// Represents an <see cref="IQBBase">object</see> that may be a member of the <see cref="IARRefundCreditCardQuery"/> (<see cref="IARRefundCreditCardQuery.ORARRefundCreditCardQuery"/>).
	/// </summary>
	public class ORARRefundCreditCardQuery : IORARRefundCreditCardQuery
	{
		#region implemented interfaces
		/// <summary>
		/// <see cref="IQBBase.Type"/>
		/// </summary>
		public IObjectType Type { get { return _type; } }
		#endregion implemented interfaces


		#region private members
		private ObjectType _type = new ObjectType(typeof(ORARRefundCreditCardQuery));
		#endregion private members


		#region constructor
		/// <summary>
		/// With init true all four branches are allocated at once, so ToXml on such an object
		/// writes whatever each holds; FromXml passes false so only branches present in the XML are
		/// created.
		/// </summary>
		internal ORARRefundCreditCardQuery(bool init)
		{
			if (!init)
				return;
			_txnIDList = new BSTRList(true);
			_refNumberList = new BSTRList(true);
			_refNumberCaseSensitiveList = new BSTRList(true);
			_arrefundCreditCardFilter = new ARRefundCreditCardFilter(true);
		}
		#endregion constructor


		#region public properties

		#region attributes

		#endregion attributes

		#region elements

		private BSTRList _txnIDList;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORARRefundCreditCardQuery.TxnIDList"/> 
		/// </summary>
		[XmlElement("TxnID")]
		public IBSTRList TxnIDList {get{return _txnIDList;}}

		private BSTRList _refNumberList;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORARRefundCreditCardQuery.RefNumberList"/> 
		/// </summary>
		[XmlElement("RefNumber")]
		public IBSTRList RefNumberList {get{return _refNumberList;}}

		private BSTRList _refNumberCaseSensitiveList;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORARRefundCreditCardQuery.RefNumberCaseSensitiveList"/> 
		/// </summary>
		[XmlElement("RefNumberCaseSensitive")]
		public IBSTRList RefNumberCaseSensitiveList {get{return _refNumberCaseSensitiveList;}}

		private ARRefundCreditCardFilter _arrefundCreditCardFilter;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORARRefundCreditCardQuery.ARRefundCreditCardFilter"/> 
		/// </summary>
		[XmlElement("ARRefundCreditCardFilter")]
		public IARRefundCreditCardFilter ARRefundCreditCardFilter {get{return _arrefundCreditCardFilter;}}

		/// <summary>
		/// Nullable so that "no branch recorded" differs from any enum member; ortype maps null to
		/// the enum's zero value through GetValueOrDefault.
		/// </summary>
		private ENORARRefundCreditCardQuery? _orType;
		/// <summary>
		/// <see cref="IORARRefundCreditCardQuery.ortype"/>
		/// </summary>
		public virtual ENORARRefundCreditCardQuery ortype { get { return _orType.GetValueOrDefault(); } }
		#endregion elements

		#endregion public properties


		#region private methods

		internal void ToXml(XmlNode parent)
		{
			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region txnIDList
			var txnIDList = _txnIDList;
			// Each string becomes one TxnID element with a text node, so a list of 3 IDs yields 3
			// sibling TxnID elements; an empty list writes nothing.
			if (txnIDList != null)
				foreach (string item in txnIDList)
				{
					var element = parent.OwnerDocument.CreateElement("TxnID");
					parent.AppendChild(element);
					element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			#endregion txnIDList

			#region refNumberList
			var refNumberList = _refNumberList;
			if (refNumberList != null)
				foreach (string item in refNumberList)
				{
					var element = parent.OwnerDocument.CreateElement("RefNumber");
					parent.AppendChild(element);
					element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			#endregion refNumberList

			#region refNumberCaseSensitiveList
			var refNumberCaseSensitiveList = _refNumberCaseSensitiveList;
			if (refNumberCaseSensitiveList != null)
				foreach (string item in refNumberCaseSensitiveList)
				{
					var element = parent.OwnerDocument.CreateElement("RefNumberCaseSensitive");
					parent.AppendChild(element);
					element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			#endregion refNumberCaseSensitiveList

			#region arrefundCreditCardFilter
			// The filter writes its elements straight into parent rather than under an
			// ARRefundCreditCardFilter wrapper, matching FromXml, which reads the filter from the
			// same node.
			var arrefundCreditCardFilter = _arrefundCreditCardFilter;
			if (arrefundCreditCardFilter != null)
				arrefundCreditCardFilter.ToXml(parent);
			#endregion arrefundCreditCardFilter

			#endregion elements
		}

		/// <summary>
		/// Later branches overwrite _orType, so if the XML held both TxnID and RefNumber elements
		/// the tag ends as the RefNumber branch while both lists are kept.
		/// </summary>
		internal static ORARRefundCreditCardQuery FromXml(XmlNode node)
		{
			var orarRefundCreditCardQuery = new ORARRefundCreditCardQuery(false);


			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region txnIDList
			XmlNodeList elemTxnIDList;
			// SelectNodes with a bare name picks child elements of node with that name; the Count
			// check keeps the field null when none exist, which the filter step below depends on.
			if ((elemTxnIDList = node.SelectNodes("TxnID")) != null && elemTxnIDList.Count > 0)
			{
				orarRefundCreditCardQuery._txnIDList = new BSTRList(false);
				foreach (XmlNode item in elemTxnIDList)
					orarRefundCreditCardQuery._txnIDList.Add(item.InnerText);
				orarRefundCreditCardQuery._orType = ENORARRefundCreditCardQuery.orarrccqTxnIDList;
			}
			#endregion txnIDList

			#region refNumberList
			XmlNodeList elemRefNumberList;
			if ((elemRefNumberList = node.SelectNodes("RefNumber")) != null && elemRefNumberList.Count > 0)
			{
				orarRefundCreditCardQuery._refNumberList = new BSTRList(false);
				foreach (XmlNode item in elemRefNumberList)
					orarRefundCreditCardQuery._refNumberList.Add(item.InnerText);
				orarRefundCreditCardQuery._orType = ENORARRefundCreditCardQuery.orarrccqRefNumberList;
			}
			#endregion refNumberList

			#region refNumberCaseSensitiveList
			XmlNodeList elemRefNumberCaseSensitiveList;
			if ((elemRefNumberCaseSensitiveList = node.SelectNodes("RefNumberCaseSensitive")) != null && elemRefNumberCaseSensitiveList.Count > 0)
			{
				orarRefundCreditCardQuery._refNumberCaseSensitiveList = new BSTRList(false);
				foreach (XmlNode item in elemRefNumberCaseSensitiveList)
					orarRefundCreditCardQuery._refNumberCaseSensitiveList.Add(item.InnerText);
				orarRefundCreditCardQuery._orType = ENORARRefundCreditCardQuery.orarrccqRefNumberCaseSensitiveList;
			}
			#endregion refNumberCaseSensitiveList

			#region arrefundCreditCardFilter
			// The filter is always parsed from node, even when a list branch was found; the filter
			// branch is tagged only when all three lists are still null.
			orarRefundCreditCardQuery._arrefundCreditCardFilter = Ability.QbfcNet.QbfcNet13.ARRefundCreditCardFilter.FromXml(node);
			// For XML with no TxnID, RefNumber or RefNumberCaseSensitive children all three lists
			// remain null, so the filter branch is chosen; one TxnID child is enough to keep the
			// TxnID tag.
			if (orarRefundCreditCardQuery._txnIDList == null && orarRefundCreditCardQuery._refNumberList == null && orarRefundCreditCardQuery._refNumberCaseSensitiveList == null)
				orarRefundCreditCardQuery._orType = ENORARRefundCreditCardQuery.orarrccqARRefundCreditCardFilter;
			#endregion arrefundCreditCardFilter

			#endregion elemetns

			return orarRefundCreditCardQuery;
		}
		#endregion private methods
	}
}
