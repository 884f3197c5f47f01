/*
 * Holds a class query request: an optional metaData attribute, the filters of an ORListQuery, and
 * IncludeRetElement names. It converts these to and from XML. The ORListQuery gets no element of
 * its own, because FromXml and ToXml both hand it the query node itself. Its elements therefore
 * sit directly beside the IncludeRetElement elements.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ClassQuery: IClassQuery
	{
		#region privatedata
		QBENmetaDataType _metaData;
		ORListQuery _orlistQuery;
		BSTRList _includeRetElementList;
		ObjectType _type = new ObjectType(typeof(ClassQuery));
		#endregion //privatedata

		internal ClassQuery(bool init)
		{
			if (!init)
				return;

			_metaData = new QBENmetaDataType(true);
			_orlistQuery = new ORListQuery(true);
			_includeRetElementList = new BSTRList(true);
		}


		#region propertypublicmembers
		public IObjectType Type
		{
			get{return _type;}
		}
		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData
		{
			get { return _metaData; }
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

		#endregion
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // The null-conditional with ?? false skips the attribute both when _metaData is null,
            // as after FromXml without a metaData attribute, and when it is not set.
            if(_metaData?.IsSet() ?? false)
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("metaData");
                attr.Value = _metaData.GetAsString();
                parent.Attributes.Append(attr);
            }
            ORListQuery ob = _orlistQuery;
            if(ob != null)
                ob.ToXml(parent);
            BSTRList l = _includeRetElementList;
            if (l!=null)
            {
            	foreach (string val in l)
				{
				    var x = parent.OwnerDocument.CreateElement("IncludeRetElement");
				    parent.AppendChild(x);
				    x.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
				}
			}
		}
		internal static ClassQuery FromXml(System.Xml.XmlNode node)
		{
			ClassQuery ret = new ClassQuery(false);
			{
				System.Xml.XmlAttribute attrMetaData = node.Attributes["metaData"];
				if (attrMetaData!=null)
				{
					ret._metaData = new QBENmetaDataType(false);
					ret._metaData.SetAsString(attrMetaData.Value);
				}
			}
			// Always assigned, whatever the node contains, since ORListQuery.FromXml reads from
			// this same node rather than from a child element.
			ret._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);
			{
				// Each IncludeRetElement child is kept in document order; with none, the list
				// stays null.
				var l = node.SelectNodes("IncludeRetElement");
				if (l!=null && l.Count>0)
				{
 					ret._includeRetElementList = new BSTRList(false);
					foreach(System.Xml.XmlNode x in l)
						ret._includeRetElementList.Add(x.InnerText);
				}
			}
			return ret;
		}
	}
}
