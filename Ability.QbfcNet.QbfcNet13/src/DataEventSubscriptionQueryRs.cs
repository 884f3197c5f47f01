using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>Class that represents a(n) DataEventSubscriptionQueryRs aggregate element.</summary>
	public class DataEventSubscriptionQueryRs : IDataEventSubscriptionQueryRs
	{
		/// <summary>The Type that represents this aggregate.</summary>
		ResponseType _type = new ResponseType(typeof(DataEventSubscriptionQueryRs));

		/// <summary>
		/// The status strings stay null until FromXml finds the matching attribute.
		/// </summary>
		string _requestID = null;
		int _statusCode;
		string _statusSeverity = null;
		string _statusMessage = null;
		DataEventSubscriptionRet _dataEventSubscriptionRet;

		/// <summary>
		/// With init false the result stays null unless the response holds a
		/// DataEventSubscriptionRet element.
		/// </summary>
		internal DataEventSubscriptionQueryRs(bool init)
		{
			if (!init) return;

			_dataEventSubscriptionRet = new DataEventSubscriptionRet(true);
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
			get { return DataEventSubscriptionRet; }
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

		/// <summary>Gets reference to the (optional) DataEventSubscriptionRet</summary>
		[XmlElement("DataEventSubscriptionRet")]
		public IDataEventSubscriptionRet DataEventSubscriptionRet
		{
			get { return _dataEventSubscriptionRet; }
		}

		/// <summary>
		/// requestID, statusSeverity and statusMessage are written only when present.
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
			// Writes "0" when the status code was missing or unparsable on read.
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

			DataEventSubscriptionRet DataEventSubscriptionRet = _dataEventSubscriptionRet;
			if ( DataEventSubscriptionRet != null )
			{
				XmlElement name = parent.OwnerDocument.CreateElement("DataEventSubscriptionRet");
				DataEventSubscriptionRet.ToXml(name);
				// Skips the result element when it would be empty.
				if ( name.HasChildNodes ) 
				{
					parent.AppendChild(name);
				}
			}

		}

		internal static DataEventSubscriptionQueryRs FromXml(XmlNode node)
		{
			DataEventSubscriptionQueryRs item = new DataEventSubscriptionQueryRs(false);

			XmlAttribute requestID = node.Attributes["requestID"];
			if ( requestID != null )
			{
				item._requestID = requestID.Value;
			}

			XmlAttribute statusCode = node.Attributes["statusCode"];
			XmlNode tempAttr = null;
			int tempInt;
			// TryParse keeps the code at 0 for a missing or non-numeric value instead of failing
			// the whole read.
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

			XmlElement DataEventSubscriptionRet = node["DataEventSubscriptionRet"];
			if ( DataEventSubscriptionRet != null )
			{
				tempAttr = DataEventSubscriptionRet;
				item._dataEventSubscriptionRet = Ability.QbfcNet.QbfcNet13.DataEventSubscriptionRet.FromXml(tempAttr);
			}

			return item;
		}

	}
}
