/*
 * Holds the fields of a request that modifies a sales tax item, and turns them into XML elements
 * or reads them back. Each field is a wrapper object. ToXml writes a field only when its wrapper
 * holds a value, and FromXml fills a field only when the matching child element exists. The bool
 * constructor either creates every wrapper up front, so callers can set values through the
 * read-only interface properties, or leaves them all null for FromXml to fill. Both methods use
 * the same element names.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ItemSalesTaxMod : IItemSalesTaxMod
  {
    /// <summary>
    /// _type wraps the runtime type of this class and is returned by Type. It is set on every
    /// instance, including those built by FromXml.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(ItemSalesTaxMod));


    private QBIDType _listID;
    private QBStringType _editSequence;
    private QBStringType _name;
    private BarCode _barCode;
    private QBBoolType _isActive;
    private QBBaseRef _classRef;
    private QBStringType _itemDesc;
    private QBPercentType _taxRate;
    private QBBaseRef _taxVendorRef;
    private QBBaseRef _salesTaxReturnLineRef;
    private BSTRList _includeRetElementList;

    /// <summary>
    /// With init true, every field gets a fresh empty wrapper, so the properties never return null
    /// and callers can set values through them. With false, all fields stay null, and FromXml
    /// relies on that so only elements found in the node get objects.
    /// </summary>
    internal ItemSalesTaxMod(bool init)
    {
      if (!init) return;

      _listID = new QBIDType(true);
      _editSequence = new QBStringType(true);
      _name = new QBStringType(true);
      _barCode = new BarCode(true);
      _isActive = new QBBoolType(true);
      _classRef = new QBBaseRef(true);
      _itemDesc = new QBStringType(true);
      _taxRate = new QBPercentType(true);
      _taxVendorRef = new QBBaseRef(true);
      _salesTaxReturnLineRef = new QBBaseRef(true);
      _includeRetElementList = new BSTRList(true);
    }


    public IObjectType Type { get { return _type; } }


    /// <summary>
    /// The getters return the wrapper objects themselves, so setting a value through them changes
    /// what ToXml writes. On an instance built by FromXml they return null when the element was
    /// absent.
    /// </summary>
    [System.Xml.Serialization.XmlElement("ListID")]
    public IQBIDType ListID { get { return _listID; } }

    [System.Xml.Serialization.XmlElement("EditSequence")]
    public IQBStringType EditSequence { get { return _editSequence; } }

    [System.Xml.Serialization.XmlElement("Name")]
    public IQBStringType Name { get { return _name; } }

    [System.Xml.Serialization.XmlElement("BarCode")]
    public IBarCode BarCode { get { return _barCode; } }

    [System.Xml.Serialization.XmlElement("IsActive")]
    public IQBBoolType IsActive { get { return _isActive; } }

    [System.Xml.Serialization.XmlElement("ClassRef")]
    public IQBBaseRef ClassRef { get { return _classRef; } }

    [System.Xml.Serialization.XmlElement("ItemDesc")]
    public IQBStringType ItemDesc { get { return _itemDesc; } }

    [System.Xml.Serialization.XmlElement("TaxRate")]
    public IQBPercentType TaxRate { get { return _taxRate; } }

    [System.Xml.Serialization.XmlElement("TaxVendorRef")]
    public IQBBaseRef TaxVendorRef { get { return _taxVendorRef; } }

    [System.Xml.Serialization.XmlElement("SalesTaxReturnLineRef")]
    public IQBBaseRef SalesTaxReturnLineRef { get { return _salesTaxReturnLineRef; } }

    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }






    #region implementaion methods

    /// <summary>
    /// Appends child elements to parent in the fixed order of the blocks below. Parent must belong
    /// to a document, because every element is created through parent.OwnerDocument.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent)
    {
      // QBIDType
      if (_listID != null && _listID.IsSet())
      {
        // A wrapper that exists but was never set is skipped, so a freshly initialized instance
        // writes no ListID. If ToXmlString returns null, the element is still appended, just
        // empty.
        var element = parent.OwnerDocument.CreateElement("ListID");
        string value = _listID.ToXmlString();
        if (value != null) element.InnerText = value;
        parent.AppendChild(element);
      }

      // QBStringType
      if (_editSequence != null && _editSequence.IsSet())
      {
        var element = parent.OwnerDocument.CreateElement("EditSequence");
        string value = _editSequence.ToXmlString();
        if (value != null) element.InnerText = value;
        parent.AppendChild(element);
      }

      // QBStringType
      if (_name != null && _name.IsSet())
      {
        var element = parent.OwnerDocument.CreateElement("Name");
        string value = _name.ToXmlString();
        if (value != null) element.InnerText = value;
        parent.AppendChild(element);
      }

      // ObjectType
      if (_barCode != null)
      {
        // Nested values are written into a detached element first, and it is attached only if
        // BarCode.ToXml added children. An initialized but empty bar code therefore leaves no
        // empty BarCode tag.
        var element = parent.OwnerDocument.CreateElement("BarCode");
        _barCode.ToXml(element);
        if (element.HasChildNodes) parent.AppendChild(element);
      }

      // QBBoolType
      if (_isActive != null && _isActive.IsSet())
      {
        var element = parent.OwnerDocument.CreateElement("IsActive");
        string value = _isActive.ToXmlString();
        if (value != null) element.InnerText = value;
        parent.AppendChild(element);
      }

      // ObjectType
      if (_classRef != null)
      {
        // Uses the same build-then-attach pattern as BarCode: a reference with nothing set
        // produces no ClassRef element.
        var element = parent.OwnerDocument.CreateElement("ClassRef");
        _classRef.ToXml(element);
        if (element.HasChildNodes) parent.AppendChild(element);
      }

      // QBStringType
      if (_itemDesc != null && _itemDesc.IsSet())
      {
        var element = parent.OwnerDocument.CreateElement("ItemDesc");
        string value = _itemDesc.ToXmlString();
        if (value != null) element.InnerText = value;
        parent.AppendChild(element);
      }

      // QBPercentType
      if (_taxRate != null && _taxRate.IsSet())
      {
        // TaxRate follows the scalar pattern: it is written only when the wrapper exists and IsSet
        // is true.
        var element = parent.OwnerDocument.CreateElement("TaxRate");
        string value = _taxRate.ToXmlString();
        if (value != null) element.InnerText = value;
        parent.AppendChild(element);
      }

      // ObjectType
      if (_taxVendorRef != null)
      {
        var element = parent.OwnerDocument.CreateElement("TaxVendorRef");
        _taxVendorRef.ToXml(element);
        if (element.HasChildNodes) parent.AppendChild(element);
      }

      // ObjectType
      if (_salesTaxReturnLineRef != null)
      {
        var element = parent.OwnerDocument.CreateElement("SalesTaxReturnLineRef");
        _salesTaxReturnLineRef.ToXml(element);
        if (element.HasChildNodes) parent.AppendChild(element);
      }
      if (_includeRetElementList != null)
      {
        foreach (string value in _includeRetElementList)
        {
          var element = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.ParentNode.AppendChild(element);    
          element.AppendChild(parent.OwnerDocument.CreateTextNode(value.ToString()));
        }
      }
    }

    /// <summary>
    /// Builds an instance from a parsed node; fields whose element is absent stay null, and ToXml
    /// skips them.
    /// </summary>
    internal static ItemSalesTaxMod FromXml(System.Xml.XmlNode node)
    {
      // Starts from the uninitialized constructor, so every field stays null until a matching
      // element is found.
      var obj = new ItemSalesTaxMod(false);
      System.Xml.XmlElement child;
      System.Xml.XmlNodeList children;

      // QBIDType
      if ((child = node["ListID"]) != null)
      {
        // node[name] returns only the first child element with that name, so a repeated ListID
        // keeps its first value and the rest are ignored.
        obj._listID = new QBIDType(false);
        obj._listID.SetAsString(child.InnerText);
      }

      // QBStringType
      if ((child = node["EditSequence"]) != null)
      {
        obj._editSequence = new QBStringType(false);
        obj._editSequence.SetAsString(child.InnerText);
      }

      // QBStringType
      if ((child = node["Name"]) != null)
      {
        obj._name = new QBStringType(false);
        obj._name.SetAsString(child.InnerText);
      }

      // ObjectType
      if ((child = node["BarCode"]) != null)
      {
        // Nested types parse their own child element through their static FromXml. A ClassRef or
        // bar code that is absent stays null.
        obj._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(child);
      }

      // QBBoolType
      if ((child = node["IsActive"]) != null)
      {
        obj._isActive = new QBBoolType(false);
        obj._isActive.SetAsString(child.InnerText);
      }

      // ObjectType
      if ((child = node["ClassRef"]) != null)
      {
        obj._classRef = QBBaseRef.FromXml(child);
      }

      // QBStringType
      if ((child = node["ItemDesc"]) != null)
      {
        obj._itemDesc = new QBStringType(false);
        obj._itemDesc.SetAsString(child.InnerText);
      }

      // QBPercentType
      if ((child = node["TaxRate"]) != null)
      {
        obj._taxRate = new QBPercentType(false);
        obj._taxRate.SetAsString(child.InnerText);
      }

      // ObjectType
      if ((child = node["TaxVendorRef"]) != null)
      {
        obj._taxVendorRef = QBBaseRef.FromXml(child);
      }

      // ObjectType
      if ((child = node["SalesTaxReturnLineRef"]) != null)
      {
        obj._salesTaxReturnLineRef = QBBaseRef.FromXml(child);
      }
      // IncludeRetElement may repeat, so all matching children are gathered with SelectNodes, and
      // the list stays null rather than empty when there are none. For example, two
      // IncludeRetElement children with the texts Name and ListID give a two-item list in document
      // order.
      if ((children = node.SelectNodes("IncludeRetElement")) != null && children.Count > 0)
      {
        obj._includeRetElementList = new BSTRList(false);
        foreach (System.Xml.XmlNode childNode in children)
        {
          obj._includeRetElementList.Add(childNode.InnerText);
        }
      }

      return obj;
    }
    #endregion
  }
}
