using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Container for ItemSitesFilter.
	/// </summary>
	public class ItemSitesFilter : IItemSitesFilter
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ItemSitesFilter"/> class.
		/// </summary>
		internal ItemSitesFilter(bool init)
		{
			// Only init true creates the OR choice; after FromXml it is whatever that choice's
			// parser returned.
			if (init)
			{
				this._oritemSitesFilter = new ORItemSitesFilter(true);
			}
		}
	
		private ObjectType _type = new ObjectType(typeof(ItemSitesFilter));
		/// <summary>
		/// Type of this object.
		/// </summary>
		public IObjectType Type
		{
			get
			{
				return this._type;
			}
		}
		private ORItemSitesFilter _oritemSitesFilter;
		/// <summary>
		/// This is a required field.
		/// </summary>
		[XmlElement("ORItemSitesFilter")]
		public IORItemSitesFilter ORItemSitesFilter
		{
			get 
			{
				return this._oritemSitesFilter;
			}
		}
	
		/// <summary>
		/// Serializes the value of ItemSitesFilter into XML Node Tree.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// The filter writes no wrapper of its own; the OR choice puts its elements straight
			// into the parent, and a null choice writes nothing.
			this._oritemSitesFilter?.ToXml(parent);
		}
	
		/// <summary>
		/// Parses the XML Node Tree for value of ItemSitesFilter.
		/// </summary>
		internal static ItemSitesFilter FromXml(XmlNode node)
		{
			ItemSitesFilter ret = new ItemSitesFilter(false);
			// The choice parses from this same node, matching how ToXml wrote it.
			ret._oritemSitesFilter = Ability.QbfcNet.QbfcNet13.ORItemSitesFilter.FromXml(node);
			return ret;
		}
	}
}
