/*
 * Holds the fields of a request to add a sales tax group item, including the list of sales tax
 * item references that make up the group, and converts them to and from XML. init true prepares
 * empty value objects for callers to fill through the getters. FromXml fills only what the node
 * contains, and ToXml writes each field that has content in declaration order. Each reference in
 * the group list gets its own repeated ItemSalesTaxRef element, unlike the single reference fields
 * of a plain item.
 */
namespace Ability.QbfcNet.QbfcNet13
{
  using System;
  using System.Xml;

  public class ItemSalesTaxGroupAdd : IItemSalesTaxGroupAdd, IQBBase
  {
    private QBStringType _name;
    private BarCode _barCode;
    private QBBoolType _isActive;
    private QBStringType _itemDesc;
    private QBGUIDType _externalGUID;
    /// <summary>
    /// Holds one reference per member item of the group. The getter's element name is the singular
    /// ItemSalesTaxRef because each entry is written as its own element.
    /// </summary>
    private QBBaseRefList _itemSalesTaxRefList;
    private BSTRList _includeRetElementList;
    private ObjectType _type = new ObjectType(typeof(ItemSalesTaxGroupAdd));

    /// <summary>
    /// init false leaves every field except the type descriptor null, which FromXml depends on.
    /// </summary>
    internal ItemSalesTaxGroupAdd(bool init)
    {
      if (init == false)
      {
        return;
      }

      this._name = new QBStringType(true);
      this._barCode = new BarCode(true);
      this._isActive = new QBBoolType(true);
      this._itemDesc = new QBStringType(true);
      this._externalGUID = new QBGUIDType(true);
      this._itemSalesTaxRefList = new QBBaseRefList(true);
      this._includeRetElementList = new BSTRList(true);
    }

    public IObjectType Type
    {
      get { return this._type; }
    }

    [System.Xml.Serialization.XmlElement("Name")]
    public IQBStringType Name
    {
      get { return this._name; }
    }

    [System.Xml.Serialization.XmlElement("BarCode")]
    public IBarCode BarCode
    {
      get { return this._barCode; }
    }

    [System.Xml.Serialization.XmlElement("IsActive")]
    public IQBBoolType IsActive
    {
      get { return this._isActive; }
    }

    [System.Xml.Serialization.XmlElement("ItemDesc")]
    public IQBStringType ItemDesc
    {
      get { return this._itemDesc; }
    }

    [System.Xml.Serialization.XmlElement("ExternalGUID")]
    public IQBGUIDType ExternalGUID
    {
      get { return this._externalGUID; }
    }

    /// <summary>
    /// Returns the list object itself, so adding to it changes what ToXml writes.
    /// </summary>
    [System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
    public IQBBaseRefList ItemSalesTaxRefList
    {
      get { return this._itemSalesTaxRefList; }
    }

    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList
    {
      get { return this._includeRetElementList; }
    }

    /// <summary>
    /// Appends child elements to parent in the order of the blocks below, creating every node from
    /// parent's OwnerDocument.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent)
    {
      // A scalar is written only when the field is non-null and reports IsSet. If ToXmlString
      // returns null, the element is still appended with no text.
      if (this._name != null && this._name.IsSet())
      {
        System.Xml.XmlElement name = parent.OwnerDocument.CreateElement("Name");

        string nameString = this._name.ToXmlString();

        if (nameString != null)
        {
          name.InnerText = nameString;
        }

        parent.AppendChild(name);
      }

      {
        // BarCode is written into a detached element, which is attached only if it gained
        // children.
        BarCode barCode = this._barCode;
        if (barCode != null)
        {
          System.Xml.XmlElement barCodeElement = parent.OwnerDocument.CreateElement("BarCode");

          barCode.ToXml(barCodeElement);

          if (barCodeElement.HasChildNodes)
          {
            parent.AppendChild(barCodeElement);
          }
        }
      }

      if (this._isActive != null && this._isActive.IsSet())
      {
        System.Xml.XmlElement isActive = parent.OwnerDocument.CreateElement("IsActive");

        string isActiveString = this._isActive.ToXmlString();

        if (isActiveString != null)
        {
          isActive.InnerText = isActiveString;
        }

        parent.AppendChild(isActive);
      }

      if (this._itemDesc != null && this._itemDesc.IsSet())
      {
        System.Xml.XmlElement itemDesc = parent.OwnerDocument.CreateElement("ItemDesc");

        string itemDescString = this._itemDesc.ToXmlString();

        if (itemDescString != null)
        {
          itemDesc.InnerText = itemDescString;
        }

        parent.AppendChild(itemDesc);
      }

      if (this._externalGUID != null && this._externalGUID.IsSet())
      {
        System.Xml.XmlElement externalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");

        string externalGUIDString = this._externalGUID.ToXmlString();

        if (externalGUIDString != null)
        {
          externalGUID.InnerText = externalGUIDString;
        }

        parent.AppendChild(externalGUID);
      }

      {
        // Every reference in the list gets an element, even one whose ToXml adds nothing, because
        // the element is attached before it is filled. Three references give three ItemSalesTaxRef
        // elements in list order.
        QBBaseRefList itemSalesTaxRefList2 = this._itemSalesTaxRefList;
        if (itemSalesTaxRefList2 != null)
        {
          foreach (QBBaseRef item in itemSalesTaxRefList2)
          {
            System.Xml.XmlElement itemSalesTaxRef = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
            // Attaching first means the element already sits in parent when item.ToXml runs.
            parent.AppendChild(itemSalesTaxRef);
            item.ToXml(itemSalesTaxRef);
          }
        }
      }

      {
        BSTRList includeRetElementList2 = this._includeRetElementList;
        if (includeRetElementList2 != null)
        {
          foreach (string item in includeRetElementList2)
          {
            System.Xml.XmlElement includeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
            // IncludeRetElement entries go under parent's parent, beside the element being
            // written. A non-empty list therefore needs parent to have a parent node.
            parent.ParentNode.AppendChild(includeRetElement);
            includeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
          }
        }
      }
    }

    /// <summary>
    /// Starts from an all-null instance and fills a field only when its element is a child of node.
    /// For single values only the first matching child counts.
    /// </summary>
    internal static ItemSalesTaxGroupAdd FromXml(System.Xml.XmlNode node)
    {
      ItemSalesTaxGroupAdd obj = new ItemSalesTaxGroupAdd(false);
      {
        System.Xml.XmlNode nameNode = node["Name"];
        if (nameNode != null)
        {
          obj._name = new QBStringType(false);
          obj._name.SetAsString(nameNode.InnerText);
        }
      }

      {
        System.Xml.XmlNode barCodeNode = node["BarCode"];
        if (barCodeNode != null)
        {
          obj._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(barCodeNode);
        }
      }

      {
        System.Xml.XmlNode isActiveNode = node["IsActive"];
        if (isActiveNode != null)
        {
          obj._isActive = new QBBoolType(false);
          obj._isActive.SetAsString(isActiveNode.InnerText);
        }
      }

      {
        System.Xml.XmlNode itemDescNode = node["ItemDesc"];
        if (itemDescNode != null)
        {
          obj._itemDesc = new QBStringType(false);
          obj._itemDesc.SetAsString(itemDescNode.InnerText);
        }
      }

      {
        System.Xml.XmlNode externalGUIDNode = node["ExternalGUID"];
        if (externalGUIDNode != null)
        {
          obj._externalGUID = new QBGUIDType(false);
          obj._externalGUID.SetAsString(externalGUIDNode.InnerText);
        }
      }

      {
        // The relative path finds the ItemSalesTaxRef children of node in document order. If none
        // are found, the list stays null rather than empty.
        System.Xml.XmlNodeList itemSalesTaxRefNodeList = node.SelectNodes("ItemSalesTaxRef");
        if (itemSalesTaxRefNodeList != null && itemSalesTaxRefNodeList.Count > 0)
        {
          obj._itemSalesTaxRefList = new QBBaseRefList(false);

          foreach (System.Xml.XmlNode itemSalesTaxRefNode in itemSalesTaxRefNodeList)
          {
            // Each reference element is parsed by QBBaseRef.FromXml and added in document order,
            // duplicates included.
            obj._itemSalesTaxRefList.Add(QBBaseRef.FromXml(itemSalesTaxRefNode));
          }
        }
      }

      {
        System.Xml.XmlNodeList includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
        if (includeRetElementNodeList != null && includeRetElementNodeList.Count > 0)
        {
          // As with the reference list, this is created only when at least one IncludeRetElement
          // child exists.
          obj._includeRetElementList = new BSTRList(false);

          foreach (System.Xml.XmlNode includeRetElementNode in includeRetElementNodeList)
          {
            obj._includeRetElementList.Add(includeRetElementNode.InnerText);
          }
        }
      }

      return obj;
    }
  }
}
