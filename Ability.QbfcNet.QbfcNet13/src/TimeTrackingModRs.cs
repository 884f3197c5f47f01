/*
 * Represents the response to a time-tracking modify request: four status attributes plus an
 * optional TimeTrackingRet child and an optional ErrorRecovery child. FromXml copies the
 * attributes as strings, parses statusCode as an int and hands each child element to that type's
 * own FromXml. ToXml writes the same pieces back onto a parent element. Detail exposes the
 * returned TimeTrackingRet through the shared IQBBase interface.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class TimeTrackingModRs : ITimeTrackingModRs
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private TimeTrackingRet _timeTrackingRet;
		private ErrorRecovery _errorRecovery;
		private ResponseType _type = new ResponseType(typeof(TimeTrackingModRs));
		/// <summary>
		/// init true creates empty TimeTrackingRet and ErrorRecovery objects. The status fields are
		/// never set here, so they start as null strings and a zero code either way.
		/// </summary>
		internal TimeTrackingModRs(bool init)
		{
			if (!init) return;
			this._timeTrackingRet = new TimeTrackingRet(true);
			this._errorRecovery = new ErrorRecovery(true);
		}
		public IResponseType Type => (IResponseType)this._type;

		public string iteratorID => throw new System.NotImplementedException("Iterators are not supported for this response");

		public int iteratorRemainingCount => throw new System.NotImplementedException("Iterators are not supported for this response");

		public int retCount => throw new System.NotImplementedException("retCount is not supported for this response");

		/// <summary>
		/// Detail is the TimeTrackingRet object itself, only cast. It is null when FromXml found no
		/// TimeTrackingRet element.
		/// </summary>
		public IQBBase Detail => (IQBBase)this.TimeTrackingRet;

		[XmlAttribute("requestID")]
		public string RequestID { get { return this._requestID; } }

		[XmlAttribute("statusCode")]
		public int StatusCode { get { return this._statusCode; } }

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return this._statusSeverity; } }

		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return this._statusMessage; } }

		[XmlElement("TimeTrackingRet")]
		public ITimeTrackingRet TimeTrackingRet { get { return this._timeTrackingRet; } }

		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get { return this._errorRecovery; } }

		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (this._requestID != null)
			{
				var node =
					parent.OwnerDocument.CreateAttribute("requestID");
				node.Value = this._requestID.ToString();
				parent.Attributes.Append(node);
			}
			{
				// statusCode is an int with no unset state, so it is always written, as "0" when
				// never assigned.
				var node =
					parent.OwnerDocument.CreateAttribute("statusCode");
				node.Value = this._statusCode.ToString();
				parent.Attributes.Append(node);
			}
			if (this._statusSeverity != null)
			{
				var node =
					parent.OwnerDocument.CreateAttribute("statusSeverity");
				node.Value = this._statusSeverity.ToString();
				parent.Attributes.Append(node);
			}
			if (this._statusMessage != null)
			{
				var node =
					parent.OwnerDocument.CreateAttribute("statusMessage");
				node.Value = this._statusMessage.ToString();
				parent.Attributes.Append(node);
			}
			{
				// The child element is attached only if TimeTrackingRet.ToXml gave it content.
				// ErrorRecovery below follows the same rule.
				var node = this._timeTrackingRet; if (node != null)
				{
					var childNode = parent.OwnerDocument.CreateElement("TimeTrackingRet");
					node.ToXml(childNode);
					if (childNode.HasChildNodes) parent.AppendChild(childNode);
				}
			}
			{
				var node = this._errorRecovery; if (node != null)
				{
					var childNode = parent.OwnerDocument.CreateElement("ErrorRecovery");
					node.ToXml(childNode);
					if (childNode.HasChildNodes) parent.AppendChild(childNode);
				}
			}
		}
		internal static TimeTrackingModRs FromXml(XmlNode node)
		{
			// Missing attributes leave the string fields null. Present ones, empty values
			// included, are copied unchanged.
			var rt = new TimeTrackingModRs(false);
			{
				var xmlAttribute =
					node.Attributes["requestID"];
				if (xmlAttribute != null)
				{
					rt._requestID = xmlAttribute.Value;
				}
			}
			{
				var xmlAttribute =
					node.Attributes["statusCode"];
				if (xmlAttribute != null)
				{
					// A statusCode that fails int.TryParse, such as "abc" or a number above
					// int.MaxValue, leaves the field at 0, the same as a missing attribute.
					if (int.TryParse(
							xmlAttribute.Value,
							out var value))
					{
						rt._statusCode = value;
					}
				}
			}
			{
				var xmlAttribute =
					node.Attributes["statusSeverity"];
				if (xmlAttribute != null)
				{
					rt._statusSeverity = xmlAttribute.Value;
				}
			}
			{
				var xmlAttribute =
					node.Attributes["statusMessage"];
				if (xmlAttribute != null)
				{
					rt._statusMessage = xmlAttribute.Value;
				}
			}
			{
				var xmlNode = node["TimeTrackingRet"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._timeTrackingRet = Ability.QbfcNet.QbfcNet13.TimeTrackingRet.FromXml(child);
				}
			}
			{
				var xmlNode = node["ErrorRecovery"];
				if (xmlNode != null)
				{
					var child = xmlNode;
					rt._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(child);
				}
			}
			return rt;
		}
	}
}
