/*
 * Holds the fields of a request to add a sales tax item and converts them to and from XML nodes. A
 * caller can build it with init set to true, which gives every field an empty value object that is
 * filled in place through the getters. It can also come from FromXml, which fills only the fields
 * whose element appears in the node. ToXml walks the fields in declaration order and writes an
 * element for each one that has content. A null field is skipped, so an object read by FromXml and
 * written back leaves out the elements that were missing.
 */
namespace Ability.QbfcNet.QbfcNet13
{
  using System;
  using System.Xml;

  public class ItemSalesTaxAdd : IItemSalesTaxAdd, IQBBase
  {
    private QBStringType _name;
    private BarCode _barCode;
    private QBBoolType _isActive;
    private QBBaseRef _classRef;
    private QBStringType _itemDesc;
    private QBPercentType _taxRate;
    private QBBaseRef _taxVendorRef;
    private QBBaseRef _salesTaxReturnLineRef;
    private QBGUIDType _externalGUID;
    private BSTRList _includeRetElementList;
    /// <summary>
    /// Created by the field initializer, so it exists even when the constructor returns early.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(ItemSalesTaxAdd));

    /// <summary>
    /// With init false every field except the type descriptor stays null. FromXml relies on this
    /// and assigns only what it finds, and ToXml treats each null field as absent.
    /// </summary>
    internal ItemSalesTaxAdd(bool init)
    {
      if (init == false)
      {
        return;
      }

      // These objects are what the getters hand out, and the getters have no setters, so callers
      // change values on these objects in place.
      this._name = new QBStringType(true);
      this._barCode = new BarCode(true);
      this._isActive = new QBBoolType(true);
      this._classRef = new QBBaseRef(true);
      this._itemDesc = new QBStringType(true);
      this._taxRate = new QBPercentType(true);
      this._taxVendorRef = new QBBaseRef(true);
      this._salesTaxReturnLineRef = new QBBaseRef(true);
      this._externalGUID = new QBGUIDType(true);
      this._includeRetElementList = new BSTRList(true);
    }

    public IObjectType Type
    {
      get { return this._type; }
    }

    /// <summary>
    /// Returns the field as is, so on an object built by FromXml it is null when the Name element
    /// was absent; every getter below behaves the same way.
    /// </summary>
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

    [System.Xml.Serialization.XmlElement("ClassRef")]
    public IQBBaseRef ClassRef
    {
      get { return this._classRef; }
    }

    [System.Xml.Serialization.XmlElement("ItemDesc")]
    public IQBStringType ItemDesc
    {
      get { return this._itemDesc; }
    }

    [System.Xml.Serialization.XmlElement("TaxRate")]
    public IQBPercentType TaxRate
    {
      get { return this._taxRate; }
    }

    [System.Xml.Serialization.XmlElement("TaxVendorRef")]
    public IQBBaseRef TaxVendorRef
    {
      get { return this._taxVendorRef; }
    }

    [System.Xml.Serialization.XmlElement("SalesTaxReturnLineRef")]
    public IQBBaseRef SalesTaxReturnLineRef
    {
      get { return this._salesTaxReturnLineRef; }
    }

    [System.Xml.Serialization.XmlElement("ExternalGUID")]
    public IQBGUIDType ExternalGUID
    {
      get { return this._externalGUID; }
    }

    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList
    {
      get { return this._includeRetElementList; }
    }

    /// <summary>
    /// Children are appended in the same order as the blocks below, so moving a block changes the
    /// element order of the output. Every node is created through parent's OwnerDocument.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent)
    {
      // A scalar is written only when it is non-null and reports IsSet. If ToXmlString returns
      // null, an empty Name element is still appended.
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
        // Nested values are serialized into a detached element first. That element is attached
        // only if the nested ToXml added at least one child, so a bar code with nothing in it
        // leaves no empty BarCode tag.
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

      // IsActive follows the Name pattern, and its text is whatever QBBoolType.ToXmlString
      // produces.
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

      {
        // Same pattern as BarCode: a reference with nothing filled in produces no ClassRef
        // element.
        QBBaseRef classRef = this._classRef;
        if (classRef != null)
        {
          System.Xml.XmlElement classRefElement = parent.OwnerDocument.CreateElement("ClassRef");

          classRef.ToXml(classRefElement);

          if (classRefElement.HasChildNodes)
          {
            parent.AppendChild(classRefElement);
          }
        }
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

      // The TaxRate text comes from the percent type's ToXmlString; this method neither formats
      // nor range checks it.
      if (this._taxRate != null && this._taxRate.IsSet())
      {
        System.Xml.XmlElement taxRate = parent.OwnerDocument.CreateElement("TaxRate");

        string taxRateString = this._taxRate.ToXmlString();

        if (taxRateString != null)
        {
          taxRate.InnerText = taxRateString;
        }

        parent.AppendChild(taxRate);
      }

      {
        // TaxVendorRef and SalesTaxReturnLineRef use the same attach-only-if-filled rule as
        // ClassRef.
        QBBaseRef taxVendorRef = this._taxVendorRef;
        if (taxVendorRef != null)
        {
          System.Xml.XmlElement taxVendorRefElement = parent.OwnerDocument.CreateElement("TaxVendorRef");

          taxVendorRef.ToXml(taxVendorRefElement);

          if (taxVendorRefElement.HasChildNodes)
          {
            parent.AppendChild(taxVendorRefElement);
          }
        }
      }

      {
        QBBaseRef salesTaxReturnLineRef = this._salesTaxReturnLineRef;
        if (salesTaxReturnLineRef != null)
        {
          System.Xml.XmlElement salesTaxReturnLineRefElement = parent.OwnerDocument.CreateElement("SalesTaxReturnLineRef");

          salesTaxReturnLineRef.ToXml(salesTaxReturnLineRefElement);

          if (salesTaxReturnLineRefElement.HasChildNodes)
          {
            parent.AppendChild(salesTaxReturnLineRefElement);
          }
        }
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
        // Each string in the list becomes its own IncludeRetElement element, in list order. For a
        // list holding "ListID" and "Name", two elements are made with those texts.
        BSTRList includeRetElementList2 = this._includeRetElementList;
        if (includeRetElementList2 != null)
        {
          foreach (string item in includeRetElementList2)
          {
            System.Xml.XmlElement includeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
            // These elements go under parent's parent, so they sit beside the element passed in
            // rather than inside it. When the list is non-empty, parent must therefore have a
            // parent node.
            parent.ParentNode.AppendChild(includeRetElement);
            includeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
          }
        }
      }
    }

    /// <summary>
    /// Builds an instance with init false and fills only the fields whose element is a child of
    /// node. node["X"] takes the first child element with that name, so any later repeats of a
    /// single-value element are ignored.
    /// </summary>
    internal static ItemSalesTaxAdd FromXml(System.Xml.XmlNode node)
    {
      ItemSalesTaxAdd obj = new ItemSalesTaxAdd(false);
      {
        System.Xml.XmlNode nameNode = node["Name"];
        if (nameNode != null)
        {
          // The value object is made with init false and then given the raw element text; any
          // parsing of that text is left to SetAsString.
          obj._name = new QBStringType(false);
          obj._name.SetAsString(nameNode.InnerText);
        }
      }

      {
        System.Xml.XmlNode barCodeNode = node["BarCode"];
        if (barCodeNode != null)
        {
          // Nested elements are handed to the nested type's own FromXml.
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
        System.Xml.XmlNode classRefNode = node["ClassRef"];
        if (classRefNode != null)
        {
          obj._classRef = QBBaseRef.FromXml(classRefNode);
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
        System.Xml.XmlNode taxRateNode = node["TaxRate"];
        if (taxRateNode != null)
        {
          obj._taxRate = new QBPercentType(false);
          obj._taxRate.SetAsString(taxRateNode.InnerText);
        }
      }

      {
        System.Xml.XmlNode taxVendorRefNode = node["TaxVendorRef"];
        if (taxVendorRefNode != null)
        {
          obj._taxVendorRef = QBBaseRef.FromXml(taxVendorRefNode);
        }
      }

      {
        System.Xml.XmlNode salesTaxReturnLineRefNode = node["SalesTaxReturnLineRef"];
        if (salesTaxReturnLineRefNode != null)
        {
          obj._salesTaxReturnLineRef = QBBaseRef.FromXml(salesTaxReturnLineRefNode);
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
        // The relative path selects the IncludeRetElement children of node in document order. If
        // there are none, the list stays null rather than empty.
        System.Xml.XmlNodeList includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
        if (includeRetElementNodeList != null && includeRetElementNodeList.Count > 0)
        {
          obj._includeRetElementList = new BSTRList(false);

          foreach (System.Xml.XmlNode includeRetElementNode in includeRetElementNodeList)
          {
            // Each element's inner text is stored as is, so duplicates are kept; two
            // IncludeRetElement children give a list of two entries.
            obj._includeRetElementList.Add(includeRetElementNode.InnerText);
          }
        }
      }

      return obj;
    }
  }
}
