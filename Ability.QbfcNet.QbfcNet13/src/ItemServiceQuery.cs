/*
 * Holds a service-item list query and converts it to and from an XML element. ToXml writes three
 * optional attributes, the list-criteria choice and two repeated text elements onto a node the
 * caller supplies, and FromXml rebuilds an instance from such a node. The constructor's flag
 * decides the starting state. With true, every field starts as a fresh empty wrapper for building
 * a request through the property getters. With false, used by FromXml, the fields stay null so
 * that only what the XML holds gets an object. ToXml skips any null field, and any attribute
 * wrapper whose IsSet reports false.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Container for ItemServiceQuery.
	/// </summary>
	public class ItemServiceQuery : IItemServiceQuery
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ItemServiceQuery"/> class.
		/// </summary>
		internal ItemServiceQuery(bool init)
		{
			// With init false every field stays null, so ToXml and callers of the getters must
			// cope with null, and FromXml fills in only the parts it finds.
			if (init)
			{
				this._metaData = new QBENmetaDataType(true);
				this._iterator = new QBENiteratorType(true);
				this._iteratorID = new QBUUIDType(true);
				this._orlistQueryWithOwnerIDAndClass = new ORListQueryWithOwnerIDAndClass(true);
				this._includeRetElementList = new BSTRList(true);
				this._ownerIDList = new GUIDList(true);
			}
		}
	
		private ObjectType _type = new ObjectType(typeof(ItemServiceQuery));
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
		/// <summary>
		/// The getter hands out this same wrapper every time, so a value set through metaData is
		/// exactly what ToXml later reads.
		/// </summary>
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
		private ORListQueryWithOwnerIDAndClass _orlistQueryWithOwnerIDAndClass;
		/// <summary>
		/// Choice of list query criteria.
		/// </summary>
		[XmlElement("ORListQueryWithOwnerIDAndClass")]
		public IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass
		{
			get
			{
				return this._orlistQueryWithOwnerIDAndClass;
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
		private GUIDList _ownerIDList;
		/// <summary>
		/// Repeatable from 0 to unlimited times per parent.
		/// </summary>
		[XmlElement("OwnerID")]
		public IGUIDList OwnerIDList
		{
			get 
			{
				return this._ownerIDList;
			}
		}
	
		/// <summary>
		/// Serializes the value of ItemServiceQuery into XML Node Tree.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// An attribute is written only when its wrapper exists and reports a value, so a
			// freshly constructed query adds no metaData, iterator or iteratorID attribute.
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
			// The criteria choice writes its content straight into parent rather than into a
			// wrapper element, matching FromXml, which hands it the same node.
			this._orlistQueryWithOwnerIDAndClass?.ToXml(parent);
			if (this._includeRetElementList != null)
			{
				// One IncludeRetElement element is written per entry, in list order: entries
				// "Name" and "ListID" give two elements with those texts, placed after whatever
				// the criteria choice wrote.
				foreach (var textNode in this._includeRetElementList)
				{
					XmlElement child = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(child);
					child.AppendChild(parent.OwnerDocument.CreateTextNode(textNode.ToString()));
				}
			}
			if (this._ownerIDList != null)
			{
				foreach (var textNode in this._ownerIDList)
				{
					XmlElement child = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(child);
					child.AppendChild(parent.OwnerDocument.CreateTextNode(textNode.ToString()));
				}
			}
		}
	
		/// <summary>
		/// Parses the XML Node Tree for value of ItemServiceQuery.
		/// </summary>
		internal static ItemServiceQuery FromXml(XmlNode node)
		{
			// Starting from the all-null state keeps absent attributes and elements null instead
			// of turning them into empty wrappers.
			ItemServiceQuery ret = new ItemServiceQuery(false);
	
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
			ret._orlistQueryWithOwnerIDAndClass = Ability.QbfcNet.QbfcNet13.ORListQueryWithOwnerIDAndClass.FromXml(node);
			// SelectNodes with a bare name matches only direct children; when none match, the list
			// stays null, so a list that ToXml wrote as empty comes back as null rather than as an
			// empty list.
			XmlNodeList elementList0 = node.SelectNodes("IncludeRetElement");
			if (elementList0 != null && elementList0.Count > 0)
			{
				ret._includeRetElementList = new BSTRList(false);
				foreach (XmlNode element in elementList0)
				{
					ret._includeRetElementList.Add(element.InnerText);
				}
			}
			XmlNodeList elementList1 = node.SelectNodes("OwnerID");
			if (elementList1 != null && elementList1.Count > 0)
			{
				ret._ownerIDList = new GUIDList(false);
				foreach (XmlNode element in elementList1)
				{
					ret._ownerIDList.Add(element.InnerText);
				}
			}
			return ret;
		}
	}
}
