/*
 * Builds and reads a query for unit of measure sets, made of an optional metaData attribute, the
 * filters held by ORListQuery and a list of IncludeRetElement strings. ToXml writes the attribute
 * and then lets ORListQuery write its own content straight into the same parent before the
 * IncludeRetElement entries. FromXml reverses this, and always creates an ORListQuery from the
 * node even when it has no filter elements.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  using Ability.QbfcNet.Base;
  using Ability.QbfcNet.Interfaces;

  public class UnitOfMeasureSetQuery : IUnitOfMeasureSetQuery
  {
    private QBENmetaDataType _metaData;
    private ORListQuery _orlistQuery;
    private BSTRList _includeRetElementList;
    private ObjectType _type = new ObjectType(typeof(UnitOfMeasureSetQuery));

    internal UnitOfMeasureSetQuery(bool init)
    {
      if (!init) return;
      _metaData = new QBENmetaDataType(true);
      _orlistQuery = new ORListQuery(true);
      _includeRetElementList = new BSTRList(true);
    }

    #region Properties

    public IObjectType Type => _type;


    [XmlAttribute("metaData")]
    public IQBENmetaDataType metaData => _metaData;


    [XmlElement("ORListQuery")]
    public IORListQuery ORListQuery => _orlistQuery;


    [XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList => _includeRetElementList;


    #endregion

    #region Internal Functions
    internal void ToXml(XmlNode parent)
    {
      // The null-conditional check treats a null field and an unset value alike, writing no
      // metaData attribute in either case.
      if (_metaData?.IsSet()??false)
      {
        XmlAttribute metaDataAttribute = parent.OwnerDocument.CreateAttribute("metaData");
        metaDataAttribute.Value = _metaData.GetAsString();
        parent.Attributes.Append(metaDataAttribute);
      }

      if (_orlistQuery != null)
      {
        // ORListQuery gets the parent itself rather than a wrapper element, so its elements sit
        // directly beside IncludeRetElement.
        _orlistQuery.ToXml(parent);
      }
      if (_includeRetElementList != null)
      {
        foreach (string item in _includeRetElementList)
        {
          XmlElement includeRetElementNode = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.AppendChild(includeRetElementNode);
          includeRetElementNode.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
        }
      }
    }

    internal static UnitOfMeasureSetQuery FromXml(XmlNode node)
    {
      UnitOfMeasureSetQuery item = new UnitOfMeasureSetQuery(false);
      XmlAttribute metaData;

      if ((metaData = node.Attributes["metaData"]) != null)
      {
        item._metaData = new QBENmetaDataType(false);
        item._metaData.SetAsString(metaData.Value);
      }

      // Unlike the other fields, this one is assigned unconditionally, and ORListQuery.FromXml
      // reads from the same node.
      item._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);


        XmlNodeList includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
        XmlNodeList includeRetElement = includeRetElementNodeList;
        if (includeRetElementNodeList != null)
      {
        if (includeRetElement.Count > 0)
        {
          item._includeRetElementList = new BSTRList(false);
          foreach (XmlNode child in includeRetElement)
          {
            item._includeRetElementList.Add(child.InnerText);
          }
        }
      }

      return item;
    }


    #endregion
  }
}
