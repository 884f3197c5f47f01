/*
 * Holds a reference-number filter given either as an exact RefNumberFilter or as a
 * RefNumberRangeFilter, with ortype naming the one read. FromXml looks for each choice as a direct
 * child of the given node and reads it from that child. ToXml writes each non-null part inside a
 * wrapper element of the same name, appended only when the part produced content.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORRefNumberFilter : IORRefNumberFilter, IQBBase
	{
		private RefNumberFilter				_refNumberFilter;
		private RefNumberRangeFilter		_refNumberRangeFilter;
		private ENORRefNumberFilter _orType;
		private ObjectType _type = new ObjectType(typeof(ORRefNumberFilter));

		/// <summary>
		/// init false keeps both filters null, so FromXml can leave an absent one unset and ToXml
		/// will skip it.
		/// </summary>
		internal ORRefNumberFilter(bool init)
		{
			if(!init) return;
			_refNumberFilter						= new RefNumberFilter(true);
			_refNumberRangeFilter					= new RefNumberRangeFilter(true);
		}

        #region public IObjectType Type {...}
        public IObjectType Type { get { return _type; } }
        #endregion
        #region public IRefNumberFilter RefNumberFilter {...}
        [XmlElement("RefNumberFilter")]
		public IRefNumberFilter RefNumberFilter { get { return _refNumberFilter;} }
		#endregion
		#region public IRefNumberRangeFilter RefNumberRangeFilter {...}
		[XmlElement("RefNumberRangeFilter")]
		public IRefNumberRangeFilter RefNumberRangeFilter { get { return _refNumberRangeFilter;} }
		#endregion

		#region public ENORRefNumberFilter ortype {...}
		public virtual ENORRefNumberFilter ortype	{ get { return _orType;} }
		#endregion

		internal void ToXml(XmlNode parent)
		{
			// Add RefNumberFilter


			if(_refNumberFilter != null)
			{
				// The wrapper is built before the filter writes into it and is kept only if it
				// gained children.
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("RefNumberFilter");
				_refNumberFilter.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
			// Add RefNumberRangeFilter


			if(_refNumberRangeFilter != null)
			{
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("RefNumberRangeFilter");
				_refNumberRangeFilter.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
		}

		internal static ORRefNumberFilter FromXml(System.Xml.XmlNode node)
		{
			ORRefNumberFilter ret = new ORRefNumberFilter(false);// Fill RefNumberFilter
			// Only the first child with this name is read. If both children exist, both parts are
			// filled and ortype ends as the range choice, because that test runs second; ToXml
			// would then write both.
			System.Xml.XmlElement e = node["RefNumberFilter"];
			System.Xml.XmlNode n = e;
			if(e != null)
			{
				ret._refNumberFilter = Ability.QbfcNet.QbfcNet13.RefNumberFilter.FromXml(n);
				ret._orType = ENORRefNumberFilter.orrnfRefNumberFilter;
			}
			// Fill RefNumberRangeFilter
			System.Xml.XmlElement e2 = node["RefNumberRangeFilter"];
			System.Xml.XmlNode n2 = e2;
			if(e2 != null)
			{
				ret._refNumberRangeFilter = Ability.QbfcNet.QbfcNet13.RefNumberRangeFilter.FromXml(n2);
				ret._orType = ENORRefNumberFilter.orrnfRefNumberRangeFilter;
			}
			return ret;
		}
	}
}
