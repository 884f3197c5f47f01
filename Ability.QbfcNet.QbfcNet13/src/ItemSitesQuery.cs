/*
 * Holds an item-sites query and converts it to and from an XML element: three optional attributes,
 * the required query choice, two optional single-value elements and a repeated IncludeRetElement
 * list. Passing true to the constructor creates an empty wrapper for every field, so a caller can
 * fill them through the getters. FromXml passes false and creates wrappers only for the attributes
 * and elements it finds. ToXml writes the attributes first, then the query choice into the same
 * node, then the MaxReturned, ActiveStatus and IncludeRetElement children in that order.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Container for ItemSitesQuery.
	/// </summary>
	public class ItemSitesQuery : IItemSitesQuery
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ItemSitesQuery"/> class.
		/// </summary>
		internal ItemSitesQuery(bool init)
		{
			// False leaves every field null; this is the state FromXml starts from before filling
			// in what the XML contains.
			if (init)
			{
				this._metaData = new QBENmetaDataType(true);
				this._iterator = new QBENiteratorType(true);
				this._iteratorID = new QBUUIDType(true);
				this._oritemSitesQuery = new ORItemSitesQuery(true);
				this._maxReturned = new QBIntType(true);
				this._activeStatus = new QBENActiveStatusType(true);
				this._includeRetElementList = new BSTRList(true);
			}
		}
	
		private ObjectType _type = new ObjectType(typeof(ItemSitesQuery));
		/// <summary>
		/// Type of this object.
		/// </summary>
		public IObjectType Type
		{
			get
			{
				return this._type;
			}
		}
		private QBENmetaDataType _metaData;
		/// <summary>
		/// Optional attribute. Default value: metaDataNone.
		/// </summary>
		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData
		{
			get
			{
				return this._metaData;
			}
		}
		private QBENiteratorType _iterator;
		/// <summary>
		/// Optional attribute. Default value: Start.
		/// </summary>
		[XmlAttribute("iterator")]
		public IQBENiteratorType iterator
		{
			get
			{
				return this._iterator;
			}
		}
		private QBUUIDType _iteratorID;
		/// <summary>
		/// Optional attribute.
		/// </summary>
		[XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID
		{
			get
			{
				return this._iteratorID;
			}
		}
		private ORItemSitesQuery _oritemSitesQuery;
		/// <summary>
		/// This is an aggregate with a required field inside.
		/// </summary>
		[XmlElement("ORItemSitesQuery")]
		public IORItemSitesQuery ORItemSitesQuery
		{
			get 
			{
				return this._oritemSitesQuery;
			}
		}
		/// <summary>
		/// Holds MaxReturned as a wrapped integer; after parsing, null means the element was
		/// absent.
		/// </summary>
		private QBIntType _maxReturned;
		/// <summary>
		/// This is an optional field.
		/// </summary>
		[XmlElement("MaxReturned")]
		public IQBIntType MaxReturned
		{
			get 
			{
				return this._maxReturned;
			}
		}
		private QBENActiveStatusType _activeStatus;
		/// <summary>
		/// This is an optional field.
		/// </summary>
		[XmlElement("ActiveStatus")]
		public IQBENActiveStatusType ActiveStatus
		{
			get 
			{
				return this._activeStatus;
			}
		}
		private BSTRList _includeRetElementList;
		/// <summary>
		/// Repeatable from 0 to unlimited times per parent.
		/// </summary>
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get 
			{
				return this._includeRetElementList;
			}
		}
	
		/// <summary>
		/// Serializes the value of ItemSitesQuery into XML Node Tree.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (this._metaData != null && this._metaData.IsSet())
			{
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("metaData");
				attr.Value = _metaData.GetAsString();
				parent.Attributes.Append(attr);
			}
			if (this._iterator != null && this._iterator.IsSet())
			{
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iterator");
				attr.Value = _iterator.GetAsString();
				parent.Attributes.Append(attr);
			}
			if (this._iteratorID != null && this._iteratorID.IsSet())
			{
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iteratorID");
				attr.Value = _iteratorID.ToString();
				parent.Attributes.Append(attr);
			}
			// The query choice is serialized directly into parent, and FromXml reads it back from
			// the same node, so no ORItemSitesQuery wrapper element is created here.
			this._oritemSitesQuery?.ToXml(parent);
			// A field left null by FromXml is skipped.
			if (this._maxReturned != null && this._maxReturned.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("MaxReturned");
				// If the wrapper reports a value but its XML text is null, the element is still
				// appended, just without text, which gives an empty MaxReturned element.
				var childValue = this._maxReturned.ToXmlString();
				if(childValue != null)
				    child.InnerText = childValue;
				parent.AppendChild(child);
			}
			if (this._activeStatus != null && this._activeStatus.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("ActiveStatus");
				var childValue = this._activeStatus.ToXmlString();
				if(childValue != null)
				    child.InnerText = childValue;
				parent.AppendChild(child);
			}
			if (this._includeRetElementList != null)
			{
				// Each list entry becomes its own IncludeRetElement child holding the entry's
				// ToString text; a null or empty list adds nothing.
				foreach (var textNode in this._includeRetElementList)
				{
					XmlElement child = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(child);
					child.AppendChild(parent.OwnerDocument.CreateTextNode(textNode.ToString()));
				}
			}
		}
	
		/// <summary>
		/// Parses the XML Node Tree for value of ItemSitesQuery.
		/// </summary>
		internal static ItemSitesQuery FromXml(XmlNode node)
		{
			ItemSitesQuery ret = new ItemSitesQuery(false);
	
			XmlAttribute attr0 = node.Attributes["metaData"];
			if (attr0 != null)
			{
				ret._metaData = new QBENmetaDataType(false);
				ret._metaData.SetAsString(attr0.Value);
			}
			XmlAttribute attr1 = node.Attributes["iterator"];
			if (attr1 != null)
			{
				ret._iterator = new QBENiteratorType(false);
				ret._iterator.SetAsString(attr1.Value);
			}
			XmlAttribute attr2 = node.Attributes["iteratorID"];
			if (attr2 != null)
			{
				ret._iteratorID = new QBUUIDType(false);
				ret._iteratorID.SetAsString(attr2.Value);
			}
			ret._oritemSitesQuery = Ability.QbfcNet.QbfcNet13.ORItemSitesQuery.FromXml(node);
			// The indexer returns only the first direct child named MaxReturned, so any later
			// duplicates are ignored.
			XmlElement element = node["MaxReturned"];
			if (element != null)
			{
				ret._maxReturned = new QBIntType(false);
				ret._maxReturned.SetAsString(element.InnerText);
			}
			// ActiveStatus is parsed like MaxReturned: the first such child's inner text goes to
			// SetAsString, and an absent element leaves the field null.
			XmlElement element0 = node["ActiveStatus"];
			if (element0 != null)
			{
				ret._activeStatus = new QBENActiveStatusType(false);
				ret._activeStatus.SetAsString(element0.InnerText);
			}
			// Only direct IncludeRetElement children match; with none, the list stays null rather
			// than empty, and ToXml treats null as having no entries.
			XmlNodeList elementList0 = node.SelectNodes("IncludeRetElement");
			if (elementList0 != null && elementList0.Count > 0)
			{
				ret._includeRetElementList = new BSTRList(false);
				foreach (XmlNode element1 in elementList0)
				{
					ret._includeRetElementList.Add(element1.InnerText);
				}
			}
			return ret;
		}
	}
}
