/*
 * Holds the fields of a request that adds a vehicle mileage entry and converts them to and from
 * XML. The fields are references to a vehicle, customer, item and class, the trip start and end
 * dates, a choice object, notes, a billable status and a list of element names. ToXml writes
 * defMacro as an attribute and then the child elements, in the order the statements appear. Each
 * reference writes into its own element, which is kept only if non-empty, while
 * ORVehicleMileageAdd writes straight into the parent because it has no wrapping element. FromXml
 * mirrors this: simple fields and references are created only when their element is present, while
 * ORVehicleMileageAdd.FromXml always receives the whole node.
 */
using System;
using System.Xml;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class VehicleMileageAdd : IVehicleMileageAdd, IQBBase
	{

		private QBStringType _defMacro;
		private QBBaseRef _vehicleRef;
		private QBBaseRef _customerRef;
		private QBBaseRef _itemRef;
		private QBBaseRef _classRef;
		private QBDateType _tripStartDate;
		private QBDateType _tripEndDate;
		/// <summary>
		/// Choice object with no element of its own; its content is written directly among this
		/// record's children.
		/// </summary>
		private ORVehicleMileageAdd _orvehicleMileageAdd;
		private QBStringType _notes;
		private QBENBillableStatusType _billableStatus;
		private BSTRList _includeRetElementList;

		private ObjectType _type = new ObjectType(typeof(VehicleMileageAdd));

		/// <summary>
		/// Init true gives every field an empty wrapper, so callers can fill any field through its
		/// getter without a null check. FromXml passes false and creates only the fields it finds.
		/// </summary>
		internal VehicleMileageAdd(bool init)
		{
			if(init == false)
				return;

			_defMacro = new QBStringType(true);
			_vehicleRef = new QBBaseRef(true);
			_customerRef = new QBBaseRef(true);
			_itemRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_tripStartDate = new QBDateType(true);
			_tripEndDate = new QBDateType(true);
			_orvehicleMileageAdd = new ORVehicleMileageAdd(true);
			_notes = new QBStringType(true);
			_billableStatus = new QBENBillableStatusType(true);
			_includeRetElementList = new BSTRList(true);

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
	///n/a
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlAttribute("defMacro")]
	public IQBStringType defMacro
	{
		get
		{
			return _defMacro;
		}
	}

	///<summary>
	///Reference to a vehicle record
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("VehicleRef")]
	public IQBBaseRef VehicleRef
	{
		get
		{
			return _vehicleRef;
		}
	}

	///<summary>
	///Reference to a customer
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("CustomerRef")]
	public IQBBaseRef CustomerRef
	{
		get
		{
			return _customerRef;
		}
	}

	///<summary>
	///Reference to an item
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("ItemRef")]
	public IQBBaseRef ItemRef
	{
		get
		{
			return _itemRef;
		}
	}

	///<summary>
	///Reference to a class
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("ClassRef")]
	public IQBBaseRef ClassRef
	{
		get
		{
			return _classRef;
		}
	}

	///<summary>
	///date only, time will be stripped
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("TripStartDate")]
	public IQBDateType TripStartDate
	{
		get
		{
			return _tripStartDate;
		}
	}

	///<summary>
	///date only, time will be stripped
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("TripEndDate")]
	public IQBDateType TripEndDate
	{
		get
		{
			return _tripEndDate;
		}
	}

	///<summary>
	///optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("ORVehicleMileageAdd")]
	public IORVehicleMileageAdd ORVehicleMileageAdd
	{
		get
		{
			return _orvehicleMileageAdd;
		}
	}

	///<summary>
	///Length of Note shows in QBD GUI is an attribute of field length which is longer than QBD, optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("Notes")]
	public IQBStringType Notes
	{
		get
		{
			return _notes;
		}
	}

	///<summary>
	///default - deprecate, optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("BillableStatus")]
	public IQBENBillableStatusType BillableStatus
	{
		get
		{
			return _billableStatus;
		}
	}

	///<summary>
	///optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("IncludeRetElement")]
	public IBSTRList IncludeRetElementList
	{
		get
		{
			return _includeRetElementList;
		}
	}


		internal void ToXml(XmlNode parent)
		{
			// Set Attributes
			if(_defMacro?.IsSet() ?? false)
			{
				XmlAttribute attDefMacro = parent.OwnerDocument.CreateAttribute("defMacro");
				attDefMacro.Value = _defMacro.ToString();
				parent.Attributes.Append(attDefMacro);
			}
			// End Set Attributes

			QBBaseRef oVehicleRef = _vehicleRef;
			// The reference writes its children into a detached element, and the element is
			// appended only if it got content. On an init-true instance with no references set,
			// none of the four ref elements appear.
			if(oVehicleRef != null)
			{

				XmlElement nodeVehicleRef = (XmlElement)parent.OwnerDocument.CreateElement("VehicleRef");
				oVehicleRef.ToXml(nodeVehicleRef);
				if(nodeVehicleRef.HasChildNodes)
					parent.AppendChild(nodeVehicleRef);
			}

			QBBaseRef oCustomerRef = _customerRef;
			if(oCustomerRef != null)
			{

				XmlElement nodeCustomerRef = (XmlElement)parent.OwnerDocument.CreateElement("CustomerRef");
				oCustomerRef.ToXml(nodeCustomerRef);
				if(nodeCustomerRef.HasChildNodes)
					parent.AppendChild(nodeCustomerRef);
			}

			QBBaseRef oItemRef = _itemRef;
			if(oItemRef != null)
			{

				XmlElement nodeItemRef = (XmlElement)parent.OwnerDocument.CreateElement("ItemRef");
				oItemRef.ToXml(nodeItemRef);
				if(nodeItemRef.HasChildNodes)
					parent.AppendChild(nodeItemRef);
			}

			QBBaseRef oClassRef = _classRef;
			if(oClassRef != null)
			{

				XmlElement nodeClassRef = (XmlElement)parent.OwnerDocument.CreateElement("ClassRef");
				oClassRef.ToXml(nodeClassRef);
				if(nodeClassRef.HasChildNodes)
					parent.AppendChild(nodeClassRef);
			}

			// The date element is written only when the wrapper is set. If ToXmlString returns
			// null, the element is still appended but left empty.
			if(_tripStartDate?.IsSet() ?? false)
			{
				XmlElement nodeTripStartDate = (XmlElement)parent.OwnerDocument.CreateElement("TripStartDate");
				string strTripStartDate = _tripStartDate.ToXmlString();
				if(strTripStartDate != null)
					nodeTripStartDate.InnerText = strTripStartDate;
				parent.AppendChild(nodeTripStartDate);
			}

			if(_tripEndDate?.IsSet() ?? false)
			{
				XmlElement nodeTripEndDate = (XmlElement)parent.OwnerDocument.CreateElement("TripEndDate");
				string strTripEndDate = _tripEndDate.ToXmlString();
				if(strTripEndDate != null)
					nodeTripEndDate.InnerText = strTripEndDate;
				parent.AppendChild(nodeTripEndDate);
			}

			ORVehicleMileageAdd oORVehicleMileageAdd = _orvehicleMileageAdd;
			// Passing the parent rather than a new element places the choice's elements between
			// TripEndDate and Notes in the output.
			if(oORVehicleMileageAdd != null)
			{

				oORVehicleMileageAdd.ToXml(parent);
			}

			if(_notes?.IsSet() ?? false)
			{
				XmlElement nodeNotes = (XmlElement)parent.OwnerDocument.CreateElement("Notes");
				string strNotes = _notes.ToXmlString();
				if(strNotes != null)
					nodeNotes.InnerText = strNotes;
				parent.AppendChild(nodeNotes);
			}

			// Enum-valued element. Its text comes from the wrapper's ToXmlString, so the exact
			// spelling written is decided by QBENBillableStatusType.
			if(_billableStatus?.IsSet() ?? false)
			{
				XmlElement nodeBillableStatus = (XmlElement)parent.OwnerDocument.CreateElement("BillableStatus");
				string strBillableStatus = _billableStatus.ToXmlString();
				if(strBillableStatus != null)
					nodeBillableStatus.InnerText = strBillableStatus;
				parent.AppendChild(nodeBillableStatus);
			}

			BSTRList oIncludeRetElementList = _includeRetElementList;
			if(oIncludeRetElementList != null)
			{
				foreach( string item in oIncludeRetElementList)
				{
					XmlElement elemItem = (XmlElement)parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(elemItem);
					elemItem.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			}

		}

		internal static VehicleMileageAdd FromXml(XmlNode node)
		{
			// Starts with every field null, including the choice object, until the steps below
			// assign them.
			VehicleMileageAdd retobj = new VehicleMileageAdd(false);
			// defMacro is read from an attribute of the node, matching the way ToXml writes it.
			XmlAttribute attDefMacro = node.Attributes["defMacro"];
			if(attDefMacro != null)
			{
				retobj._defMacro = new QBStringType(false);
				retobj._defMacro.SetAsString(attDefMacro.Value);
			}

			XmlElement nodeVehicleRef = node["VehicleRef"];
			XmlNode availNode_VehicleRef = nodeVehicleRef;
			if(nodeVehicleRef != null)
			{
				// The whole VehicleRef element is handed to QBBaseRef.FromXml, which reads the
				// reference's own children.
				retobj._vehicleRef = QBBaseRef.FromXml(availNode_VehicleRef);
			}

			XmlElement nodeCustomerRef = node["CustomerRef"];
			XmlNode availNode_CustomerRef = nodeCustomerRef;
			if(nodeCustomerRef != null)
			{
				retobj._customerRef = QBBaseRef.FromXml(availNode_CustomerRef);
			}

			XmlElement nodeItemRef = node["ItemRef"];
			XmlNode availNode_ItemRef = nodeItemRef;
			if(nodeItemRef != null)
			{
				retobj._itemRef = QBBaseRef.FromXml(availNode_ItemRef);
			}

			XmlElement nodeClassRef = node["ClassRef"];
			XmlNode availNode_ClassRef = nodeClassRef;
			if(nodeClassRef != null)
			{
				retobj._classRef = QBBaseRef.FromXml(availNode_ClassRef);
			}

			XmlElement nodeTripStartDate = node["TripStartDate"];
			XmlNode availNode_TripStartDate = nodeTripStartDate;
			if(nodeTripStartDate != null)
			{
				// The date text is handed to SetAsString as is; how malformed dates are handled
				// belongs to QBDateType.
				retobj._tripStartDate = new QBDateType(false);
				retobj._tripStartDate.SetAsString(availNode_TripStartDate.InnerText);
			}

			XmlElement nodeTripEndDate = node["TripEndDate"];
			XmlNode availNode_TripEndDate = nodeTripEndDate;
			if(nodeTripEndDate != null)
			{
				retobj._tripEndDate = new QBDateType(false);
				retobj._tripEndDate.SetAsString(availNode_TripEndDate.InnerText);
			}

			// Unlike the other fields, this is assigned even when none of the choice's elements
			// are present. Whatever ORVehicleMileageAdd.FromXml returns for such a node becomes
			// the field value.
			retobj._orvehicleMileageAdd = Ability.QbfcNet.QbfcNet13.ORVehicleMileageAdd.FromXml(node);

			XmlElement nodeNotes = node["Notes"];
			XmlNode availNode_Notes = nodeNotes;
			if(nodeNotes != null)
			{
				retobj._notes = new QBStringType(false);
				retobj._notes.SetAsString(availNode_Notes.InnerText);
			}

			XmlElement nodeBillableStatus = node["BillableStatus"];
			XmlNode availNode_BillableStatus = nodeBillableStatus;
			if(nodeBillableStatus != null)
			{
				retobj._billableStatus = new QBENBillableStatusType(false);
				// The raw text is passed on; how unknown values are treated is decided inside
				// QBENBillableStatusType.
				retobj._billableStatus.SetAsString(availNode_BillableStatus.InnerText);
			}

			XmlNodeList nodelistIncludeRetElement = node.SelectNodes("IncludeRetElement");
			XmlNodeList availNode_includeRetElementList = nodelistIncludeRetElement;
			// With no IncludeRetElement children the list stays null rather than becoming empty.
			if((nodelistIncludeRetElement != null) && (availNode_includeRetElementList.Count > 0))
			{
				retobj._includeRetElementList = new BSTRList(false);
				foreach(XmlNode item in availNode_includeRetElementList)
				{
					// Items are added in document order, so the order of element names survives a
					// round trip.
					retobj._includeRetElementList.Add(item.InnerText);
				}
			}

			return retobj;
		}

	}
}
