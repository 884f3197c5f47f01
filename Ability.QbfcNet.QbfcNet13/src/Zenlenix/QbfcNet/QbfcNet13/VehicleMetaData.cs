/*
 * Holds vehicle metadata made of a single integer maximum capacity and converts it to and from a
 * MaxCapacity child element. The value is written only when it exists and has been set, and it is
 * read only when the element is present.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class VehicleMetaData : IVehicleMetaData, IQBBase
	{
		// Member variable declarations
		private QBIntType _maxCapacity;
		private ObjectType _type = new ObjectType(typeof(VehicleMetaData));

		// Constructor
		internal VehicleMetaData(bool init)
		{
			if (!init)
			{
				return;
			}

			_maxCapacity = new QBIntType(true);
		}

		public IObjectType Type { get { return _type; } }

		[XmlElement("MaxCapacity")]
		public IQBIntType MaxCapacity { get { return _maxCapacity; } }

		// ToXml method
		internal void ToXml(XmlNode parent)
		{
			// An uninitialised or unset capacity produces no element at all, not a zero.
			if (_maxCapacity != null && _maxCapacity.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("MaxCapacity");
				string outString = _maxCapacity.ToXmlString();
				if (outString != null)
				{
					element.InnerText = outString;
				}

				parent.AppendChild(element);
			}

		}

		// FromXml method
		internal static VehicleMetaData FromXml(XmlNode node)
		{
			// If MaxCapacity is absent, the field stays null and the returned object has no
			// capacity.
			VehicleMetaData obj = new VehicleMetaData(false);
			XmlNode subnode1 = node["MaxCapacity"];
			if (subnode1 != null)
			{
				obj._maxCapacity = new QBIntType(false);
				obj._maxCapacity.SetAsString(subnode1.InnerText);
			}


			return obj;
		}

	}

}
