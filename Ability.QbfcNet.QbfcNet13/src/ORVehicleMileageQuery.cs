using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Ability.QbfcNet.QbfcNet13
{
	///<summary>
	///<para>OR = Object Reference</para>
	///<para></para>
	///<para>A reference to a recorded vehicle mileage transaction in QuickBooks.</para>
	///<para></para>
	///<para>*Note*: Use this class only on the ONE branch within this aggregate that you can specify with data. Do not specify data in any of the object branches that have NOT been chosen.</para>
	///<para></para>
	///<para>- v7.0 modified the data model for ORCustomerMsgQueryOrQuery, ORDateRangeFilter, VehicleMileageFilter, and ORTransactionFilter.</para>
	///<para>- v8.0 merged VehicleMileageFilter and ORTransactionFilter into VehicleMileageFilter.</para>
	///<para>- v8.0 merged ORVehicleMileageModify and ORVehicleMileageQuery into one aggregate. Removed manualAdjustment of LastModified date.</para>
	///</summary>
	public class ORVehicleMileageQuery: IORVehicleMileageQuery, IQBBase
	{
		/// <summary>
		/// There are two branches: a TxnID list, and a VehicleMileageFilter that writes inline.
		/// </summary>
		BSTRList _txnIDList;
		VehicleMileageFilter _vehicleMileageFilter;
		ENORVehicleMileageQuery _orType;
		ObjectType _type = new ObjectType(typeof(ORVehicleMileageQuery));
		/// <summary>
		/// With init false both fields stay null until FromXml.
		/// </summary>
		internal ORVehicleMileageQuery(bool init)
		{
			if( !init )
				return;

			_txnIDList = new BSTRList(true);
			_vehicleMileageFilter = new VehicleMileageFilter(true);
		}
		///<summary>
		///The type of this class.
		///</summary>
		public IObjectType Type { get { return _type; } }

		///<summary>
		///Return only the minimum data required to uniquely identify each matching object. This is the fastest option but can be used only if you intend to modify or delete the resulting list.
		///</summary>
		[XmlElement("TxnID")]
		public IBSTRList TxnIDList { get { return _txnIDList; } }

		///<summary>
		///General return-data controls can be entered in a ListReturn wrapper nested under VehicleMileageFilter. In other wrappers nested under ListReturn, you can enter criteria detail for each return, to select the list of objects desired.
		///</summary>
		[XmlElement("VehicleMileageFilter")]
		public IVehicleMileageFilter VehicleMileageFilter { get { return _vehicleMileageFilter; } }


		/// <summary>
		/// Set only by FromXml. It is orvmqVehicleMileageFilter only when no TxnID was read.
		/// </summary>
		public virtual ENORVehicleMileageQuery ortype
		{get{ return _orType;}}
		internal void ToXml(XmlNode parent)
		{
BSTRList toTxnIDList; 
if( (toTxnIDList = _txnIDList) != null)
{
foreach(String v in toTxnIDList)
{
XmlElement elemv = parent.OwnerDocument.CreateElement("TxnID");
parent.AppendChild(elemv);
elemv.AppendChild(parent.OwnerDocument.CreateTextNode(v.ToString()));
}
}
VehicleMileageFilter toVehicleMileageFilter; 
if( (toVehicleMileageFilter = _vehicleMileageFilter) != null)
{
// No wrapper element is made here. The filter writes its children under parent.
toVehicleMileageFilter.ToXml(parent);
}
		}

		internal static ORVehicleMileageQuery FromXml(XmlNode node)
		{
			ORVehicleMileageQuery toObject = new ORVehicleMileageQuery(false);
XmlNodeList elemTxnIDList = node.SelectNodes("TxnID");
if(elemTxnIDList != null && elemTxnIDList.Count > 0)
{
	toObject._txnIDList = new BSTRList(false);
	foreach(XmlNode nodeTxnIDList in elemTxnIDList)
	{
		toObject._txnIDList.Add(nodeTxnIDList.InnerText);
	}
	toObject._orType = ENORVehicleMileageQuery.orvmqTxnIDList;
}
// Unconditional, and it reads from node itself. It sets _orType only when no TxnID was read.
toObject._vehicleMileageFilter = Zenlenix.QbfcNet.QbfcNet13.VehicleMileageFilter.FromXml(node);
if (toObject._txnIDList == null)
	toObject._orType = ENORVehicleMileageQuery.orvmqVehicleMileageFilter;

			return toObject;
		}
	}
}
