using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>Class that represents a(n) DataEventSubscriptionAddRs aggregate element.</summary>
	public class DataEventSubscriptionAddRs : IDataEventSubscriptionAddRs
	{
		/// <summary>The Type that represents this aggregate.</summary>
		ResponseType _type = new ResponseType(typeof(DataEventSubscriptionAddRs));

		/// <summary>
		/// Every field except the result starts null or zero and is set only by FromXml from the
		/// response attributes.
		/// </summary>
		string _requestID = null;
		int _statusCode;
		string _statusSeverity = null;
		string _statusMessage = null;
		DataEventSubscriptionRet _dataEventSubscriptionRet;

		/// <summary>
		/// With init true an empty result object is created; FromXml passes false and leaves it
		/// null when the response has no DataEventSubscriptionRet element.
		/// </summary>
		internal DataEventSubscriptionAddRs(bool init)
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
			// Detail is the same object as DataEventSubscriptionRet and is null when the response
			// carried none.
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
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute RequestID = parent.OwnerDocument.CreateAttribute("requestID");
				RequestID.Value = _requestID.ToString();
				parent.Attributes.Append(RequestID);
			}
			XmlAttribute StatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			// A statusCode that was absent or unparsable is written as "0".
			StatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(StatusCode);
			if (_statusSeverity != null)
			{
				XmlAttribute StatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				StatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(StatusSeverity);
			}
			if (_statusMessage != null)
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
				// The result element is appended only if it received children, so an empty result
				// leaves no element.
				if ( name.HasChildNodes ) 
				{
					parent.AppendChild(name);
				}
			}

		}

		/// <summary>
		/// Reads the status attributes and the optional result; a missing attribute leaves its
		/// field at null or zero.
		/// </summary>
		internal static DataEventSubscriptionAddRs FromXml(XmlNode node)
		{
			DataEventSubscriptionAddRs item = new DataEventSubscriptionAddRs(false);

			XmlAttribute requestID = node.Attributes["requestID"];
			if ( requestID != null )
			{
				item._requestID = requestID.Value;
			}

			XmlAttribute statusCode = node.Attributes["statusCode"];
			XmlNode tempAttr = null;
			int tempInt;
			// A missing or non-numeric statusCode, such as "abc", leaves the code at 0 instead of
			// throwing, so 0 cannot tell success from a bad value.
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
