/*
 * Builds the body of a request to add a sales tax code: a name, active and taxable flags, a
 * description, two item references and a list of IncludeRetElement names. ToXml turns each
 * populated value into an element on the given request element. FromXml reverses that, creating a
 * field only when its element exists. The getters return the stored objects themselves, so changes
 * made through them are what ToXml later writes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class SalesTaxCodeAdd : ISalesTaxCodeAdd, IQBBase
  {

    private QBStringType _name;
    private QBBoolType _isActive;
    private QBBoolType _isTaxable;
    private QBStringType _desc;
    private QBBaseRef _itemPurchaseTaxRef;
    private QBBaseRef _itemSalesTaxRef;
    private BSTRList _includeRetElementList;
    private ObjectType _type = new ObjectType(typeof (SalesTaxCodeAdd));

    /// <summary>
    /// A field left null by FromXml is skipped.
    /// </summary>
    internal SalesTaxCodeAdd(bool init)
    {
      if (!init)
      {
        return;
      }
      // With init true, every field is created so that each getter returns a non-null object.
      _name = new QBStringType(true);
      _isActive = new QBBoolType(true);
      _isTaxable = new QBBoolType(true);
      _desc = new QBStringType(true);
      _itemPurchaseTaxRef = new QBBaseRef(true);
      _itemSalesTaxRef = new QBBaseRef(true);
      _includeRetElementList = new BSTRList(true);
    }

    public IObjectType Type
    {
      get { return _type; }
    }

    [XmlElement("Name")]
    public IQBStringType Name
    {
      get { return _name; }
    }

    [XmlElement("IsActive")]
    public IQBBoolType IsActive
    {
      get { return _isActive; }
    }

    [XmlElement("IsTaxable")]
    public IQBBoolType IsTaxable
    {
      get { return _isTaxable; }
    }

    [XmlElement("Desc")]
    public IQBStringType Desc
    {
      get { return _desc; }
    }

    [XmlElement("ItemPurchaseTaxRef")]
    public IQBBaseRef ItemPurchaseTaxRef
    {
      get { return _itemPurchaseTaxRef; }
    }

    [XmlElement("ItemSalesTaxRef")]
    public IQBBaseRef ItemSalesTaxRef
    {
      get { return _itemSalesTaxRef; }
    }

    [XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList
    {
      get { return _includeRetElementList; }
    }

    /// <summary>
    /// The order of the blocks fixes the output order: Name, IsActive, IsTaxable, Desc,
    /// ItemPurchaseTaxRef, ItemSalesTaxRef, then the IncludeRetElement entries.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      // Both checks are needed, because FromXml leaves the field null when its element was absent,
      // and IsSet false also skips it. A set value whose ToXmlString is null still produces an
      // empty Name element.
      if (_name != null && _name.IsSet())
      {
        XmlElement NameElement = parent.OwnerDocument.CreateElement("Name");
        string NameValue = _name.ToXmlString();
        if (NameValue != null)
        {
          NameElement.InnerText = NameValue;
        }
        parent.AppendChild(NameElement);
      }
      if (_isActive != null && _isActive.IsSet())
      {
        XmlElement IsActiveElement = parent.OwnerDocument.CreateElement("IsActive");
        string IsActiveValue = _isActive.ToXmlString();
        if (IsActiveValue != null)
        {
          IsActiveElement.InnerText = IsActiveValue;
        }
        parent.AppendChild(IsActiveElement);
      }
      if (_isTaxable != null && _isTaxable.IsSet())
      {
        XmlElement IsTaxableElement = parent.OwnerDocument.CreateElement("IsTaxable");
        string IsTaxableValue = _isTaxable.ToXmlString();
        if (IsTaxableValue != null)
        {
          IsTaxableElement.InnerText = IsTaxableValue;
        }
        parent.AppendChild(IsTaxableElement);
      }
      if (_desc != null && _desc.IsSet())
      {
        XmlElement DescElement = parent.OwnerDocument.CreateElement("Desc");
        string DescValue = _desc.ToXmlString();
        if (DescValue != null)
        {
          DescElement.InnerText = DescValue;
        }
        parent.AppendChild(DescElement);
      }

      // The reference is serialized into a detached element and attached only if it wrote
      // children. A reference that writes nothing yields no tag.
      QBBaseRef tempItemPurchaseTaxRef = _itemPurchaseTaxRef;
      if (tempItemPurchaseTaxRef != null)
      {
        XmlElement ItemPurchaseTaxRefElement = parent.OwnerDocument.CreateElement("ItemPurchaseTaxRef");
        tempItemPurchaseTaxRef.ToXml(ItemPurchaseTaxRefElement);
        if (ItemPurchaseTaxRefElement.HasChildNodes)
        {
          parent.AppendChild(ItemPurchaseTaxRefElement);
        }
      }

      QBBaseRef tempItemSalesTaxRef = _itemSalesTaxRef;
      if (tempItemSalesTaxRef != null)
      {
        XmlElement ItemSalesTaxRefElement = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
        tempItemSalesTaxRef.ToXml(ItemSalesTaxRefElement);
        if (ItemSalesTaxRefElement.HasChildNodes)
        {
          parent.AppendChild(ItemSalesTaxRefElement);
        }
      }

      BSTRList tempIncludeRetElement = _includeRetElementList;
      if (tempIncludeRetElement != null)
      {
        // Writes one IncludeRetElement per list entry, in list order.
        foreach (string element in tempIncludeRetElement)
        {
          XmlElement elementIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.ParentNode.AppendChild(elementIncludeRetElement);
          elementIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(element.ToString()));
        }
      }
    }

    /// <summary>
    /// A field left null by FromXml is skipped.
    /// </summary>
    internal static SalesTaxCodeAdd FromXml(XmlNode node)
    {
      SalesTaxCodeAdd newSalesTaxCodeAdd = new SalesTaxCodeAdd(false);

      // Each scalar is created with init false and filled from the element's text. An element that
      // is present but empty still creates the field and passes an empty string to SetAsString.
      XmlElement NameElement = node["Name"];
      if (NameElement != null)
      {
        newSalesTaxCodeAdd._name = new QBStringType(false);
        newSalesTaxCodeAdd._name.SetAsString(NameElement.InnerText);
      }

      XmlElement IsActiveElement = node["IsActive"];
      if (IsActiveElement != null)
      {
        newSalesTaxCodeAdd._isActive = new QBBoolType(false);
        newSalesTaxCodeAdd._isActive.SetAsString(IsActiveElement.InnerText);
      }

      XmlElement IsTaxableElement = node["IsTaxable"];
      if (IsTaxableElement != null)
      {
        newSalesTaxCodeAdd._isTaxable = new QBBoolType(false);
        newSalesTaxCodeAdd._isTaxable.SetAsString(IsTaxableElement.InnerText);
      }

      XmlElement DescElement = node["Desc"];
      if (DescElement != null)
      {
        newSalesTaxCodeAdd._desc = new QBStringType(false);
        newSalesTaxCodeAdd._desc.SetAsString(DescElement.InnerText);
      }

      // Each reference is parsed from its own element. When that element is absent, the field
      // stays null and ToXml skips it.
      XmlElement ItemPurchaseTaxRefElement = node["ItemPurchaseTaxRef"];
      if (ItemPurchaseTaxRefElement != null)
      {
        newSalesTaxCodeAdd._itemPurchaseTaxRef = QBBaseRef.FromXml(ItemPurchaseTaxRefElement);
      }

      XmlElement ItemSalesTaxRefElement = node["ItemSalesTaxRef"];
      if (ItemSalesTaxRefElement != null)
      {
        newSalesTaxCodeAdd._itemSalesTaxRef = QBBaseRef.FromXml(ItemSalesTaxRefElement);
      }

      XmlNodeList IncludeRetElementElementList = node.SelectNodes("IncludeRetElement");
      // No matching children leaves the list null rather than empty.
      if (IncludeRetElementElementList != null && IncludeRetElementElementList.Count > 0)
      {
        newSalesTaxCodeAdd._includeRetElementList = new BSTRList(false);
        foreach (XmlNode IncludeRetElementElement in IncludeRetElementElementList)
        {
          newSalesTaxCodeAdd._includeRetElementList.Add(IncludeRetElementElement.InnerText);
        }
      }
      return newSalesTaxCodeAdd;
    }
  }
}
