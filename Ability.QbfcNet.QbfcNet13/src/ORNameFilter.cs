/*
 * Holds either a NameFilter or a NameRangeFilter and converts it to and from XML, each inside its
 * own named element. FromXml fills only the filters whose element exists and records the last one
 * found in ortype. ToXml writes each non-null filter that produced content.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORNameFilter : IORNameFilter, IQBBase
	{
		private NameFilter _nameFilter = null;
		private NameRangeFilter _nameRangeFilter;
		/// <summary>
		/// When both filter elements are present, NameRangeFilter is read second and ends up in
		/// ortype.
		/// </summary>
		private ENORNameFilter _orType;

		private ObjectType _type = new ObjectType(typeof(ORNameFilter));

		internal ORNameFilter (bool init)
		{
			if (!init) return;

			_nameFilter = new NameFilter(true);
			_nameRangeFilter = new NameRangeFilter(true);
		}

		#region IORNameFilter

		public	IObjectType	Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("NameFilter")]	// Body
		public	INameFilter	NameFilter { get { return _nameFilter; } }

		[System.Xml.Serialization.XmlElement("NameRangeFilter")]	// Body
		public	INameRangeFilter	NameRangeFilter { get { return _nameRangeFilter; } }

		public	virtual ENORNameFilter ortype { get { return _orType; } }

		#endregion

		internal void ToXml (System.Xml.XmlNode parent)
		{
			var _nameFilter = this._nameFilter;
			if (_nameFilter != null)
			{
				var el = parent.OwnerDocument.CreateElement("NameFilter");
				_nameFilter.ToXml(el);
				// The element is appended only if the filter wrote children, so an empty filter
				// adds no NameFilter tag.
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}

			var _nameRangeFilter = this._nameRangeFilter;
			if (_nameRangeFilter != null)
			{
				var el = parent.OwnerDocument.CreateElement("NameRangeFilter");
				_nameRangeFilter.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
		}

		internal static ORNameFilter FromXml (System.Xml.XmlNode node)
		{
			var obj = new ORNameFilter(false);

			{	// NameFilter
				var xmlNode = node["NameFilter"];
				if (xmlNode != null)
				{
					obj._nameFilter = QbfcNet13.NameFilter.FromXml(xmlNode);
					obj._orType = ENORNameFilter.ornfNameFilter;
				}
			}
			{	// NameRangeFilter
				var xmlNode = node["NameRangeFilter"];
				if (xmlNode != null)
				{
					obj._nameRangeFilter = QbfcNet13.NameRangeFilter.FromXml(xmlNode);
					obj._orType = ENORNameFilter.ornfNameRangeFilter;
				}
			}

			return obj;
		}
	}
}
