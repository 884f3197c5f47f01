/*
 * Carries the response to a sales tax item query: status and iterator attributes plus any number
 * of returned items, read from and written to XML. FromXml reads each attribute when it is present
 * and collects every ItemSalesTaxRet child into a list. ToXml writes the attributes and one
 * ItemSalesTaxRet element per list item back onto a given element. retCount and
 * iteratorRemainingCount are copied from the attributes as given, not counted from the list.
 */
using System;
using System.Linq;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ItemSalesTaxQueryRs : IItemSalesTaxQueryRs
  {
    private ResponseType _type = new ResponseType(typeof(ItemSalesTaxQueryRs));

    #region QBFC like properties

    private string _requestID;

    private int _statusCode;

    private string _statusSeverity;

    private string _statusMessage;

    /// <summary>
    /// _retCount comes only from the retCount attribute and is not updated when items are appended
    /// to the list, so the two can differ.
    /// </summary>
    private int _retCount;

    private int _iteratorRemainingCount;

    private string _iteratorID;
    #endregion

    private ItemSalesTaxRetList _itemSalesTaxRetList;
    /// <summary>
    /// init true gives an empty item list. With false the list stays null, so a parsed response
    /// with no items has a null list.
    /// </summary>
    internal ItemSalesTaxQueryRs(bool init)
    {
      if (!init) return;

      _itemSalesTaxRetList = new ItemSalesTaxRetList(true);
    }


    public IResponseType Type { get { return _type; } }
    #region canned properties

    /// <summary>
    /// Detail returns the item list, which is null for a parsed response with no ItemSalesTaxRet
    /// children.
    /// </summary>
    public IQBBase Detail { get { return ItemSalesTaxRetList; } }
    #endregion

    #region QBFC like properties

    [System.Xml.Serialization.XmlAttribute("requestID")]
    public string RequestID { get { return _requestID; } }

    [System.Xml.Serialization.XmlAttribute("statusCode")]
    public int StatusCode { get { return _statusCode; } }

    [System.Xml.Serialization.XmlAttribute("statusSeverity")]
    public string StatusSeverity { get { return _statusSeverity; } }

    [System.Xml.Serialization.XmlAttribute("statusMessage")]
    public string StatusMessage { get { return _statusMessage; } }

    [System.Xml.Serialization.XmlAttribute("retCount")]
    public int retCount { get { return _retCount; } }

    [System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
    public int iteratorRemainingCount { get { return _iteratorRemainingCount; } }

    [System.Xml.Serialization.XmlAttribute("iteratorID")]
    public string iteratorID { get { return _iteratorID; } }
    #endregion

    [System.Xml.Serialization.XmlElement("ItemSalesTaxRet")]
    public IItemSalesTaxRetList ItemSalesTaxRetList
    {
      get { return _itemSalesTaxRetList; }
    }




    #region implementaion methods

    /// <summary>
    /// A null string attribute is left out.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent)
    {
      if (_requestID != null)
      {
        var reqIdAttribute = parent.OwnerDocument.CreateAttribute("requestID");
        reqIdAttribute.Value = _requestID.ToString();
        parent.Attributes.Append(reqIdAttribute);
      }

      // statusCode, retCount and iteratorRemainingCount are always written and default to 0. Only
      // the string attributes are optional.
      var statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
      statusCodeAttribute.Value = _statusCode.ToString();
      parent.Attributes.Append(statusCodeAttribute);

      if (_statusSeverity != null)
      {
        var statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
        statusSeverityAttribute.Value = _statusSeverity.ToString();
        parent.Attributes.Append(statusSeverityAttribute);
      }

      if (_statusMessage != null)
      {
        var statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
        statusMessageAttribute.Value = _statusMessage.ToString();
        parent.Attributes.Append(statusMessageAttribute);
      }

      var retCountAttribute = parent.OwnerDocument.CreateAttribute("retCount");
      retCountAttribute.Value = _retCount.ToString();
      parent.Attributes.Append(retCountAttribute);

      var iteratorRemainingCountAttribute = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
      iteratorRemainingCountAttribute.Value = _iteratorRemainingCount.ToString();
      parent.Attributes.Append(iteratorRemainingCountAttribute);

      if (_iteratorID != null)
      {
        var iteratorIDAttribute = parent.OwnerDocument.CreateAttribute("iteratorID");
        iteratorIDAttribute.Value = _iteratorID.ToString();
        parent.Attributes.Append(iteratorIDAttribute);
      }

      // ObjectType
      ItemSalesTaxRetList children = _itemSalesTaxRetList;
      if (children != null)
      {
        // The foreach casts each item to ItemSalesTaxRet. Each item element is attached before
        // being filled, so an item with no set fields still yields an empty ItemSalesTaxRet
        // element.
        foreach (ItemSalesTaxRet item in children)
        {
          var childElement = parent.OwnerDocument.CreateElement("ItemSalesTaxRet");
          parent.AppendChild(childElement);
          item.ToXml(childElement);
        }
      }
    }

    internal static ItemSalesTaxQueryRs FromXml(System.Xml.XmlNode node)
    {
      var obj = new ItemSalesTaxQueryRs(false);
      System.Xml.XmlAttribute attrib;
      System.Xml.XmlNodeList children;

      // string
      if ((attrib = node.Attributes["requestID"]) != null)
      {
        obj._requestID = attrib.Value;
      }

      // int
      if ((attrib = node.Attributes["statusCode"]) != null && int.TryParse(attrib.Value, out int intType))
      {
        // intType is declared by the out variable in this test and stays in scope for the rest of
        // the method, where the later TryParse calls reuse it. A missing or non-numeric value
        // leaves the field at 0.
        obj._statusCode = intType;
      }

      // string
      if ((attrib = node.Attributes["statusSeverity"]) != null)
      {
        obj._statusSeverity = attrib.Value;
      }

      // string
      if ((attrib = node.Attributes["statusMessage"]) != null)
      {
        obj._statusMessage = attrib.Value;
      }

      // int
      if ((attrib = node.Attributes["retCount"]) != null && int.TryParse(attrib.Value, out intType))
      {
        obj._retCount = intType;
      }

      // int
      if ((attrib = node.Attributes["iteratorRemainingCount"]) != null && int.TryParse(attrib.Value, out intType))
      {
        // For example, iteratorRemainingCount="12" gives 12, while an empty attribute leaves 0.
        obj._iteratorRemainingCount = intType;
      }

      // string
      if ((attrib = node.Attributes["iteratorID"]) != null)
      {
        obj._iteratorID = attrib.Value;
      }

      // ObjectType
      if ((children = node.SelectNodes("ItemSalesTaxRet")) != null && children.Count > 0)
      {
        // Every ItemSalesTaxRet child is parsed in document order. For example, three children
        // give a three-item list, while none leaves the list null.
        obj._itemSalesTaxRetList = new ItemSalesTaxRetList(false);
        foreach (System.Xml.XmlNode childNode in children)
        {
          obj._itemSalesTaxRetList.Add(ItemSalesTaxRet.FromXml(childNode));
        }
      }
      return obj;
    }
    #endregion
  }
}
