/*
 * Holds the selection for a price-level list query: ListID strings, FullName strings, or a
 * PriceLevelFilter, plus ortype recording the kind FromXml met. FromXml builds an instance with
 * null parts and fills those whose elements appear under the node it is given. ToXml emits each
 * non-null part straight under the parent: ListID elements first, then FullName elements, then the
 * filter's own output. An instance made with init true never has ortype assigned here.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORPriceLevelQuery : IORPriceLevelQuery, IQBBase
	{
		private BSTRList					_listIDList;
		private BSTRList					_fullNameList;
		private PriceLevelFilter			_priceLevelFilter;
		private ENORPriceLevelQuery _orType;
		private ObjectType _type = new ObjectType(typeof(ORPriceLevelQuery));

		/// <summary>
		/// init false leaves every part null so that FromXml can fill only what the XML contains.
		/// init true gives empty lists and a fresh filter ready to be set.
		/// </summary>
		internal ORPriceLevelQuery(bool init)
		{
			if(!init) return;
			_listIDList								= new BSTRList(true);
			_fullNameList							= new BSTRList(true);
			_priceLevelFilter						= new PriceLevelFilter(true);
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
		#region public IPriceLevelFilter PriceLevelFilter {...}
		[XmlElement("PriceLevelFilter")]
		public IPriceLevelFilter PriceLevelFilter { get { return _priceLevelFilter;} }
		#endregion

		#region public ENORPriceLevelQuery ortype {...}
		public virtual ENORPriceLevelQuery ortype	{ get { return _orType;} }
		#endregion

		internal void ToXml(XmlNode parent)
		{
			// Add ListIDList



			if(_listIDList != null)
			{
				// One ListID element per string, in list order, each holding the string as text.
				// With no strings the loop writes nothing.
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
			// Add PriceLevelFilter

			if(_priceLevelFilter != null)
			{
				// No wrapper is created here; the filter writes its elements into parent directly.
				_priceLevelFilter.ToXml(parent);
			}
		}

		internal static ORPriceLevelQuery FromXml(System.Xml.XmlNode node)
		{
			// The FullName branch overwrites ortype set by the ListID branch.
			ORPriceLevelQuery ret = new ORPriceLevelQuery(false);// Fill ListIDList
			// Only direct ListID children are matched. For example, three of them yield a
			// three-item list read from each node's inner text.
			System.Xml.XmlNodeList ns = node.SelectNodes("ListID");
			if(ns != null && ns.Count > 0)
			{
				ret._listIDList = new BSTRList	(false);
				foreach(System.Xml.XmlNode n in ns)
				{
					ret._listIDList.Add(n.InnerText);
				}
				ret._orType = ENORPriceLevelQuery.orplqListIDList;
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
				ret._orType = ENORPriceLevelQuery.orplqFullNameList;
			}
			// Fill PriceLevelFilter
			ret._priceLevelFilter = Ability.QbfcNet.QbfcNet13.PriceLevelFilter.FromXml(node);
			// This is unconditional; ortype reports the filter choice only when no ListID or
			// FullName elements were read.
			if (ret._listIDList == null && ret._fullNameList == null)
				ret._orType = ENORPriceLevelQuery.orplqPriceLevelFilter;
			return ret;
		}
	}
}
