using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	///<summary>
	///<para>OR = Object Reference</para>
	///<para></para>
	///<para>Add the odometer reading or total miles driven using this vehicle.</para>
	///<para></para>
	///<para>*Note*: Use this class only on the ONE branch within this aggregate that you can specify with data. Do not specify data in any of the object branches that have NOT been chosen.</para>
	///<para></para>
	///<para>- v9.0, odometer reading vehicle mileage added.</para>
	///</summary>
	public class ORVehicleMileageAdd: IORVehicleMileageAdd, IQBBase
	{
		/// <summary>
		/// There are two branches: odometer readings written inline, and a single TotalMiles
		/// quantity.
		/// </summary>
		OdometerReadingAdd _odometerReadingAdd;
		QBQuanType _totalMiles;
		ENORVehicleMileageAdd _orType;
		ObjectType _type = new ObjectType(typeof(ORVehicleMileageAdd));
		internal ORVehicleMileageAdd(bool init)
		{
			if( !init )
				return;

			_odometerReadingAdd = new OdometerReadingAdd(true);
			// The quantity starts unset, so ToXml writes no TotalMiles element until a value is
			// given.
			_totalMiles = new QBQuanType(true);
		}
		///<summary>
		///The type of this class.
		///</summary>
		public IObjectType Type { get { return _type; } }

		///<summary>
		///A wrapper that defines the odometer readings at the beginning and end of a job using this vehicle.
		///</summary>
		[XmlElement("OdometerReadingAdd")]
		public IOdometerReadingAdd OdometerReadingAdd { get { return _odometerReadingAdd; } }

		///<summary>
		///Total miles. These should only include the miles used to carry out your job; exclude the miles driven to get to or returning from the job since you should report those miles separately. The miles are rounded to the last tenth of a mile.
		///</summary>
		[XmlElement("TotalMiles")]
		public IQBQuanType TotalMiles { get { return _totalMiles; } }


		/// <summary>
		/// Set only by FromXml. It is orvmaTotalMiles when a TotalMiles element exists, and
		/// orvmaOdometerReadingAdd otherwise.
		/// </summary>
		public virtual ENORVehicleMileageAdd ortype
		{get{ return _orType;}}
		internal void ToXml(XmlNode parent)
		{
OdometerReadingAdd toOdometerReadingAdd; 
if( (toOdometerReadingAdd = _odometerReadingAdd) != null)
{
// The odometer readings are written into parent with no wrapper element.
toOdometerReadingAdd.ToXml(parent);
}
// The IsSet check keeps an unset quantity out of the output.
if( _totalMiles != null && _totalMiles.IsSet() )
{
XmlElement elemTotalMiles = parent.OwnerDocument.CreateElement("TotalMiles");
string sTotalMiles = _totalMiles.ToXmlString();
// A null string still appends an empty TotalMiles element, because the append falls outside this
// check.
if( sTotalMiles != null )
{
elemTotalMiles.InnerText = sTotalMiles;
}
				parent.AppendChild(elemTotalMiles);
}
		}

		internal static ORVehicleMileageAdd FromXml(XmlNode node)
		{
			ORVehicleMileageAdd toObject = new ORVehicleMileageAdd(false);
// Runs with no presence check, so _odometerReadingAdd is always assigned, even when only
// TotalMiles is present.
toObject._odometerReadingAdd = Ability.QbfcNet.QbfcNet13.OdometerReadingAdd.FromXml(node);
toObject._orType = ENORVehicleMileageAdd.orvmaOdometerReadingAdd;
XmlElement elemTotalMiles = node["TotalMiles"];
XmlNode nodeTotalMiles = elemTotalMiles;
// _totalMiles stays null when the element is absent, and ToXml then skips it.
if(elemTotalMiles != null)
{
	toObject._totalMiles = new QBQuanType(false);
	toObject._totalMiles.SetAsString(nodeTotalMiles.InnerText);
	toObject._orType = ENORVehicleMileageAdd.orvmaTotalMiles;
}

			return toObject;
		}
	}
}
