/*
 * Carries the response to a sales tax item modify request: the status attributes plus the returned
 * item and error recovery data, read from and written to XML. FromXml reads the four status
 * attributes and the two child elements, and ToXml writes them back onto a given element. Within
 * this class the status fields are assigned only by FromXml, because their properties are
 * read-only and the constructor leaves them alone.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ItemSalesTaxModRs : IItemSalesTaxModRs
  {

    private ResponseType _type = new ResponseType(typeof(ItemSalesTaxModRs));
    #region QBFC like properties

    private string _requestID;

    private int _statusCode;

    private string _statusSeverity;

    private string _statusMessage;
    #endregion

    private ItemSalesTaxRet _itemSalesTaxRet;
    private ErrorRecovery _errorRecovery;

    /// <summary>
    /// init true gives empty ItemSalesTaxRet and ErrorRecovery objects, and false leaves them null
    /// for FromXml. Either way the status strings start null and statusCode starts at 0.
    /// </summary>
    internal ItemSalesTaxModRs(bool init)
    {
      if (!init) return;

      _itemSalesTaxRet = new ItemSalesTaxRet(true);
      _errorRecovery = new ErrorRecovery(true);
    }


    public IResponseType Type { get { return _type; } }
    #region canned properties

    public string iteratorID
    {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }

    public int iteratorRemainingCount
    {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }

    public int retCount
    {
      get { throw new NotImplementedException("retCount is not supported for this response"); }
    }

    /// <summary>
    /// Detail exposes the single returned item through the common IQBBase shape. It is null for a
    /// parsed response that had no ItemSalesTaxRet element.
    /// </summary>
    public IQBBase Detail { get { return ItemSalesTaxRet; } }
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
    #endregion

    [System.Xml.Serialization.XmlElement("ItemSalesTaxRet")]
    public IItemSalesTaxRet ItemSalesTaxRet
    {
      get { return _itemSalesTaxRet; }
    }

    [System.Xml.Serialization.XmlElement("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }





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

      // statusCode is written unconditionally, so a response that was never parsed still carries
      // statusCode 0.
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

      // ObjectType
      ItemSalesTaxRet child1 = _itemSalesTaxRet;
      if (child1 != null)
      {
        var element = parent.OwnerDocument.CreateElement("ItemSalesTaxRet");
        child1.ToXml(element);
        if (element.HasChildNodes) parent.AppendChild(element);
      }

      // ObjectType
      ErrorRecovery child2 = _errorRecovery;
      if (child2 != null)
      {
        var element = parent.OwnerDocument.CreateElement("ErrorRecovery");
        child2.ToXml(element);
        if (element.HasChildNodes) parent.AppendChild(element);
      }
    }

    internal static ItemSalesTaxModRs FromXml(System.Xml.XmlNode node)
    {
      var obj = new ItemSalesTaxModRs(false);
      System.Xml.XmlAttribute attrib;
      System.Xml.XmlElement child;
      // string
      if ((attrib = node.Attributes["requestID"]) != null)
      {
        obj._requestID = attrib.Value;
      }

      // int
      if ((attrib = node.Attributes["statusCode"]) != null && int.TryParse(attrib.Value, out int intType))
      {
        // A missing or non-numeric statusCode leaves the field at 0. For example, statusCode="abc"
        // reads as 0.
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

      // ObjectType
      if ((child = node["ItemSalesTaxRet"]) != null)
      {
        // Only the first ItemSalesTaxRet child is read, because node[...] returns the first match.
        obj._itemSalesTaxRet = Ability.QbfcNet.QbfcNet13.ItemSalesTaxRet.FromXml(child);
      }


      // ObjectType
      if ((child = node["ErrorRecovery"]) != null)
      {
        obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(child);
      }
      return obj;
    }
    #endregion
  }
}
