using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Class for EntityMetaData.
	/// </summary>
	public class EntityMetaData:  IEntityMetaData 
	{
		private QBIntType _maxCapacity;

		private ObjectType _type = new ObjectType(typeof(EntityMetaData));

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="init">whether or not this object is initialized.</param>
		internal EntityMetaData(bool init)
		{
			// When init is false the field stays null until FromXml finds a MaxCapacity element.
			if (!init) return;
			_maxCapacity = new QBIntType(true);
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
		/// <value> This is MaxCapacity value.</value>

		[XmlElement("MaxCapacity")]
		public IQBIntType MaxCapacity
		{
			get
			{
				return _maxCapacity;
			}
		}
	
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// Only a value that has been set is written, so an unset capacity produces no empty
			// MaxCapacity element.
			if (_maxCapacity != null && _maxCapacity.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("MaxCapacity");
				string ts = _maxCapacity.ToXmlString();
				// A null string leaves the element empty but it is still appended.
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
		}

		internal static EntityMetaData FromXml(XmlNode node)
		{
			EntityMetaData o = new EntityMetaData(false);
			XmlElement xn1 = node["MaxCapacity"];
			if (xn1 != null)
			{
				// A fresh uninitialized holder is made only when the element exists; otherwise the
				// field remains null after parsing.
				o._maxCapacity = new QBIntType(false);
				o._maxCapacity.SetAsString(xn1.InnerText);
			}
			return o;
		}
	}
}
