/*
 * Builds the body of a request to modify a sales tax code. It carries a ListID and EditSequence
 * ahead of the same name, flag, description, reference and IncludeRetElement fields as the add
 * request. ToXml writes each populated value as an element on the given request element, in field
 * order. FromXml rebuilds an instance and creates a field only when its element exists. The
 * getters return the stored objects themselves, so edits made through them are what ToXml writes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class SalesTaxCodeMod : ISalesTaxCodeMod, IQBBase
  {

    private QBIDType _listID;
    private QBStringType _editSequence;
    private QBStringType _name;
    private QBBoolType _isActive;
    private QBBoolType _isTaxable;
    private QBStringType _desc;
    private QBBaseRef _itemPurchaseTaxRef;
    private QBBaseRef _itemSalesTaxRef;
    private BSTRList _includeRetElementList;
    private ObjectType _type = new ObjectType(typeof (SalesTaxCodeMod));

    /// <summary>
    /// A field left null by FromXml is skipped.
    /// </summary>
    internal SalesTaxCodeMod(bool init)
    {
      if (!init)
      {
        return;
      }
      // With init true, every field is created so each getter returns a non-null object. With init
      // false, as FromXml uses, all fields start null.
      _listID = new QBIDType(true);
      _editSequence = new QBStringType(true);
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

    [XmlElement("ListID")]
    public IQBIDType ListID
    {
      get { return _listID; }
    }

    [XmlElement("EditSequence")]
    public IQBStringType EditSequence
    {
      get { return _editSequence; }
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
    /// Output order follows the blocks below: ListID, EditSequence, Name, IsActive, IsTaxable,
    /// Desc, the two references, then the IncludeRetElement entries.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      // Both the null check and IsSet are needed. The field is null after FromXml when ListID was
      // absent, and IsSet false also skips it. A set value whose ToXmlString is null still writes
      // an empty ListID element.
      if (_listID != null && _listID.IsSet())
      {
        XmlElement ListIDElement = parent.OwnerDocument.CreateElement("ListID");
        string ListIDValue = _listID.ToXmlString();
        if (ListIDValue != null)
        {
          ListIDElement.InnerText = ListIDValue;
        }
        parent.AppendChild(ListIDElement);
      }
      // Follows the same pattern as ListID. An EditSequence read from XML is written back as its
      // ToXmlString text.
      if (_editSequence != null && _editSequence.IsSet())
      {
        XmlElement EditSequenceElement = parent.OwnerDocument.CreateElement("EditSequence");
        string EditSequenceValue = _editSequence.ToXmlString();
        if (EditSequenceValue != null)
        {
          EditSequenceElement.InnerText = EditSequenceValue;
        }
        parent.AppendChild(EditSequenceElement);
      }
      // The remaining scalars repeat that pattern. For example, a Name set to "Tax" with the other
      // fields unset writes only a Name element among the scalars.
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

      // Each reference is serialized into a detached element and attached only when it wrote
      // children, so an empty reference adds no tag.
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
        // Writes one IncludeRetElement per entry, in list order. For example, two entries give two
        // elements.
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
    internal static SalesTaxCodeMod FromXml(XmlNode node)
    {
      SalesTaxCodeMod newSalesTaxCodeMod = new SalesTaxCodeMod(false);

      // Each scalar is created with init false and filled from the element text. An absent element
      // leaves the field null.
      XmlElement ListIDElement = node["ListID"];
      if (ListIDElement != null)
      {
        newSalesTaxCodeMod._listID = new QBIDType(false);
        newSalesTaxCodeMod._listID.SetAsString(ListIDElement.InnerText);
      }

      // An element that is present but empty still creates the field, with an empty string passed
      // to SetAsString.
      XmlElement EditSequenceElement = node["EditSequence"];
      if (EditSequenceElement != null)
      {
        newSalesTaxCodeMod._editSequence = new QBStringType(false);
        newSalesTaxCodeMod._editSequence.SetAsString(EditSequenceElement.InnerText);
      }

      XmlElement NameElement = node["Name"];
      if (NameElement != null)
      {
        newSalesTaxCodeMod._name = new QBStringType(false);
        newSalesTaxCodeMod._name.SetAsString(NameElement.InnerText);
      }

      XmlElement IsActiveElement = node["IsActive"];
      if (IsActiveElement != null)
      {
        newSalesTaxCodeMod._isActive = new QBBoolType(false);
        newSalesTaxCodeMod._isActive.SetAsString(IsActiveElement.InnerText);
      }

      XmlElement IsTaxableElement = node["IsTaxable"];
      if (IsTaxableElement != null)
      {
        newSalesTaxCodeMod._isTaxable = new QBBoolType(false);
        newSalesTaxCodeMod._isTaxable.SetAsString(IsTaxableElement.InnerText);
      }

      XmlElement DescElement = node["Desc"];
      if (DescElement != null)
      {
        newSalesTaxCodeMod._desc = new QBStringType(false);
        newSalesTaxCodeMod._desc.SetAsString(DescElement.InnerText);
      }

      // Reference elements are parsed by QBBaseRef.FromXml. If the element is missing, the field
      // stays null and ToXml skips it.
      XmlElement ItemPurchaseTaxRefElement = node["ItemPurchaseTaxRef"];
      if (ItemPurchaseTaxRefElement != null)
      {
        newSalesTaxCodeMod._itemPurchaseTaxRef = QBBaseRef.FromXml(ItemPurchaseTaxRefElement);
      }

      XmlElement ItemSalesTaxRefElement = node["ItemSalesTaxRef"];
      if (ItemSalesTaxRefElement != null)
      {
        newSalesTaxCodeMod._itemSalesTaxRef = QBBaseRef.FromXml(ItemSalesTaxRefElement);
      }

      // A bare name matches direct children only. With none found, the list stays null rather than
      // empty.
      XmlNodeList IncludeRetElementElementList = node.SelectNodes("IncludeRetElement");
      if (IncludeRetElementElementList != null && IncludeRetElementElementList.Count > 0)
      {
        newSalesTaxCodeMod._includeRetElementList = new BSTRList(false);
        foreach (XmlNode IncludeRetElementElement in IncludeRetElementElementList)
        {
          newSalesTaxCodeMod._includeRetElementList.Add(IncludeRetElementElement.InnerText);
        }
      }
      // The result holds only the parts the node contained, so passing it to ToXml writes just
      // those parts.
      return newSalesTaxCodeMod;
    }
  }
}
