/*
 * Represents the response to a time-tracking query. It holds status attributes, iterator values
 * (retCount, iteratorRemainingCount, iteratorID) and any number of TimeTrackingRet records.
 * FromXml reads the attributes, parsing the three integer ones with int.TryParse, and parses each
 * TimeTrackingRet child into a TimeTrackingRetList. ToXml writes the same attributes back and one
 * TimeTrackingRet element per list item, with no wrapper around them. Detail returns that list
 * cast to IQBBase.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class TimeTrackingQueryRs : ITimeTrackingQueryRs
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private int _iteratorRemainingCount;
		private string _iteratorID;
		private TimeTrackingRetList _timeTrackingRetList;
		private ResponseType _type = new ResponseType(typeof(TimeTrackingQueryRs));
		/// <summary>
		/// init true gives an empty list. With false the list stays null until FromXml sees at
		/// least one TimeTrackingRet child.
		/// </summary>
		internal TimeTrackingQueryRs(bool init)
		{
			if (!init) return;
			this._timeTrackingRetList = new TimeTrackingRetList(true);
		}
		public IResponseType Type => (IResponseType)this._type;

		/// <summary>
		/// Null when the response held no TimeTrackingRet element, because the list is then never
		/// created.
		/// </summary>
		public IQBBase Detail => (IQBBase)this.TimeTrackingRetList;

		[XmlAttribute("requestID")]
		public string RequestID { get { return this._requestID; } }

		[XmlAttribute("statusCode")]
		public int StatusCode { get { return this._statusCode; } }

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return this._statusSeverity; } }

		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return this._statusMessage; } }

		[XmlAttribute("retCount")]
		public int retCount { get { return this._retCount; } }

		[XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount { get { return this._iteratorRemainingCount; } }

		[XmlAttribute("iteratorID")]
		public string iteratorID { get { return this._iteratorID; } }

		[XmlElement("TimeTrackingRet")]
		public ITimeTrackingRetList TimeTrackingRetList { get { return this._timeTrackingRetList; } }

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
				// retCount and iteratorRemainingCount are ints, so both are always written, as "0"
				// if never set.
				var node =
					parent.OwnerDocument.CreateAttribute("retCount");
				node.Value = this._retCount.ToString();
				parent.Attributes.Append(node);
			}
			{
				var node =
					parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
				node.Value = this._iteratorRemainingCount.ToString();
				parent.Attributes.Append(node);
			}
			if (this._iteratorID != null)
			{
				var node =
					parent.OwnerDocument.CreateAttribute("iteratorID");
				node.Value = this._iteratorID.ToString();
				parent.Attributes.Append(node);
			}
			{
				var node = this._timeTrackingRetList;
				if (node != null)
				{
					// Each item is cast to the concrete TimeTrackingRet, so an item of another
					// ITimeTrackingRet type throws InvalidCastException. The element is attached
					// before item.ToXml fills it, so every item yields an element even if it
					// writes nothing, unlike the single TimeTrackingRet in the modify response.
					foreach (TimeTrackingRet item in node)
					{
						var element = parent.OwnerDocument.CreateElement("TimeTrackingRet");
						parent.AppendChild(element);
						item.ToXml(element);
					}
				}
			}
		}
		internal static TimeTrackingQueryRs FromXml(XmlNode node)
		{
			var rt = new TimeTrackingQueryRs(false);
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
				var xmlAttribute =
					node.Attributes["retCount"];
				if (xmlAttribute != null)
				{
					// A retCount that is missing or fails to parse stays 0; retCount="" leaves
					// _retCount at 0. iteratorRemainingCount below behaves the same way.
					if (int.TryParse(
							xmlAttribute.Value,
							out var value))
					{
						rt._retCount = value;
					}
				}
			}
			{
				var xmlAttribute =
					node.Attributes["iteratorRemainingCount"];
				if (xmlAttribute != null)
				{
					if (int.TryParse(
							xmlAttribute.Value,
							out var value))
					{
						rt._iteratorRemainingCount = value;
					}
				}
			}
			{
				var xmlAttribute =
					node.Attributes["iteratorID"];
				if (xmlAttribute != null)
				{
					rt._iteratorID = xmlAttribute.Value;
				}
			}
			{
				// Collects every TimeTrackingRet child in document order, each parsed by
				// TimeTrackingRet.FromXml. With none, the list is not created.
				var childNodes =
					node.SelectNodes("TimeTrackingRet");
				if (childNodes != null && 0 < childNodes.Count)
				{
					rt._timeTrackingRetList = new TimeTrackingRetList(false);
					foreach (XmlNode child
						in childNodes)
					{
						rt._timeTrackingRetList.Add(Ability.QbfcNet.QbfcNet13.TimeTrackingRet.FromXml(child));
					}
				}
			}
			return rt;
		}
	}
}
