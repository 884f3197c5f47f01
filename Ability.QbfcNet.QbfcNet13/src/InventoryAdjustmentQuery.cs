/*
 * Builds and parses the inventory-adjustment query request. It writes three optional attributes
 * (metaData, iterator, iteratorID) onto the caller's node, then the filter choice group, the
 * IncludeLineItems flag and the repeated IncludeRetElement and OwnerID elements. ToXml writes into
 * the node it is given rather than creating its own element, so the caller decides the request
 * element's name, and children appear in the order the statements run. The init constructor gives
 * each field an empty holder that callers fill through the getters, while FromXml starts from the
 * non-init constructor and creates holders only for what the XML contains.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Represents an InQB InventoryAdjustmentQueryRq.
	/// </summary>
	public class InventoryAdjustmentQuery : IInventoryAdjustmentQuery
	{
		/// <summary>
		/// Each optional field stays null after FromXml unless its attribute or element was
		/// present. ToXml skips a field that is null.
		/// </summary>
		private QBENmetaDataType _metaData;
		private QBENiteratorType _iterator;
		private QBUUIDType _iteratorID;
		private ORInventoryAdjustmentQuery _orinventoryAdjustmentQuery;
		private QBBoolType _includeLineItems;
		private BSTRList _includeRetElementList;
		private GUIDList _ownerIDList;
		
		/// <summary>
		/// Returned by Type so the request can be identified as this class through IObjectType.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(InventoryAdjustmentQuery));
		#region Constructors
		/// <summary>
		/// init true pre-creates every holder, because the getters are read-only and the holder is
		/// the only way to set a value; init false leaves all fields null for FromXml.
		/// </summary>
		internal InventoryAdjustmentQuery(bool init)
		{
			if (init)
			{
				_metaData = new QBENmetaDataType(true);
				_iterator = new QBENiteratorType(true);
				_iteratorID = new QBUUIDType(true);
				_orinventoryAdjustmentQuery = new ORInventoryAdjustmentQuery(true);
				_includeLineItems = new QBBoolType(true);
				_includeRetElementList = new BSTRList(true);
				_ownerIDList = new GUIDList(true);
			}
		}
		#endregion
		
		#region IInventoryAdjustmentQuery Members
		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}
		
		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData
		{
			get
			{
				return _metaData;
			}
		}

		[XmlAttribute("iterator")]
		public IQBENiteratorType iterator
		{
			get
			{
				return _iterator;
			}
		}

		[XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID
		{
			get
			{
				return _iteratorID;
			}
		}
		
		[XmlElement("ORInventoryAdjustmentQuery")]
		public IORInventoryAdjustmentQuery ORInventoryAdjustmentQuery
		{
			get
			{
				return _orinventoryAdjustmentQuery;
			}
		}
		
		[XmlElement("IncludeLineItems")]
		public IQBBoolType IncludeLineItems
		{
			get
			{
				return _includeLineItems;
			}
		}
		
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get
			{
				return _includeRetElementList;
			}
		}
		
		[XmlElement("OwnerID")]
		public IGUIDList OwnerIDList
		{
			get
			{
				return _ownerIDList;
			}
		}
		
		internal void ToXml(XmlNode parent)
		{
			// An attribute is written only when its holder exists and IsSet reports a value, so a
			// holder from the init constructor that was never set adds nothing.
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
				XmlAttribute iteratorIDAttribute = parent.OwnerDocument.CreateAttribute("iteratorID");
				iteratorIDAttribute.Value = _iteratorID.ToString();
				parent.Attributes.Append(iteratorIDAttribute);
			}
			// The choice group writes its own elements straight into parent with no wrapper
			// element, and only the null check guards it here.
			if (null != _orinventoryAdjustmentQuery)
			{
				_orinventoryAdjustmentQuery.ToXml(parent);
			}
			if (_includeLineItems != null && _includeLineItems.IsSet())
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("IncludeLineItems");
				string tempString = _includeLineItems.ToXmlString();
				// When ToXmlString returns null, the IncludeLineItems element is still appended,
				// just without text.
				if (tempString != null)
				{
					temp.InnerText = tempString;
				}
				parent.AppendChild(temp);
			}
			// Each entry becomes its own sibling element. For entries "TxnID" and "RefNumber",
			// parent gets two IncludeRetElement children in that order, and an empty list writes
			// none.
			if (_includeRetElementList != null)
			{
				foreach (string str in _includeRetElementList)
				{
					XmlElement childElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(childElement);
					childElement.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			// OwnerID elements follow all IncludeRetElement elements, one per entry.
			if (_ownerIDList != null)
			{
				foreach (string str in _ownerIDList)
				{
					XmlElement childElement = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(childElement);
					childElement.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
		}
		
		/// <summary>
		/// Attributes are looked up by exact name on node, and child elements are taken from node's
		/// direct children.
		/// </summary>
		internal static InventoryAdjustmentQuery FromXml(XmlNode node)
		{
			InventoryAdjustmentQuery result = new InventoryAdjustmentQuery(false);
			XmlAttribute metaDataAttribute = node.Attributes["metaData"];
			if (metaDataAttribute != null)
			{
				result._metaData = new QBENmetaDataType(false);
				result._metaData.SetAsString(metaDataAttribute.Value);
			}
			XmlAttribute iteratorAttribute = node.Attributes["iterator"];
			if (iteratorAttribute != null)
			{
				result._iterator = new QBENiteratorType(false);
				result._iterator.SetAsString(iteratorAttribute.Value);
			}
			XmlAttribute iteratorIDAttribute = node.Attributes["iteratorID"];
			if (iteratorIDAttribute != null)
			{
				result._iteratorID = new QBUUIDType(false);
				result._iteratorID.SetAsString(iteratorIDAttribute.Value);
			}
			// Unlike the other fields, this one is assigned without a presence check, taking
			// whatever ORInventoryAdjustmentQuery.FromXml returns for the same node.
			result._orinventoryAdjustmentQuery = Ability.QbfcNet.QbfcNet13.ORInventoryAdjustmentQuery.FromXml(node);
			// The node indexer returns only the first direct child with this name, so a repeated
			// IncludeLineItems keeps the first.
			XmlElement IncludeLineItems = node["IncludeLineItems"];
			if (IncludeLineItems != null)
			{
				result._includeLineItems = new QBBoolType(false);
				result._includeLineItems.SetAsString(IncludeLineItems.InnerText);
			}
			// A bare-name SelectNodes matches direct children only. The list is created only when
			// at least one match exists, so with no matches the field stays null and ToXml writes
			// none.
			XmlNodeList IncludeRetElementNodes = node.SelectNodes("IncludeRetElement");
			if (IncludeRetElementNodes != null && IncludeRetElementNodes.Count > 0)
			{
				result._includeRetElementList = new BSTRList(false);
				foreach (XmlNode childNode in IncludeRetElementNodes)
				{
					result._includeRetElementList.Add((string)childNode.InnerText);
				}
			}
			XmlNodeList OwnerIDNodes = node.SelectNodes("OwnerID");
			if (OwnerIDNodes != null && OwnerIDNodes.Count > 0)
			{
				result._ownerIDList = new GUIDList(false);
				foreach (XmlNode childNode in OwnerIDNodes)
				{
					result._ownerIDList.Add((string)childNode.InnerText);
				}
			}
			return result;
		}
		#endregion
	}
}
