using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>Class that represents a(n) DataExtAddRs aggregate element.</summary>
	public class DataExtAddRs : IDataExtAddRs
	{
		/// <summary>The Type that represents this aggregate.</summary>
		ResponseType _type = new ResponseType(typeof(DataExtAddRs));

		/// <summary>
		/// Both result objects come from the init constructor or FromXml; either may be null after
		/// FromXml.
		/// </summary>
		string _requestID = null;
		int _statusCode;
		string _statusSeverity = null;
		string _statusMessage = null;
		DataExtRet _dataExtRet;
		ErrorRecovery _errorRecovery;

		internal DataExtAddRs(bool init)
		{
			if (!init) return;

			// ErrorRecovery is only defaulted here; on read it stays null unless the response
			// includes it.
			_dataExtRet = new DataExtRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		///<summary>Gets the ResponseType object that represents this response</summary>
		public IResponseType Type
		{
			get { return _type; }
		}

		/// <summary>Iterators are not supported for this particular response. Attempts to use it will result in an exception.</summary>
		public string  iteratorID
		{
			get { throw new System.NotImplementedException("Iterators are not supported for this response");}
		}

		/// <summary>Iterators are not supported for this particular response. Attempts to use it will result in an exception.</summary>
		public int iteratorRemainingCount
		{
			get { throw new System.NotImplementedException("Iterators are not supported for this response");}
		}

		/// <summary>retCount is not returned for this particular response. Attempts to use it will result in an exception.</summary>
		public int retCount
		{
			get { throw new System.NotImplementedException("retCount is not supported for this response");}
		}
		/// <summary>Retrieves a reference to the actual return type.</summary>
		public IQBBase Detail
		{
			// Detail exposes only DataExtRet; ErrorRecovery is reached through its own property.
			get { return DataExtRet; }
		}


		/// <summary>Gets the value of the attribute requestID</summary>
		[XmlAttribute("requestID")]
		public string RequestID
		{
			get { return _requestID; }
		}

		/// <summary>Gets the value of the attribute statusCode</summary>
		[XmlAttribute("statusCode")]
		public int StatusCode
		{
			get { return _statusCode; }
		}

		/// <summary>Gets the value of the attribute statusSeverity</summary>
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get { return _statusSeverity; }
		}

		/// <summary>Gets the value of the attribute statusMessage</summary>
		[XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get { return _statusMessage; }
		}

		/// <summary>Gets reference to the (optional) DataExtRet</summary>
		[XmlElement("DataExtRet")]
		public IDataExtRet DataExtRet
		{
			get { return _dataExtRet; }
		}

		/// <summary>Gets reference to the (optional) ErrorRecovery</summary>
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get { return _errorRecovery; }
		}

		/// <summary>
		/// The string attributes are written only when they were read in.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if ( _requestID != null )
			{
				XmlAttribute RequestID = parent.OwnerDocument.CreateAttribute("requestID");
				RequestID.Value = _requestID.ToString();
				parent.Attributes.Append(RequestID);
			}
			XmlAttribute StatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			StatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(StatusCode);
			if ( _statusSeverity != null )
			{
				XmlAttribute StatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				StatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(StatusSeverity);
			}
			if ( _statusMessage != null )
			{
				XmlAttribute StatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				StatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(StatusMessage);
			}

			DataExtRet DataExtRet = _dataExtRet;
			if ( DataExtRet != null )
			{
				XmlElement name = parent.OwnerDocument.CreateElement("DataExtRet");
				DataExtRet.ToXml(name);
				// An empty DataExtRet or ErrorRecovery is left out, not written as an empty
				// element.
				if ( name.HasChildNodes ) 
				{
					parent.AppendChild(name);
				}
			}

			ErrorRecovery ErrorRecovery = _errorRecovery;
			if ( ErrorRecovery != null )
			{
				XmlElement name = parent.OwnerDocument.CreateElement("ErrorRecovery");
				ErrorRecovery.ToXml(name);
				if ( name.HasChildNodes ) 
				{
					parent.AppendChild(name);
				}
			}

		}

		internal static DataExtAddRs FromXml(XmlNode node)
		{
			DataExtAddRs item = new DataExtAddRs(false);

			XmlAttribute requestID = node.Attributes["requestID"];
			if ( requestID != null )
			{
				item._requestID = requestID.Value;
			}

			XmlAttribute statusCode = node.Attributes["statusCode"];
			XmlNode tempAttr = null;
			int tempInt;
			// A bad statusCode keeps the default 0.
			if (statusCode != null && int.TryParse(statusCode.Value, out tempInt))
			{
				item._statusCode = tempInt;
			}

			XmlAttribute statusSeverity = node.Attributes["statusSeverity"];
			if ( statusSeverity != null )
			{
				item._statusSeverity = statusSeverity.Value;
			}

			XmlAttribute statusMessage = node.Attributes["statusMessage"];
			if ( statusMessage != null )
			{
				item._statusMessage = statusMessage.Value;
			}

			XmlElement DataExtRet = node["DataExtRet"];
			if ( DataExtRet != null )
			{
				tempAttr = DataExtRet;
				item._dataExtRet = Ability.QbfcNet.QbfcNet13.DataExtRet.FromXml(tempAttr);
			}

			// Read independently of DataExtRet, so a response may fill either, both or neither.
			XmlElement ErrorRecovery = node["ErrorRecovery"];
			if ( ErrorRecovery != null )
			{
				tempAttr = ErrorRecovery;
				item._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(tempAttr);
			}

			return item;
		}

	}
}
