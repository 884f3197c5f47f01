using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Class for EntityFilter.
	/// </summary>
	public class EntityFilter:  IEntityFilter 
	{
		private OREntityFilter _orentityFilter;

		private ObjectType _type = new ObjectType(typeof(EntityFilter));

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="init">whether or not this object is initialized.</param>
		internal EntityFilter(bool init)
		{
			// An uninitialized instance leaves the choice field null so FromXml can fill it from a
			// parsed node.
			if (!init) return;
			_orentityFilter = new OREntityFilter(true);
		}

		/// <summary>
		/// Returns the Type of this object.
		/// </summary>
		/// <value>.</value>
		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}				

		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is OREntityFilter value.</value>

		[XmlElement("OREntityFilter")]
		public IOREntityFilter OREntityFilter
		{
			get
			{
				return _orentityFilter;
			}
		}
	
		internal void ToXml(System.Xml.XmlNode parent)
		{			
			// The choice writes its elements straight into parent with no wrapper element; a null
			// choice writes nothing.
			if (_orentityFilter != null) _orentityFilter.ToXml(parent);
		}

		internal static EntityFilter FromXml(XmlNode node)
		{
			EntityFilter o = new EntityFilter(false);
			// The whole node is passed on, because the choice picks its own child elements out of
			// it.
			o._orentityFilter = Ability.QbfcNet.QbfcNet13.OREntityFilter.FromXml(node);
			return o;
		}
	}
}
