/*
 * Holds the reply to a vehicle query and converts it to and from XML: status attributes, retCount
 * and any number of VehicleRet records. FromXml reads into an instance built with init false, so a
 * missing or unparseable integer stays 0. A reply without VehicleRet children leaves the list, and
 * therefore Detail, null. ToXml always writes statusCode and retCount, writes string attributes
 * only when non-null, and appends one VehicleRet element per record. Unlike the mileage query
 * reply, the iterator members here throw NotImplementedException, while retCount is read from the
 * XML.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class VehicleQueryRs : IVehicleQueryRs
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		/// <summary>
		/// _retCount comes only from the retCount attribute; nothing here compares it with the
		/// number of VehicleRet records actually read.
		/// </summary>
		private int _retCount;

		private VehicleRetList _vehicleRetList;

		private ResponseType _type = new ResponseType (typeof(VehicleQueryRs));

		/// <summary>
		/// With init true the record list starts empty; with init false it stays null for FromXml
		/// to create.
		/// </summary>
		internal VehicleQueryRs (bool init)
		{
			if (!init)
				return;

			VehicleRetList vehicleretlist = new VehicleRetList (true);
			_vehicleRetList = vehicleretlist;
		}

		#region IResponse Members
		public IResponseType Type
		{
			get { return _type; }
		}
		/// <summary>
		/// Reading either iterator property always throws; of the response interface's count
		/// members only retCount returns a value.
		/// </summary>
		public string iteratorID
		{
			get{
				throw new System.NotImplementedException ("Iterators are not supported for this response");
			}
		}
		public int iteratorRemainingCount
		{
			get{
				throw new System.NotImplementedException ("Iterators are not supported for this response");
			}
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
		public IQBBase Detail
		{
			get
			{
				return VehicleRetList;
			}
		}
		#endregion

		[XmlAttribute("retCount")]
		public int retCount
		{
			get {
				return  _retCount;
			}
		}

		/// <summary>
		/// The property carries the per-record element name VehicleRet because ToXml and FromXml
		/// write and read the records as direct children of the response node, with no wrapper
		/// element around the list.
		/// </summary>
		[XmlElement("VehicleRet")]
		public IVehicleRetList VehicleRetList
		{
			get {
				return  _vehicleRetList;
			}
		}

		#region XML Methods
		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml (XmlNode parent)
		{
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

			// Each VehicleRet element is attached to parent before the record writes into it, so a
			// record that writes nothing still leaves an empty element. This differs from
			// VehicleModRs.ToXml.
			VehicleRetList vehicleretlist;
			vehicleretlist = _vehicleRetList;
			if (vehicleretlist != null) {
				foreach (VehicleRet vehicleret in vehicleretlist) {
					XmlElement _vehicleret = parent.OwnerDocument.CreateElement ("VehicleRet");
					parent.AppendChild (_vehicleret);
					vehicleret.ToXml (_vehicleret);
				}
			}
		}
		internal static VehicleQueryRs FromXml (XmlNode node)
		{
			VehicleQueryRs vehiclequeryrs = new VehicleQueryRs (false);

			XmlAttribute _requestid;
			if ((_requestid = node.Attributes ["requestID"]) != null)
				vehiclequeryrs._requestID = _requestid.Value;
			XmlAttribute _statuscode; int _intstatuscode;
			if ((_statuscode = node.Attributes ["statusCode"]) != null && Int32.TryParse (_statuscode.Value, out _intstatuscode))
				vehiclequeryrs._statusCode = _intstatuscode;
			XmlAttribute _statusseverity;
			if ((_statusseverity = node.Attributes ["statusSeverity"]) != null)
				vehiclequeryrs._statusSeverity = _statusseverity.Value;
			XmlAttribute _statusmessage;
			if ((_statusmessage = node.Attributes ["statusMessage"]) != null)
				vehiclequeryrs._statusMessage = _statusmessage.Value;

			XmlAttribute _retcount; int _intretcount;
			// retCount="x" or a missing attribute leaves _retCount at 0, which ToXml later writes
			// out as "0".
			if ((_retcount = node.Attributes ["retCount"]) != null && Int32.TryParse (_retcount.Value, out _intretcount))
				vehiclequeryrs._retCount = _intretcount;
				
			// Only direct VehicleRet children match. Records are added in document order, and the
			// list is created only when there is at least one.
			XmlNodeList _vehicleretList = node.SelectNodes("VehicleRet");
			if (_vehicleretList != null && _vehicleretList.Count > 0) {
				vehiclequeryrs._vehicleRetList = new VehicleRetList (false);
				foreach (XmlNode _node in _vehicleretList) {
					vehiclequeryrs._vehicleRetList.Add (VehicleRet.FromXml (_node));
				}
			}
			return vehiclequeryrs;
		}
		#endregion
	}
	/// <summary>
	/// Record list for VehicleQueryRs; the init flag is ignored, so the list always starts empty.
	/// </summary>
	public class VehicleRetList : QBBaseListType<IVehicleRet>, IVehicleRetList
	{
		private ObjectType _type = new ObjectType (typeof(VehicleRetList));

		internal VehicleRetList (bool init)
		{
		}

		#region IQBBase Members
		public override IObjectType Type
		{
			get { return _type; }
		}
		#endregion

		/// <summary>
		/// Creates an initialized VehicleRet, adds it to the list and returns it so the caller can
		/// fill it in place.
		/// </summary>
		public override IVehicleRet Append ()
		{
			VehicleRet val = new VehicleRet(true);
			this.Add (val);

			return val;
		}
	}
}
