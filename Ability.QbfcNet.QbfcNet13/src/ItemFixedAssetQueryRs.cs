/*
 * Holds the reply to a fixed-asset item query and converts it to and from XML. FromXml builds an
 * uninitialized instance, copies the status and iterator attributes into private fields, and turns
 * each ItemFixedAssetRet child into an entry through ItemFixedAssetRet.FromXml. ToXml writes the
 * same attributes and children back onto a given node. The public properties are read-only, so
 * FromXml writing the fields directly is the only shown way to fill them. Detail exposes the same
 * list as ItemFixedAssetRetList through the generic IQBBase view.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcNetUtils;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemFixedAssetQueryRs:IItemFixedAssetQueryRs
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private int _iteratorRemainingCount;
		private string _iteratorID;
		private ItemFixedAssetRetList _itemFixedAssetRetList;
		/// <summary>
		/// Built once per instance from this class's own type and returned unchanged by Type.
		/// </summary>
		private ResponseType _type = new ResponseType(typeof(ItemFixedAssetQueryRs));

		internal ItemFixedAssetQueryRs(bool init)
		{
			// With init true the result list starts empty but non-null. With false, as FromXml
			// uses it, every field keeps its default, null or 0, until parsed.
			if (!init)
				return;

			_itemFixedAssetRetList = new ItemFixedAssetRetList(true);
		}

		public IResponseType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Null when FromXml found no ItemFixedAssetRet children, because the list is only created
		/// in that case.
		/// </summary>
		public IQBBase Detail
		{
			get { return this.ItemFixedAssetRetList; }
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

		[XmlAttribute("retCount")]
		public int retCount
		{
			get { return _retCount; }
		}

		[XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount
		{
			get { return _iteratorRemainingCount; }
		}

		[XmlAttribute("iteratorID")]
		public string iteratorID
		{
			get { return _iteratorID; }
		}

		[XmlElement("ItemFixedAssetRet")]
		public IItemFixedAssetRetList ItemFixedAssetRetList
		{
			get { return _itemFixedAssetRetList; }
		}

		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attrRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attrRequestID);
			}
			// The integer attributes are written even when never set, so an unset statusCode,
			// retCount or iteratorRemainingCount appears as 0.
			XmlAttribute attrStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attrStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attrStatusCode);
			if (_statusSeverity != null)
			{
				XmlAttribute attrStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrStatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrStatusSeverity);
			}
			if (_statusMessage != null)
			{
				XmlAttribute attrStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrStatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrStatusMessage);
			}
			XmlAttribute attrretCount = parent.OwnerDocument.CreateAttribute("retCount");
			attrretCount.Value = _retCount.ToString();
			parent.Attributes.Append(attrretCount);
			XmlAttribute attriteratorRemainingCount = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			attriteratorRemainingCount.Value = _iteratorRemainingCount.ToString();
			parent.Attributes.Append(attriteratorRemainingCount);
			if (_iteratorID != null)
			{
				XmlAttribute attriteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
				attriteratorID.Value = _iteratorID.ToString();
				parent.Attributes.Append(attriteratorID);
			}
			if (_itemFixedAssetRetList != null)
			{
				// Each entry is cast to ItemFixedAssetRet, so the list must hold only that
				// concrete type; any other IItemFixedAssetRet implementation makes the foreach
				// throw InvalidCastException.
				foreach (ItemFixedAssetRet lItemFixedAssetRet in _itemFixedAssetRetList)
				{
					XmlElement elemItemFixedAssetRet = parent.OwnerDocument.CreateElement("ItemFixedAssetRet");
					// The element is attached before being filled, so every entry yields an
					// ItemFixedAssetRet tag even if its ToXml writes nothing.
					parent.AppendChild(elemItemFixedAssetRet);
					lItemFixedAssetRet.ToXml(elemItemFixedAssetRet);
				}
			}
		}

		internal static ItemFixedAssetQueryRs FromXml(XmlNode node)
		{
			ItemFixedAssetQueryRs obj = new ItemFixedAssetQueryRs(false);
			XmlAttribute attrRequestID = node.Attributes["requestID"];
			if (attrRequestID != null)
			{
				obj._requestID = attrRequestID.Value;
			}
			XmlAttribute attrStatusCode = node.Attributes["statusCode"];
			// The if body is empty because the out write is the whole effect. TryParse stores 0 on
			// text that is not an int, so statusCode="abc" reads as 0, the same as a missing
			// attribute.
			if ((attrStatusCode != null) && int.TryParse(attrStatusCode.Value, out obj._statusCode)) { }
			XmlAttribute attrStatusSeverity = node.Attributes["statusSeverity"];
			if (attrStatusSeverity != null)
			{
				obj._statusSeverity = attrStatusSeverity.Value;
			}
			XmlAttribute attrStatusMessage = node.Attributes["statusMessage"];
			if (attrStatusMessage != null)
			{
				obj._statusMessage = attrStatusMessage.Value;
			}
			XmlAttribute attrretCount = node.Attributes["retCount"];
			if ((attrretCount != null) && int.TryParse(attrretCount.Value, out obj._retCount)) { }
			XmlAttribute attriteratorRemainingCount = node.Attributes["iteratorRemainingCount"];
			if ((attriteratorRemainingCount != null) && int.TryParse(attriteratorRemainingCount.Value, out obj._iteratorRemainingCount)) { }
			XmlAttribute attriteratorID = node.Attributes["iteratorID"];
			if (attriteratorID != null)
			{
				obj._iteratorID = attriteratorID.Value;
			}
			// A bare name in SelectNodes matches direct child elements only. When none match, the
			// list field stays null rather than empty.
			XmlNodeList listItemFixedAssetRet = node.SelectNodes("ItemFixedAssetRet");
			if ((listItemFixedAssetRet != null) && (listItemFixedAssetRet.Count > 0))
			{
				obj._itemFixedAssetRetList = new ItemFixedAssetRetList(false);
				foreach (XmlNode childItemFixedAssetRet in listItemFixedAssetRet)
				{
					obj._itemFixedAssetRetList.Add(ItemFixedAssetRet.FromXml(childItemFixedAssetRet));
				}
			}
			return obj;
		}
	}

}
