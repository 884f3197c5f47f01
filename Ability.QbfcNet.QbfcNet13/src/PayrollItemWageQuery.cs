/*
 * Describes a query for wage payroll items and maps it to and from XML. It has an optional
 * metaData attribute, an OR-choice of list filters and a list of IncludeRetElement names. ToXml
 * writes the attribute, then the filter elements, then one IncludeRetElement per name, all
 * directly on the caller's node. FromXml reads them back from that same node.
 */
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml;
using System.Collections.Generic;


public class PayrollItemWageQuery : IPayrollItemWageQuery, IQBBase
{

   /// <summary>
   /// init true creates empty members for callers to set; FromXml uses false and builds only what
   /// the node contains.
   /// </summary>
   internal PayrollItemWageQuery(  bool init )
   {
      if (!init) return;
      _metaData = new QBENmetaDataType( true );
      _orlistQuery = new ORListQuery( true );
      _includeRetElementList = new BSTRList( true );
   }

   private QBENmetaDataType _metaData;

   private ORListQuery _orlistQuery;

   private BSTRList _includeRetElementList;

   private ObjectType _type = new ObjectType( typeof(PayrollItemWageQuery ) );
   public IObjectType Type { get { return _type; } }

    [System.Xml.Serialization.XmlAttribute("metaData")]
   public  IQBENmetaDataType metaData { get { return _metaData; } }

   [System.Xml.Serialization.XmlElement("ORListQuery")]
   public  IORListQuery ORListQuery { get { return _orlistQuery; } }

   [System.Xml.Serialization.XmlElement("IncludeRetElement")]
   public  IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

   internal void ToXml( System.Xml.XmlNode parent )
   {
      // The attribute is written only when metaData is non-null and reports IsSet, so a freshly
      // initialized query adds no attribute.
      if ((_metaData != null) && _metaData.IsSet())
      {
         System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("metaData");
         attr.Value = _metaData.GetAsString();
         parent.Attributes.Append(attr);
      }
      {
         // The OR-choice writes its elements straight into parent with no wrapper, which is why
         // FromXml hands it the query node itself rather than a child.
         IQBBase _obj = _orlistQuery;
         if (_obj != null)
         {
            ((ORListQuery)_obj).ToXml(parent);
         }
      }
      {
         IEnumerable<String> _list = _includeRetElementList;
         if (_list != null)
         {
            foreach (var _ts in _list)
            {
               String _t = _ts;
               {
                  System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("IncludeRetElement");
                  parent.AppendChild(element);
                  element.AppendChild(parent.OwnerDocument.CreateTextNode(_t.ToString()));
               }
            }
         }
      }
   }

   internal static PayrollItemWageQuery FromXml( XmlNode node )
   {
      PayrollItemWageQuery obj = new PayrollItemWageQuery(false);
      {
         System.Xml.XmlAttribute attr;
         if ((attr = node.Attributes["metaData"]) != null)
         {
            obj._metaData = new QBENmetaDataType( false );
            obj._metaData.SetAsString( (String)attr.Value );
         }
      }
      {
         // This call runs unconditionally, so the field holds whatever ORListQuery.FromXml returns
         // even when the node has no filter elements.
         obj._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml( node );
      }
      {
         // Every IncludeRetElement child is read in document order and duplicates are kept. With
         // none, the list stays null and ToXml then writes nothing for it.
         XmlNodeList nlist = node.SelectNodes("IncludeRetElement");
         if ((nlist != null) && (nlist.Count > 0))
         {
            obj._includeRetElementList = new BSTRList(false);
            foreach (System.Xml.XmlNode n in nlist)
            {
               obj._includeRetElementList.Add(n.InnerText);
            }
         }
      }
      return obj;
   }
}

}
