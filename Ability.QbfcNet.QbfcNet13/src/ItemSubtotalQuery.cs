/*
 * Holds a query request for subtotal items: three optional attributes controlling metadata and
 * iteration, a filter choice, a list of element names to return and a list of owner IDs. ToXml
 * writes attributes and child nodes directly onto the given node, and FromXml reads them back from
 * that same node. The filter choice has no wrapper element of its own: ORListQuery writes into and
 * reads from this node, so its children sit beside IncludeRetElement and OwnerID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	using System.Xml.Serialization;
	using System.Xml;

	public class ItemSubtotalQuery : IItemSubtotalQuery
	{
		QBENmetaDataType _metaData;
		QBENiteratorType _iterator;
		QBUUIDType _iteratorID;
		ORListQuery _orlistQuery;
		BSTRList _includeRetElementList;
		GUIDList _ownerIDList;
		ObjectType _type = new ObjectType(typeof(ItemSubtotalQuery));

		/// <summary>
		/// init true creates empty values for every part; false leaves them null for FromXml to
		/// fill.
		/// </summary>
		internal ItemSubtotalQuery(bool init)
		{
			if( init )
			{
				_metaData = new QBENmetaDataType(true);
				_iterator = new QBENiteratorType(true);
				_iteratorID = new QBUUIDType(true);
				_orlistQuery = new ORListQuery(true);
				_includeRetElementList = new BSTRList(true);
				_ownerIDList = new GUIDList(true);
			}
		}

		#region IItemSubtotalQuery members

		public IObjectType Type
		{
			get { return _type; }
		}

		#endregion

		#region Public Properties

		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData
		{
			get { return _metaData; }
		}
		[XmlAttribute("iterator")]
		public IQBENiteratorType iterator
		{
			get { return _iterator; }
		}
		[XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID
		{
			get { return _iteratorID; }
		}
		[XmlElement("ORListQuery")]
		public IORListQuery ORListQuery
		{
			get { return _orlistQuery; }
		}
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get { return _includeRetElementList; }
		}
		[XmlElement("OwnerID")]
		public IGUIDList OwnerIDList
		{
			get { return _ownerIDList; }
		}
		#endregion

		internal void ToXml( XmlNode parent )
		{
			// The null-conditional call plus ?? false treats a null field as not set, so no
			// attribute is written for it.
			if(_metaData?.IsSet()??false)
			{
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("metaData");
				attrib.Value = _metaData.GetAsString();
				parent.Attributes.Append(attrib);
			}
			if(_iterator?.IsSet()??false)
			{
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("iterator");
				attrib.Value = _iterator.GetAsString();
				parent.Attributes.Append(attrib);
			}
			if(_iteratorID?.IsSet()??false)
			{
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("iteratorID");
				attrib.Value = _iteratorID.ToString();
				parent.Attributes.Append(attrib);
			}
			
			// The filter's children are emitted before IncludeRetElement and OwnerID, so the order
			// of these blocks is the child order in the output.
			if(_orlistQuery != null) {
				_orlistQuery.ToXml(parent);
			}
			if( _includeRetElementList != null )
			{
				foreach(string obj in _includeRetElementList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(obj.ToString()));
				}
			}
			// Each owner ID becomes one OwnerID element after all IncludeRetElement elements; for
			// example, two names and one ID give three children in that order.
			if( _ownerIDList != null )
			{
				foreach(string obj in _ownerIDList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(obj.ToString()));
				}
			}
		}
		internal static ItemSubtotalQuery FromXml( XmlNode node )
		{
			ItemSubtotalQuery iObj = new ItemSubtotalQuery(false);
			{
				XmlAttribute attrib = node.Attributes["metaData"];
				if( attrib != null ) 
				{
					iObj._metaData = new QBENmetaDataType(false);
					iObj._metaData.SetAsString(attrib.Value);
				}
			}
			{
				XmlAttribute attrib = node.Attributes["iterator"];
				if( attrib != null ) 
				{
					iObj._iterator = new QBENiteratorType(false);
					iObj._iterator.SetAsString(attrib.Value);
				}
			}
			{
				XmlAttribute attrib = node.Attributes["iteratorID"];
				if( attrib != null ) 
				{
					iObj._iteratorID = new QBUUIDType(false);
					iObj._iteratorID.SetAsString(attrib.Value);
				}
			}
			{
				// Unlike the other parts, this runs whether or not any filter children exist; what
				// ORListQuery.FromXml returns for a node without them is decided there.
				iObj._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);
			}
			{
				XmlNodeList nodeList = node.SelectNodes("IncludeRetElement");
				if( nodeList != null && nodeList.Count > 0 )
				{
					iObj._includeRetElementList = new BSTRList(false);
					foreach(XmlNode n in nodeList)
					{
						iObj._includeRetElementList.Add(n.InnerText);
					}
				}
			}
			{
				// OwnerID elements are collected as their raw inner text, and the list stays null
				// when there are none.
				XmlNodeList nodeList = node.SelectNodes("OwnerID");
				if( nodeList != null && nodeList.Count > 0 )
				{
					iObj._ownerIDList = new GUIDList(false);
					foreach(XmlNode n in nodeList)
					{
						iObj._ownerIDList.Add(n.InnerText);
					}
				}
			}
			return iObj;
		}

	}
}
