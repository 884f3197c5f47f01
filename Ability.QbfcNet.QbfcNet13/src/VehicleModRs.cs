/*
 * Holds the reply to a vehicle modify request: the status attributes plus at most one VehicleRet
 * and one ErrorRecovery child, converted to and from XML. FromXml reads the attributes and the
 * first child of each kind into an instance built with init false. ToXml writes them back,
 * omitting null string attributes and any child whose own ToXml added no child nodes. The iterator
 * and retCount members required by the response interface throw NotImplementedException, since
 * this class keeps no fields for them.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class VehicleModRs : IVehicleModRs
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;

		private VehicleRet _vehicleRet;
		private ErrorRecovery _errorRecovery;

		private ResponseType _type = new ResponseType (typeof(VehicleModRs));

		/// <summary>
		/// With init true, VehicleRet and ErrorRecovery are both created through their own init
		/// constructors. With init false both stay null.
		/// </summary>
		internal VehicleModRs (bool init)
		{
			if (!init)
				return;

			VehicleRet vehicleret = new VehicleRet (true);
			_vehicleRet = vehicleret;
			ErrorRecovery errorrecovery = new ErrorRecovery (true);
			_errorRecovery = errorrecovery;
		}

		#region IResponse Members
		public IResponseType Type
		{
			get { return _type; }
		}
		/// <summary>
		/// Reading iteratorID, iteratorRemainingCount or retCount always throws, so code that
		/// handles this response through the shared interface must not read them.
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
		public int retCount
		{
			get{
				throw new System.NotImplementedException ("retCount is not supported for this response");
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
		/// <summary>
		/// Detail exposes only the VehicleRet; ErrorRecovery is reachable solely through its own
		/// property.
		/// </summary>
		public IQBBase Detail
		{
			get
			{
				return VehicleRet;
			}
		}
		#endregion

		[XmlElement("VehicleRet")]
		public IVehicleRet VehicleRet
		{
			get {
				return  _vehicleRet;
			}
		}
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get {
				return  _errorRecovery;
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

			// The child element is filled before it is attached and is attached only if the
			// wrapped object wrote something into it. A wrapper whose ToXml writes nothing
			// therefore leaves no empty VehicleRet or ErrorRecovery element behind.
			VehicleRet vehicleret;
			vehicleret = _vehicleRet;
			if (vehicleret != null)
			{
				XmlElement _vehicleret = parent.OwnerDocument.CreateElement ("VehicleRet");
				vehicleret.ToXml (_vehicleret);
				if (_vehicleret.HasChildNodes)
					parent.AppendChild (_vehicleret);
			}
			ErrorRecovery errorrecovery;
			errorrecovery = _errorRecovery;
			if (errorrecovery != null)
			{
				XmlElement _errorrecovery = parent.OwnerDocument.CreateElement ("ErrorRecovery");
				errorrecovery.ToXml (_errorrecovery);
				if (_errorrecovery.HasChildNodes)
					parent.AppendChild (_errorrecovery);
			}
		}
		/// <summary>
		/// A missing or unparseable statusCode stays 0. A missing VehicleRet or ErrorRecovery child
		/// leaves its field null, and node[...] picks only the first child with that name.
		/// </summary>
		internal static VehicleModRs FromXml (XmlNode node)
		{
			VehicleModRs vehiclemodrs = new VehicleModRs (false);

			XmlAttribute _requestid;
			if ((_requestid = node.Attributes ["requestID"]) != null)
				vehiclemodrs._requestID = _requestid.Value;
			XmlAttribute _statuscode; int _intstatuscode;
			if ((_statuscode = node.Attributes ["statusCode"]) != null && Int32.TryParse (_statuscode.Value, out _intstatuscode))
				vehiclemodrs._statusCode = _intstatuscode;
			XmlAttribute _statusseverity;
			if ((_statusseverity = node.Attributes ["statusSeverity"]) != null)
				vehiclemodrs._statusSeverity = _statusseverity.Value;
			XmlAttribute _statusmessage;
			if ((_statusmessage = node.Attributes ["statusMessage"]) != null)
				vehiclemodrs._statusMessage = _statusmessage.Value;

			XmlNode _vehicleret;
			if ((_vehicleret = node["VehicleRet"]) != null)
				vehiclemodrs._vehicleRet = Ability.QbfcNet.QbfcNet13.VehicleRet.FromXml (_vehicleret);
			XmlNode _errorrecovery;
			if ((_errorrecovery = node["ErrorRecovery"]) != null)
				vehiclemodrs._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml (_errorrecovery);
			return vehiclemodrs;
		}
		#endregion
	}
}
