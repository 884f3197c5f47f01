/*
 * Holds a time-tracking query request: three attributes (metaData, iterator, iteratorID), a choice
 * of filter held in ORTimeTrackingTxnQuery, and a list of IncludeRetElement names. It converts all
 * of these to and from XML. The attributes go onto the parent element itself. The choice group
 * writes its own elements straight into parent with no wrapper, which is why FromXml hands it the
 * same node it received. The IncludeRetElement elements follow the choice group's output.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class TimeTrackingQuery : ITimeTrackingQuery
	{
		private QBENmetaDataType _metaData;
		private QBENiteratorType _iterator;
		private QBUUIDType _iteratorID;
		private ORTimeTrackingTxnQuery _ortimeTrackingTxnQuery;
		private BSTRList _includeRetElementList;
		private ObjectType _type = new ObjectType(typeof(TimeTrackingQuery));
		/// <summary>
		/// init true gives every field an empty wrapper. With false all fields but _type stay null
		/// for FromXml to fill.
		/// </summary>
		internal TimeTrackingQuery(bool init)
		{
			if (!init) return;
			this._metaData = new QBENmetaDataType(true);
			this._iterator = new QBENiteratorType(true);
			this._iteratorID = new QBUUIDType(true);
			this._ortimeTrackingTxnQuery = new ORTimeTrackingTxnQuery(true);
			this._includeRetElementList = new BSTRList(true);
		}
		public IObjectType Type => this._type;

		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData { get { return this._metaData; } }

		[XmlAttribute("iterator")]
		public IQBENiteratorType iterator { get { return this._iterator; } }

		[XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID { get { return this._iteratorID; } }

		[XmlElement("ORTimeTrackingTxnQuery")]
		public IORTimeTrackingTxnQuery ORTimeTrackingTxnQuery { get { return this._ortimeTrackingTxnQuery; } }

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return this._includeRetElementList; } }

		internal void ToXml(XmlNode parent)
		{
			// The null-conditional with ?? false skips the attribute when its wrapper is null or
			// unset. A query read without a metaData attribute therefore writes none.
			if (this._metaData?.IsSet() ?? false)
			{
				var node =
					parent.OwnerDocument.CreateAttribute("metaData");
				node.Value = this._metaData.GetAsString();
				parent.Attributes.Append(node);
			}
			if (this._iterator?.IsSet() ?? false)
			{
				var node =
					parent.OwnerDocument.CreateAttribute("iterator");
				node.Value = this._iterator.GetAsString();
				parent.Attributes.Append(node);
			}
			if (this._iteratorID?.IsSet() ?? false)
			{
				var node =
					parent.OwnerDocument.CreateAttribute("iteratorID");
				node.Value = this._iteratorID.ToString();
				parent.Attributes.Append(node);
			}
			{
				// ORTimeTrackingTxnQuery.ToXml receives parent itself, so its elements become
				// siblings of the IncludeRetElement elements and come before them.
				var node = this._ortimeTrackingTxnQuery;
				if (node != null)
				{
					node.ToXml(parent);
				}
			}
			{
				var node = this._includeRetElementList;
				if (node != null)
				{
					// One element per string, in list order.
					foreach (string item in node)
					{
						var element = parent.OwnerDocument.CreateElement("IncludeRetElement");
						parent.AppendChild(element);
						element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
					}
				}
			}
		}
		internal static TimeTrackingQuery FromXml(XmlNode node)
		{
			var rt = new TimeTrackingQuery(false);
			{
				var xmlAttribute =
					node.Attributes["metaData"];
				if (xmlAttribute != null)
				{
					rt._metaData = new QBENmetaDataType(false);
					rt._metaData.SetAsString(xmlAttribute.Value);
				}
			}
			{
				var xmlAttribute =
					node.Attributes["iterator"];
				if (xmlAttribute != null)
				{
					rt._iterator = new QBENiteratorType(false);
					rt._iterator.SetAsString(xmlAttribute.Value);
				}
			}
			{
				var xmlAttribute =
					node.Attributes["iteratorID"];
				if (xmlAttribute != null)
				{
					rt._iteratorID = new QBUUIDType(false);
					rt._iteratorID.SetAsString(xmlAttribute.Value);
				}
			}
			// Assigned whatever ORTimeTrackingTxnQuery.FromXml returns for the same node, with no
			// presence check, unlike the attributes above.
			rt._ortimeTrackingTxnQuery = Ability.QbfcNet.QbfcNet13.ORTimeTrackingTxnQuery.FromXml(node);
			{
				var childNodes =
					node.SelectNodes("IncludeRetElement");
				// With no IncludeRetElement children the list is not created and stays null.
				if (childNodes != null && 0 < childNodes.Count)
				{
					rt._includeRetElementList = new BSTRList(false);
					foreach (XmlNode child
						in childNodes)
					{
						rt._includeRetElementList.Add(child.InnerText);
					}
				}
			}
			return rt;
		}
	}
}
