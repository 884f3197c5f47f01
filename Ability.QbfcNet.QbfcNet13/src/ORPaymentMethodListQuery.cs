/*
 * Holds one of three ways to pick payment methods for a list query: ListID strings, FullName
 * strings, or a PaymentMethodListFilter, with ortype telling which one FromXml read. FromXml
 * starts from an instance whose parts are all null and fills only what it finds under the given
 * node. ToXml writes back every part that is not null, in the order ListIDs, FullNames, filter,
 * directly under the parent with no wrapper element. Only FromXml assigns ortype, so an instance
 * built with init true keeps the enum's default.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORPaymentMethodListQuery : IORPaymentMethodListQuery, IQBBase
	{
		private BSTRList					_listIDList;
		private BSTRList					_fullNameList;
		private PaymentMethodListFilter		_paymentMethodListFilter;
		private ENORPaymentMethodListQuery _orType;
		private ObjectType _type = new ObjectType(typeof(ORPaymentMethodListQuery));

		/// <summary>
		/// With init true all three parts start as new empty objects. With false they stay null,
		/// which FromXml needs so that its null tests afterwards show which parts the XML held.
		/// </summary>
		internal ORPaymentMethodListQuery(bool init)
		{
			if(!init) return;
			_listIDList								= new BSTRList(true);
			_fullNameList							= new BSTRList(true);
			_paymentMethodListFilter				= new PaymentMethodListFilter(true);
		}

        #region public IObjectType Type {...}
        public IObjectType Type { get { return _type; } }
        #endregion
        #region public IBSTRList ListIDList {...}
        [XmlElement("ListID")]
		public IBSTRList ListIDList { get { return _listIDList;} }
		#endregion
		#region public IBSTRList FullNameList {...}
		[XmlElement("FullName")]
		public IBSTRList FullNameList { get { return _fullNameList;} }
		#endregion
		#region public IPaymentMethodListFilter PaymentMethodListFilter {...}
		[XmlElement("PaymentMethodListFilter")]
		public IPaymentMethodListFilter PaymentMethodListFilter { get { return _paymentMethodListFilter;} }
		#endregion

		#region public ENORPaymentMethodListQuery ortype {...}
		public virtual ENORPaymentMethodListQuery ortype	{ get { return _orType;} }
		#endregion

		internal void ToXml(XmlNode parent)
		{
			// Add ListIDList



			if(_listIDList != null)
			{
				// Each string becomes its own sibling ListID element holding the string as a text
				// node, so an empty list adds nothing to parent.
				foreach(string str in _listIDList)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("ListID");
					parent.AppendChild(e);
					e.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			// Add FullNameList



			if(_fullNameList != null)
			{
				foreach(string str in _fullNameList)
				{
					System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("FullName");
					parent.AppendChild(e);
					e.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			// Add PaymentMethodListFilter

			if(_paymentMethodListFilter != null)
			{
				// The filter is handed parent itself, so whatever it writes sits beside the ListID
				// and FullName elements rather than inside a wrapper made here.
				_paymentMethodListFilter.ToXml(parent);
			}
		}

		internal static ORPaymentMethodListQuery FromXml(System.Xml.XmlNode node)
		{
			// The FullName branch overwrites ortype set by the ListID branch.
			ORPaymentMethodListQuery ret = new ORPaymentMethodListQuery(false);// Fill ListIDList
			// SelectNodes with a bare name matches direct children only. For example, two ListID
			// children give a two-item list, and ortype is set to the ListID choice.
			System.Xml.XmlNodeList ns = node.SelectNodes("ListID");
			if(ns != null && ns.Count > 0)
			{
				ret._listIDList = new BSTRList	(false);
				foreach(System.Xml.XmlNode n in ns)
				{
					ret._listIDList.Add(n.InnerText);
				}
				ret._orType = ENORPaymentMethodListQuery.orpmlqListIDList;
			}
			// Fill FullNameList
			System.Xml.XmlNodeList ns2 = node.SelectNodes("FullName");
			if(ns2 != null && ns2.Count > 0)
			{
				ret._fullNameList = new BSTRList	(false);
				foreach(System.Xml.XmlNode n in ns2)
				{
					ret._fullNameList.Add(n.InnerText);
				}
				ret._orType = ENORPaymentMethodListQuery.orpmlqFullNameList;
			}
			// Fill PaymentMethodListFilter
			ret._paymentMethodListFilter = Ability.QbfcNet.QbfcNet13.PaymentMethodListFilter.FromXml(node);
			// This runs whether or not a filter element exists; ortype is the filter choice only
			// when no ListID or FullName nodes were read.
			if (ret._listIDList == null && ret._fullNameList == null)
				ret._orType = ENORPaymentMethodListQuery.orpmlqPaymentMethodListFilter;
			return ret;
		}
	}
}
