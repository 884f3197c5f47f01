/*
 * Holds a filter made of an optional maximum result count and an optional date range choice, and
 * converts it to and from XML. MaxReturned becomes its own element when set. The date range has no
 * wrapping element: it writes its elements straight into the parent, and ORDateRangeFilter.FromXml
 * always reads them back from the whole node.
 */
using System;
using System.Xml;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class VehicleMileageFilter : IVehicleMileageFilter, IQBBase
	{

		private QBIntType _maxReturned;
		private ORDateRangeFilter _ordateRangeFilter;

		private ObjectType _type = new ObjectType(typeof(VehicleMileageFilter));

		internal VehicleMileageFilter(bool init)
		{
			if(init == false)
				return;

			// Empty wrappers let callers set either part through its getter; FromXml passes init
			// false and leaves the fields null.
			_maxReturned = new QBIntType(true);
			_ordateRangeFilter = new ORDateRangeFilter(true);

		}

	///<summary>
	///required
	///</summary>
	//============================================
	public IObjectType Type
	{
		get
		{
			return _type;
		}
	}

	///<summary>
	///optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("MaxReturned")]
	public IQBIntType MaxReturned
	{
		get
		{
			return _maxReturned;
		}
	}

	///<summary>
	///optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("ORDateRangeFilter")]
	public IORDateRangeFilter ORDateRangeFilter
	{
		get
		{
			return _ordateRangeFilter;
		}
	}


		internal void ToXml(XmlNode parent)
		{

			// An unset or null count writes nothing. A set count whose ToXmlString is null still
			// writes an empty MaxReturned element.
			if(_maxReturned != null && _maxReturned.IsSet())
			{
				XmlElement nodeMaxReturned = (XmlElement)parent.OwnerDocument.CreateElement("MaxReturned");
				string strMaxReturned = _maxReturned.ToXmlString();
				if(strMaxReturned != null)
					nodeMaxReturned.InnerText = strMaxReturned;
				parent.AppendChild(nodeMaxReturned);
			}

			ORDateRangeFilter oORDateRangeFilter = _ordateRangeFilter;
			if(oORDateRangeFilter != null)
			{

				// The date range writes into the same parent, so its elements follow MaxReturned.
				oORDateRangeFilter.ToXml(parent);
			}

		}

		internal static VehicleMileageFilter FromXml(XmlNode node)
		{
			VehicleMileageFilter retobj = new VehicleMileageFilter(false);

			XmlElement nodeMaxReturned = node["MaxReturned"];
			XmlNode availNode_MaxReturned = nodeMaxReturned;
			if(nodeMaxReturned != null)
			{
				retobj._maxReturned = new QBIntType(false);
				// The text is parsed by QBIntType; how non-numeric text is handled is decided
				// there.
				retobj._maxReturned.SetAsString(availNode_MaxReturned.InnerText);
			}

			// Assigned even when the node holds no date range elements; the field then takes
			// whatever ORDateRangeFilter.FromXml returns for such a node.
			retobj._ordateRangeFilter = Ability.QbfcNet.QbfcNet13.ORDateRangeFilter.FromXml(node);

			return retobj;
		}

	}
}
