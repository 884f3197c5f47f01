using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary />
	//  <remarks>
	//  Maximum lists returnable in metadata
	//  </remarks>
	public class IncludeListMetaData : IIncludeListMetaData {
		#region Constructors

		/// <summary>
		/// With init false the flag stays null and is filled only when FromXml finds
		/// IncludeMaxCapacity.
		/// </summary>
		internal IncludeListMetaData(bool init) {
			if (!init) return;

			_includeMaxCapacity = new QBBoolType(true);
		}

		#endregion // Constructors

		#region Property Data

		private QBBoolType _includeMaxCapacity;

		#endregion // Property Data

		#region Property Accessors

		ObjectType _type = new ObjectType(typeof(IncludeListMetaData));
		public IObjectType Type { get { return _type; } }

		/// <summary />
		//  <remarks>
		//  Enum value to specify whether to return lists with maximum # of list elements
		//  </remarks>
		[System.Xml.Serialization.XmlElement("IncludeMaxCapacity")]
		public IQBBoolType IncludeMaxCapacity {
			get { return _includeMaxCapacity; }
		}

		#endregion // Property Accessors

		#region Methods

		internal void ToXml(XmlNode parent) {
			if (_includeMaxCapacity != null && _includeMaxCapacity.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("IncludeMaxCapacity");
				string val = _includeMaxCapacity.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
		}

		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal static IncludeListMetaData FromXml(XmlNode node) {
			IncludeListMetaData obj = new IncludeListMetaData(false);
			XmlNode ele = node["IncludeMaxCapacity"];
			if (ele != null) {
				obj._includeMaxCapacity = new QBBoolType(false);
				obj._includeMaxCapacity.SetAsString(ele.InnerText);
			}
			return obj;
		}

		#endregion // Methods
	}
}
