/*
 * Holds one response to a vehicle mileage add request and converts it to and from XML. The
 * response has the requestID, statusCode, statusSeverity and statusMessage attributes, an optional
 * returned mileage record and an optional error recovery record. FromXml fills fields only for the
 * attributes and elements it finds and delegates each child record to that type's FromXml. ToXml
 * reverses this, and Detail exposes the mileage record as the response's payload. The iterator and
 * count members throw for this response.
 */
using System;
using System.Xml;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class VehicleMileageAddRs : IVehicleMileageAddRs, IResponse
	{

		private string _requestID;
		/// <summary>
		/// A missing or unparsable statusCode attribute leaves this at 0, and ToXml still writes
		/// that 0.
		/// </summary>
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private VehicleMileageRet _vehicleMileageRet;
		private ErrorRecovery _errorRecovery;

		/// <summary>
		/// Response type descriptor created from this class and returned by Type.
		/// </summary>
		private ResponseType _type = new ResponseType(typeof(VehicleMileageAddRs));

		/// <summary>
		/// With init false, used by FromXml, both child records stay null until their elements are
		/// found.
		/// </summary>
		internal VehicleMileageAddRs(bool init)
		{
			if(init == false)
				return;

			_vehicleMileageRet = new VehicleMileageRet(true);
			_errorRecovery = new ErrorRecovery(true);

		}

	///<summary>
	///required
	///</summary>
	//============================================
	public IResponseType Type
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
	public string iteratorID
	{
		get
		{
			// Always throws; this response carries no iterator data.
			throw new NotImplementedException("Iterators are not supported for this response");
		}
	}

	///<summary>
	///n/a
	///</summary>
	//============================================
	public int iteratorRemainingCount
	{
		get
		{
			throw new NotImplementedException("Iterators are not supported for this response");
		}
	}

	///<summary>
	///retCount is not supported for this response
	///</summary>
	//============================================
	public int retCount
	{
		get
		{
			// Always throws rather than returning a count, so callers cannot read 0 as a real
			// result.
			throw new NotImplementedException("retCount is not supported for this response");
		}
	}

	///<summary>
	///optional
	///</summary>
	//============================================
	public IQBBase Detail
	{
		get
		{
			// Returns the same object as VehicleMileageRet, and is null when the parsed response
			// had no such element.
			return this.VehicleMileageRet;
		}
	}

	///<summary>
	///The “requestID” attribute of this element corresponds to the “requestID” attribute in the corresponding request.
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlAttribute("requestID")]
	public string RequestID
	{
		get
		{
			return _requestID;
		}
	}

	///<summary>
	///Numeric status code
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlAttribute("statusCode")]
	public int StatusCode
	{
		get
		{
			return _statusCode;
		}
	}

	///<summary>
	///Status severity - Info, Warn, Error
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlAttribute("statusSeverity")]
	public string StatusSeverity
	{
		get
		{
			return _statusSeverity;
		}
	}

	///<summary>
	///Status message
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlAttribute("statusMessage")]
	public string StatusMessage
	{
		get
		{
			return _statusMessage;
		}
	}

	///<summary>
	///optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("VehicleMileageRet")]
	public IVehicleMileageRet VehicleMileageRet
	{
		get
		{
			return _vehicleMileageRet;
		}
	}

	///<summary>
	///optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("ErrorRecovery")]
	public IErrorRecovery ErrorRecovery
	{
		get
		{
			return _errorRecovery;
		}
	}


		/// <summary>
		/// A null string attribute is left out. Child records are written only when they produce
		/// content.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// Set Attributes
			if(_requestID != null)
			{
				XmlAttribute attRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attRequestID);
			}
			// Written unconditionally because the int field has no unset state; a response whose
			// code was never read writes statusCode="0".
			XmlAttribute attStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attStatusCode);
			if(_statusSeverity != null)
			{
				XmlAttribute attStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attStatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attStatusSeverity);
			}
			if(_statusMessage != null)
			{
				XmlAttribute attStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attStatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(attStatusMessage);
			}

			VehicleMileageRet oVehicleMileageRet = _vehicleMileageRet;
			if(oVehicleMileageRet != null)
			{

				XmlElement nodeVehicleMileageRet = (XmlElement)parent.OwnerDocument.CreateElement("VehicleMileageRet");
				// The mileage record writes into a detached element, and HasChildNodes below
				// decides whether it joins the output. An element that received only attributes
				// counts as empty.
				oVehicleMileageRet.ToXml(nodeVehicleMileageRet);
				if(nodeVehicleMileageRet.HasChildNodes)
					parent.AppendChild(nodeVehicleMileageRet);
			}

			ErrorRecovery oErrorRecovery = _errorRecovery;
			if(oErrorRecovery != null)
			{

				XmlElement nodeErrorRecovery = (XmlElement)parent.OwnerDocument.CreateElement("ErrorRecovery");
				// The same check applies here: an init-true ErrorRecovery with nothing set yields
				// an empty element, which is dropped.
				oErrorRecovery.ToXml(nodeErrorRecovery);
				if(nodeErrorRecovery.HasChildNodes)
					parent.AppendChild(nodeErrorRecovery);
			}

		}

		internal static VehicleMileageAddRs FromXml(XmlNode node)
		{
			VehicleMileageAddRs retobj = new VehicleMileageAddRs(false);
			XmlAttribute attRequestID = node.Attributes["requestID"];
			if(attRequestID != null)
			{
				// The attribute text is copied unchanged, so an empty attribute gives an empty
				// string rather than null.
				retobj._requestID = (string)attRequestID.Value;
			}

			XmlAttribute attStatusCode = node.Attributes["statusCode"];
			int attribute_StatusCode;
			// TryParse keeps bad input from throwing. For example, "42" stores 42, while "x" or a
			// missing attribute leaves 0.
			if(attStatusCode != null && Int32.TryParse(attStatusCode.Value, out attribute_StatusCode) == true)
			{
				retobj._statusCode = (int)attribute_StatusCode;
			}

			XmlAttribute attStatusSeverity = node.Attributes["statusSeverity"];
			if(attStatusSeverity != null)
			{
				retobj._statusSeverity = (string)attStatusSeverity.Value;
			}

			XmlAttribute attStatusMessage = node.Attributes["statusMessage"];
			if(attStatusMessage != null)
			{
				retobj._statusMessage = (string)attStatusMessage.Value;
			}

			// Only the first VehicleMileageRet child is read; further ones are ignored.
			XmlElement nodeVehicleMileageRet = node["VehicleMileageRet"];
			XmlNode availNode_VehicleMileageRet = nodeVehicleMileageRet;
			if(nodeVehicleMileageRet != null)
			{
				retobj._vehicleMileageRet = Ability.QbfcNet.QbfcNet13.VehicleMileageRet.FromXml(availNode_VehicleMileageRet);
			}

			XmlElement nodeErrorRecovery = node["ErrorRecovery"];
			XmlNode availNode_ErrorRecovery = nodeErrorRecovery;
			if(nodeErrorRecovery != null)
			{
				retobj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(availNode_ErrorRecovery);
			}

			return retobj;
		}

	}
}
