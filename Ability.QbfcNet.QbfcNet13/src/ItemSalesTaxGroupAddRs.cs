/*
 * Holds the reply to an add sales tax group request: the request id and status attributes plus the
 * returned group record and error recovery record. The status fields get values only in FromXml.
 * ToXml writes the status fields back as attributes and the records as child elements. The
 * iterator members and retCount throw on every read, and Detail returns the group record for code
 * that works through IResponse.
 */
namespace Ability.QbfcNet.QbfcNet13
{
  using System;
  using System.Xml;

  public class ItemSalesTaxGroupAddRs : IItemSalesTaxGroupAddRs, IResponse
  {
    private string _requestID;
    /// <summary>
    /// Stays 0 when the attribute is absent or does not parse as an int.
    /// </summary>
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private ItemSalesTaxGroupRet _itemSalesTaxGroupRet;
    private ErrorRecovery _errorRecovery;
    private ResponseType _type = new ResponseType(typeof(ItemSalesTaxGroupAddRs));

    /// <summary>
    /// init true creates empty group and error recovery records, while the status fields keep their
    /// defaults of null and 0.
    /// </summary>
    internal ItemSalesTaxGroupAddRs(bool init)
    {
      if (init == false)
      {
        return;
      }

      this._itemSalesTaxGroupRet = new ItemSalesTaxGroupRet(true);
      this._errorRecovery = new ErrorRecovery(true);
    }

    public IResponseType Type
    {
      get { return this._type; }
    }

    public string iteratorID
    {
      // These three members throw NotImplementedException on every read, so callers must not use
      // them on this response.
      get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
    }

    public int iteratorRemainingCount
    {
      get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
    }

    public int retCount
    {
      get { throw new System.NotImplementedException("retCount is not supported for this response"); }
    }

    public IQBBase Detail
    {
      // Returns the same object as ItemSalesTaxGroupRet, which is null when FromXml saw no such
      // element.
      get { return this.ItemSalesTaxGroupRet; }
    }

    [System.Xml.Serialization.XmlAttribute("requestID")]
    public string RequestID
    {
      get { return this._requestID; }
    }

    [System.Xml.Serialization.XmlAttribute("statusCode")]
    public int StatusCode
    {
      get { return this._statusCode; }
    }

    [System.Xml.Serialization.XmlAttribute("statusSeverity")]
    public string StatusSeverity
    {
      get { return this._statusSeverity; }
    }

    [System.Xml.Serialization.XmlAttribute("statusMessage")]
    public string StatusMessage
    {
      get { return this._statusMessage; }
    }

    [System.Xml.Serialization.XmlElement("ItemSalesTaxGroupRet")]
    public IItemSalesTaxGroupRet ItemSalesTaxGroupRet
    {
      get { return this._itemSalesTaxGroupRet; }
    }

    [System.Xml.Serialization.XmlElement("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery
    {
      get { return this._errorRecovery; }
    }

    /// <summary>
    /// Each string attribute is written from the field's ToString and left out when the field is
    /// null.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent)
    {
      if (this._requestID != null)
      {
        System.Xml.XmlAttribute requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");

        requestIDAttribute.Value = this._requestID.ToString();

        parent.Attributes.Append(requestIDAttribute);
      }

      {
        // statusCode has no null check, so it is always written: "0" for an instance whose status
        // was never read.
        System.Xml.XmlAttribute statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");

        statusCodeAttribute.Value = this._statusCode.ToString();

        parent.Attributes.Append(statusCodeAttribute);
      }

      if (this._statusSeverity != null)
      {
        System.Xml.XmlAttribute statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");

        statusSeverityAttribute.Value = this._statusSeverity.ToString();

        parent.Attributes.Append(statusSeverityAttribute);
      }

      if (this._statusMessage != null)
      {
        System.Xml.XmlAttribute statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");

        statusMessageAttribute.Value = this._statusMessage.ToString();

        parent.Attributes.Append(statusMessageAttribute);
      }

      {
        // The group record is written into a detached element, which is attached only if the
        // record's ToXml added children.
        ItemSalesTaxGroupRet itemSalesTaxGroupRet = this._itemSalesTaxGroupRet;
        if (itemSalesTaxGroupRet != null)
        {
          System.Xml.XmlElement itemSalesTaxGroupRetElement = parent.OwnerDocument.CreateElement("ItemSalesTaxGroupRet");

          itemSalesTaxGroupRet.ToXml(itemSalesTaxGroupRetElement);

          if (itemSalesTaxGroupRetElement.HasChildNodes)
          {
            parent.AppendChild(itemSalesTaxGroupRetElement);
          }
        }
      }

      {
        ErrorRecovery errorRecovery2 = this._errorRecovery;
        if (errorRecovery2 != null)
        {
          System.Xml.XmlElement errorRecoveryElement = parent.OwnerDocument.CreateElement("ErrorRecovery");

          errorRecovery2.ToXml(errorRecoveryElement);

          if (errorRecoveryElement.HasChildNodes)
          {
            parent.AppendChild(errorRecoveryElement);
          }
        }
      }
    }

    /// <summary>
    /// Copies attribute values verbatim and parses child records through their own FromXml;
    /// anything absent stays null.
    /// </summary>
    internal static ItemSalesTaxGroupAddRs FromXml(System.Xml.XmlNode node)
    {
      ItemSalesTaxGroupAddRs obj = new ItemSalesTaxGroupAddRs(false);
      {
        System.Xml.XmlAttribute requestIDAttribute = node.Attributes["requestID"];
        if (requestIDAttribute != null)
        {
          obj._requestID = requestIDAttribute.Value;
        }
      }

      {
        System.Xml.XmlAttribute attribute = node.Attributes["statusCode"];
        int result;

        // "500" stores 500, while a missing, non-numeric or out-of-range value leaves 0 without
        // throwing.
        if (attribute != null && int.TryParse(attribute.Value, out result))
        {
          obj._statusCode = result;
        }
      }

      {
        System.Xml.XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
        if (statusSeverityAttribute != null)
        {
          obj._statusSeverity = statusSeverityAttribute.Value;
        }
      }

      {
        System.Xml.XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
        if (statusMessageAttribute != null)
        {
          obj._statusMessage = statusMessageAttribute.Value;
        }
      }

      {
        System.Xml.XmlNode itemSalesTaxGroupRetNode = node["ItemSalesTaxGroupRet"];
        if (itemSalesTaxGroupRetNode != null)
        {
          // Only the first ItemSalesTaxGroupRet child is read.
          obj._itemSalesTaxGroupRet = Ability.QbfcNet.QbfcNet13.ItemSalesTaxGroupRet.FromXml(itemSalesTaxGroupRetNode);
        }
      }

      {
        System.Xml.XmlNode errorRecoveryNode = node["ErrorRecovery"];
        if (errorRecoveryNode != null)
        {
          obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryNode);
        }
      }

      return obj;
    }
  }
}
