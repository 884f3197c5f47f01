/*
 * Holds one response to a vehicle add request and converts it to and from XML. The response has
 * four status attributes plus an optional returned vehicle record and an optional error recovery
 * record. FromXml reads the attributes from the node and hands each child element to the FromXml
 * of VehicleRet or ErrorRecovery. ToXml writes the attributes, lets each child write itself into a
 * fresh element, and keeps that element only if it received content. The iterator and count
 * members belong to the response interface but throw for this response, so generic response code
 * must not read them here.
 */
using System;
using System.Xml;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class VehicleAddRs : IVehicleAddRs, IResponse
	{

		private string _requestID;
		/// <summary>
		/// An int has no null state, so a missing or unparsable statusCode attribute leaves this at
		/// 0.
		/// </summary>
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private VehicleRet _vehicleRet;
		private ErrorRecovery _errorRecovery;

		/// <summary>
		/// Response type descriptor built once from this class and returned by Type.
		/// </summary>
		private ResponseType _type = new ResponseType(typeof(VehicleAddRs));

		/// <summary>
		/// FromXml passes init false, which leaves both child records null, so elements absent from
		/// the source stay absent on the object.
		/// </summary>
		internal VehicleAddRs(bool init)
		{
			if(init == false)
				return;

			_vehicleRet = new VehicleRet(true);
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
			// Always throws; this response carries no iterator state.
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
			// Always throws instead of returning a count, so a caller cannot read 0 as a real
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
			// Returns the same object as VehicleRet, so it is null when FromXml found no
			// VehicleRet element.
			return this.VehicleRet;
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
	[System.Xml.Serialization.XmlElement("VehicleRet")]
	public IVehicleRet VehicleRet
	{
		get
		{
			return _vehicleRet;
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
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// Set Attributes
			if(_requestID != null)
			{
				// Written only when the request ID is non-null. An empty string is still written,
				// as an empty attribute.
				XmlAttribute attRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attRequestID);
			}
			// Written unconditionally because the int field has no unset state; an instance whose
			// status was never read writes statusCode="0".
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

			VehicleRet oVehicleRet = _vehicleRet;
			if(oVehicleRet != null)
			{

				XmlElement nodeVehicleRet = (XmlElement)parent.OwnerDocument.CreateElement("VehicleRet");
				// The child writes into a detached element first, and HasChildNodes then decides
				// whether it is kept. For example, an init-true response whose vehicle record has
				// no set fields writes no VehicleRet element at all.
				oVehicleRet.ToXml(nodeVehicleRet);
				// HasChildNodes counts child nodes only, not attributes, so a child element that
				// received nothing but attributes is dropped.
				if(nodeVehicleRet.HasChildNodes)
					parent.AppendChild(nodeVehicleRet);
			}

			ErrorRecovery oErrorRecovery = _errorRecovery;
			if(oErrorRecovery != null)
			{

				XmlElement nodeErrorRecovery = (XmlElement)parent.OwnerDocument.CreateElement("ErrorRecovery");
				// Same pattern as VehicleRet: an ErrorRecovery with nothing set produces an empty
				// element, which is discarded.
				oErrorRecovery.ToXml(nodeErrorRecovery);
				if(nodeErrorRecovery.HasChildNodes)
					parent.AppendChild(nodeErrorRecovery);
			}

		}

		internal static VehicleAddRs FromXml(XmlNode node)
		{
			VehicleAddRs retobj = new VehicleAddRs(false);
			XmlAttribute attRequestID = node.Attributes["requestID"];
			if(attRequestID != null)
			{
				// The attribute text is copied unchanged; an empty attribute gives an empty
				// string, not null.
				retobj._requestID = (string)attRequestID.Value;
			}

			XmlAttribute attStatusCode = node.Attributes["statusCode"];
			int attribute_StatusCode;
			// TryParse keeps bad input from throwing. For example, "42" sets 42, while "abc" or a
			// missing attribute leaves the field at 0.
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

			// Only the first VehicleRet child is read; any further ones are ignored.
			XmlElement nodeVehicleRet = node["VehicleRet"];
			XmlNode availNode_VehicleRet = nodeVehicleRet;
			if(nodeVehicleRet != null)
			{
				retobj._vehicleRet = Ability.QbfcNet.QbfcNet13.VehicleRet.FromXml(availNode_VehicleRet);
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
