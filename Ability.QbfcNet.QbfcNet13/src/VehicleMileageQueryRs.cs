/*
 * Holds the reply to a vehicle mileage query and converts it to and from XML. FromXml reads the
 * status and iterator attributes and each VehicleMileageRet child into a new instance, and ToXml
 * writes them back onto a given node. A missing or unparseable integer attribute stays 0 and a
 * missing string attribute stays null. A read-then-write round trip therefore writes statusCode,
 * retCount and iteratorRemainingCount as "0" even when the source node lacked them. The mileage
 * records live in VehicleMileageRetList, which Detail also returns; that list is null after
 * FromXml when the node had no VehicleMileageRet children.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class VehicleMileageQueryRs : IVehicleMileageQueryRs
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private int _iteratorRemainingCount;
		private string _iteratorID;

		private VehicleMileageRetList _vehicleMileageRetList;

		/// <summary>
		/// The response type descriptor is built for each instance from this class's own Type, and
		/// the Type property returns it as is.
		/// </summary>
		private ResponseType _type = new ResponseType (typeof(VehicleMileageQueryRs));

		/// <summary>
		/// With init false nothing is created, so every field stays null or 0; FromXml relies on
		/// this and fills only what the XML holds. With init true only the record list is created,
		/// and it starts empty.
		/// </summary>
		internal VehicleMileageQueryRs (bool init)
		{
			if (!init)
				return;

			VehicleMileageRetList vehiclemileageretlist = new VehicleMileageRetList (true);
			_vehicleMileageRetList = vehiclemileageretlist;
		}

		#region IResponse Members
		public IResponseType Type
		{
			get { return _type; }
		}
		[XmlAttribute("requestID")]
		public string RequestID
		{
			get { return _requestID; }
		}
		[XmlAttribute("statusCode")]
		public int StatusCode
		{
			get { return _statusCode; }
		}
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get { return _statusSeverity; }
		}
		[XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get { return _statusMessage; }
		}
		/// <summary>
		/// Detail returns the same object as VehicleMileageRetList, so it is null whenever that
		/// list was never created.
		/// </summary>
		public IQBBase Detail
		{
			get
			{
				return VehicleMileageRetList;
			}
		}
		#endregion

		/// <summary>
		/// The three iterator-related values have no setter here and are filled only by FromXml, so
		/// an instance built with the constructor reports 0, 0 and null.
		/// </summary>
		[XmlAttribute("retCount")]
		public int retCount
		{
			get {
				return  _retCount;
			}
		}
		[XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount
		{
			get {
				return  _iteratorRemainingCount;
			}
		}
		[XmlAttribute("iteratorID")]
		public string iteratorID
		{
			get {
				return  _iteratorID;
			}
		}

		[XmlElement("VehicleMileageRet")]
		public IVehicleMileageRetList VehicleMileageRetList
		{
			get {
				return  _vehicleMileageRetList;
			}
		}

		#region XML Methods
		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml (XmlNode parent)
		{
			// requestID, statusSeverity, statusMessage and iteratorID are written only when
			// non-null. The three integers are always written, so a default instance yields
			// statusCode="0" retCount="0" iteratorRemainingCount="0".
			if (_requestID != null)
			{
				XmlAttribute _requestid = parent.OwnerDocument.CreateAttribute ("requestID");
				_requestid.Value = _requestID.ToString();
				parent.Attributes.Append (_requestid);
			}

			XmlAttribute _statuscode = parent.OwnerDocument.CreateAttribute ("statusCode");
			_statuscode.Value = _statusCode.ToString();
			parent.Attributes.Append (_statuscode);

			if (_statusSeverity != null)
			{
				XmlAttribute _statusseverity = parent.OwnerDocument.CreateAttribute ("statusSeverity");
				_statusseverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append (_statusseverity);
			}

			if (_statusMessage != null)
			{
				XmlAttribute _statusmessage = parent.OwnerDocument.CreateAttribute ("statusMessage");
				_statusmessage.Value = _statusMessage.ToString();
				parent.Attributes.Append (_statusmessage);
			}

			XmlAttribute _retcount = parent.OwnerDocument.CreateAttribute ("retCount");
			_retcount.Value = _retCount.ToString();
			parent.Attributes.Append (_retcount);

			XmlAttribute _iteratorremainingcount = parent.OwnerDocument.CreateAttribute ("iteratorRemainingCount");
			_iteratorremainingcount.Value = _iteratorRemainingCount.ToString();
			parent.Attributes.Append (_iteratorremainingcount);

			if (_iteratorID != null)
			{
				XmlAttribute _iteratorid = parent.OwnerDocument.CreateAttribute ("iteratorID");
				_iteratorid.Value = _iteratorID.ToString();
				parent.Attributes.Append (_iteratorid);
			}

			// Each record gets its own VehicleMileageRet element, attached to parent before the
			// record writes into it. The element is kept even if the record writes nothing, unlike
			// VehicleModRs.ToXml. A null or empty list writes no elements.
			VehicleMileageRetList vehiclemileageretlist;
			vehiclemileageretlist = _vehicleMileageRetList;
			if (vehiclemileageretlist != null) {
				foreach (VehicleMileageRet vehiclemileageret in vehiclemileageretlist) {
					XmlElement _vehiclemileageret = parent.OwnerDocument.CreateElement ("VehicleMileageRet");
					parent.AppendChild (_vehiclemileageret);
					vehiclemileageret.ToXml (_vehiclemileageret);
				}
			}
		}
		/// <summary>
		/// Starts from an instance built with init false, so any attribute or child absent from
		/// node leaves its field at the default.
		/// </summary>
		internal static VehicleMileageQueryRs FromXml (XmlNode node)
		{
			VehicleMileageQueryRs vehiclemileagequeryrs = new VehicleMileageQueryRs (false);

			XmlAttribute _requestid;
			if ((_requestid = node.Attributes ["requestID"]) != null)
				vehiclemileagequeryrs._requestID = _requestid.Value;
			XmlAttribute _statuscode; int _intstatuscode;
			// A failed parse is ignored: statusCode="abc" leaves _statusCode at 0, the same as a
			// missing attribute.
			if ((_statuscode = node.Attributes ["statusCode"]) != null && Int32.TryParse (_statuscode.Value, out _intstatuscode))
				vehiclemileagequeryrs._statusCode = _intstatuscode;
			XmlAttribute _statusseverity;
			if ((_statusseverity = node.Attributes ["statusSeverity"]) != null)
				vehiclemileagequeryrs._statusSeverity = _statusseverity.Value;
			XmlAttribute _statusmessage;
			if ((_statusmessage = node.Attributes ["statusMessage"]) != null)
				vehiclemileagequeryrs._statusMessage = _statusmessage.Value;

			XmlAttribute _retcount; int _intretcount;
			if ((_retcount = node.Attributes ["retCount"]) != null && Int32.TryParse (_retcount.Value, out _intretcount))
				vehiclemileagequeryrs._retCount = _intretcount;

			XmlAttribute _iteratorremainingcount; int _intiteratorremainingcount;
			if ((_iteratorremainingcount = node.Attributes ["iteratorRemainingCount"]) != null && Int32.TryParse (_iteratorremainingcount.Value, out _intiteratorremainingcount))
				vehiclemileagequeryrs._iteratorRemainingCount = _intiteratorremainingcount;
			XmlAttribute _iteratorid;
			if ((_iteratorid = node.Attributes ["iteratorID"]) != null)
				vehiclemileagequeryrs._iteratorID = _iteratorid.Value;
				
			// SelectNodes with a bare name matches only direct children of node. The list is
			// created only when at least one match exists, so zero matches leave
			// _vehicleMileageRetList null rather than empty. Records are added in document order.
			XmlNodeList _vehiclemileageretList = node.SelectNodes("VehicleMileageRet");
			if (_vehiclemileageretList != null && _vehiclemileageretList.Count > 0) {
				vehiclemileagequeryrs._vehicleMileageRetList = new VehicleMileageRetList (false);
				foreach (XmlNode _node in _vehiclemileageretList) {
					vehiclemileagequeryrs._vehicleMileageRetList.Add (VehicleMileageRet.FromXml (_node));
				}
			}
			return vehiclemileagequeryrs;
		}
		#endregion
	}
	/// <summary>
	/// A list of mileage records whose Append creates, stores and returns a new initialized record
	/// so the caller can fill it in place.
	/// </summary>
	public class VehicleMileageRetList : QBBaseListType<IVehicleMileageRet>, IVehicleMileageRetList
	{
		private ObjectType _type = new ObjectType (typeof(VehicleMileageRetList));

		/// <summary>
		/// The init flag is ignored here; the list always starts empty.
		/// </summary>
		internal VehicleMileageRetList (bool init)
		{
		}

		#region IQBBase Members
		public override IObjectType Type
		{
			get { return _type; }
		}
		#endregion

		/// <summary>
		/// The record is added to the list before it is returned to the caller.
		/// </summary>
		public override IVehicleMileageRet Append ()
		{
			VehicleMileageRet val = new VehicleMileageRet(true);
			this.Add (val);

			return val;
		}
	}
}
