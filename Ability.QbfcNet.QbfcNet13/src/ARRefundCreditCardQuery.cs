/*
 * Represents a query request for ARRefundCreditCard records and its XML form. ToXml first writes
 * metaData, iterator and iteratorID as attributes on the given parent. It then writes, in this
 * order, the query criteria, IncludeLineItems, and the repeated IncludeRetElement and OwnerID
 * children. FromXml reads the same layout back from a request node into a fresh instance built
 * without defaults. Scalar members are emitted only when set, and each list entry becomes its own
 * sibling element.
 */
#region Using Directives

using System;
using System.Xml;
using System.Xml.Serialization;

#endregion

namespace Ability.QbfcNet.QbfcNet13
{
	public class ARRefundCreditCardQuery : IARRefundCreditCardQuery, IQBBase
	{
		private QBENmetaDataType _metaData;
		private QBENiteratorType _iterator;
		private QBUUIDType _iteratorID;
		private ORARRefundCreditCardQuery _orarrefundCreditCardQuery;
		private QBBoolType _includeLineItems;
		private BSTRList _includeRetElementList;
		private GUIDList _ownerIDList;
		private ObjectType _type = new ObjectType(typeof(ARRefundCreditCardQuery));

		/// <summary>
		/// With init true, every member starts as an empty, unset object ready to fill. FromXml
		/// passes false, so members missing from the XML stay null.
		/// </summary>
		internal ARRefundCreditCardQuery(bool init)
		{
			if (!init)
				return;
			_metaData = new QBENmetaDataType(true);
			_iterator = new QBENiteratorType(true);
			_iteratorID = new QBUUIDType(true);
			_orarrefundCreditCardQuery = new ORARRefundCreditCardQuery(true);
			_includeLineItems = new QBBoolType(true);
			_includeRetElementList = new BSTRList(true);
			_ownerIDList = new GUIDList(true);
		}

		public IObjectType Type { get { return _type; } }

		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData { get { return _metaData; } }

		[XmlAttribute("iterator")]
		public IQBENiteratorType iterator { get { return _iterator; } }

		[XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID { get { return _iteratorID; } }

		[XmlElement("ORARRefundCreditCardQuery")]
		public IORARRefundCreditCardQuery ORARRefundCreditCardQuery { get { return _orarrefundCreditCardQuery; } }

		[XmlElement("IncludeLineItems")]
		public IQBBoolType IncludeLineItems { get { return _includeLineItems; } }

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

		[XmlElement("OwnerID")]
		public IGUIDList OwnerIDList { get { return _ownerIDList; } }

		internal void ToXml(XmlNode parent)
		{
			// An attribute is written only when its member exists and is set; otherwise no
			// attribute appears at all, not even an empty one.
			if (_metaData != null && _metaData.IsSet())
			{
				XmlAttribute metaDataAttribute = parent.OwnerDocument.CreateAttribute("metaData");
				metaDataAttribute.Value = _metaData.GetAsString();
				parent.Attributes.Append(metaDataAttribute);
			}

			if (_iterator != null && _iterator.IsSet())
			{
				XmlAttribute iteratorAttribute = parent.OwnerDocument.CreateAttribute("iterator");
				iteratorAttribute.Value = _iterator.GetAsString();
				parent.Attributes.Append(iteratorAttribute);
			}

			if (_iteratorID != null && _iteratorID.IsSet())
			{
				XmlAttribute iteratorIdAttribute = parent.OwnerDocument.CreateAttribute("iteratorID");
				// iteratorID is written with ToString, while the two enum attributes use
				// GetAsString.
				iteratorIdAttribute.Value = _iteratorID.ToString();
				parent.Attributes.Append(iteratorIdAttribute);
			}

			// The criteria choice writes its own elements straight under parent, with no wrapper.
			if (_orarrefundCreditCardQuery != null)
				_orarrefundCreditCardQuery.ToXml(parent);

			if (_includeLineItems != null && _includeLineItems.IsSet())
			{
				XmlElement includeLineItemsElement = parent.OwnerDocument.CreateElement("IncludeLineItems");
				string includeLineItemsText = _includeLineItems.ToXmlString();
				if (includeLineItemsText != null)
					includeLineItemsElement.InnerText = includeLineItemsText;
				parent.AppendChild(includeLineItemsElement);
			}

			if (_includeRetElementList != null)
			{
				// Writes one IncludeRetElement per string, in list order. For a list of "TxnID"
				// and "RefNumber" this yields two sibling elements; an empty list writes none.
				foreach (string retElement in _includeRetElementList)
				{
					XmlElement retElementNode = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(retElementNode);
					retElementNode.AppendChild(parent.OwnerDocument.CreateTextNode(retElement));
				}
			}

			if (_ownerIDList != null)
			{
				foreach (string ownerId in _ownerIDList)
				{
					XmlElement ownerIdNode = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(ownerIdNode);
					ownerIdNode.AppendChild(parent.OwnerDocument.CreateTextNode(ownerId));
				}
			}
		}

		internal static ARRefundCreditCardQuery FromXml(XmlNode node)
		{
			ARRefundCreditCardQuery result = new ARRefundCreditCardQuery(false);

			XmlAttribute attribute;
			if ((attribute = node.Attributes["metaData"]) != null)
			{
				result._metaData = new QBENmetaDataType(false);
				result._metaData.SetAsString(attribute.Value);
			}

			if ((attribute = node.Attributes["iterator"]) != null)
			{
				result._iterator = new QBENiteratorType(false);
				result._iterator.SetAsString(attribute.Value);
			}

			if ((attribute = node.Attributes["iteratorID"]) != null)
			{
				result._iteratorID = new QBUUIDType(false);
				result._iteratorID.SetAsString(attribute.Value);
			}

			// Read from node itself, matching ToXml, which writes the choice without a wrapper.
			result._orarrefundCreditCardQuery = Ability.QbfcNet.QbfcNet13.ORARRefundCreditCardQuery.FromXml(node);

			XmlElement includeLineItemsElement = node["IncludeLineItems"];
			if (includeLineItemsElement != null)
			{
				result._includeLineItems = new QBBoolType(false);
				result._includeLineItems.SetAsString(includeLineItemsElement.InnerText);
			}

			// SelectNodes with a bare name matches only direct children, so deeper elements of the
			// same name are not collected.
			XmlNodeList retElementNodes = node.SelectNodes("IncludeRetElement");
			// The list is created only when at least one element exists. With none, the field
			// stays null rather than becoming an empty list.
			if (retElementNodes != null && retElementNodes.Count > 0)
			{
				result._includeRetElementList = new BSTRList(false);
				foreach (XmlNode retElementNode in retElementNodes)
					result._includeRetElementList.Add(retElementNode.InnerText);
			}

			XmlNodeList ownerIdNodes = node.SelectNodes("OwnerID");
			if (ownerIdNodes != null && ownerIdNodes.Count > 0)
			{
				result._ownerIDList = new GUIDList(false);
				foreach (XmlNode ownerIdNode in ownerIdNodes)
					result._ownerIDList.Add(ownerIdNode.InnerText);
			}

			return result;
		}
	}
}
