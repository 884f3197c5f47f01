/*
 * Holds the reply to an add sales tax item request: the status attributes plus the returned sales
 * tax item and error recovery records. FromXml reads these from a response node and ToXml writes
 * them back. The status fields have no setters and get values only in FromXml, while the init
 * constructor only prepares the two record objects. The iterator and count members throw when
 * read, and Detail exposes the returned item through the common IResponse shape.
 */
namespace Ability.QbfcNet.QbfcNet13
{
  using System;
  using System.Xml;

  public class ItemSalesTaxAddRs : IItemSalesTaxAddRs, IResponse
  {
    private string _requestID;
    /// <summary>
    /// Defaults to 0, which is also what remains when the statusCode attribute is missing or not an
    /// integer.
    /// </summary>
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private ItemSalesTaxRet _itemSalesTaxRet;
    private ErrorRecovery _errorRecovery;
    private ResponseType _type = new ResponseType(typeof(ItemSalesTaxAddRs));

    /// <summary>
    /// init true creates the two record objects but leaves every status field at its default: null
    /// strings and a status code of 0.
    /// </summary>
    internal ItemSalesTaxAddRs(bool init)
    {
      if (init == false)
      {
        return;
      }

      this._itemSalesTaxRet = new ItemSalesTaxRet(true);
      this._errorRecovery = new ErrorRecovery(true);
    }

    public IResponseType Type
    {
      get { return this._type; }
    }

    public string iteratorID
    {
      // Throws on every read, so generic code working over IResponse must not touch these members
      // for this response type.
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
      // Goes through the interface-typed property and returns the same object, which is null when
      // FromXml found no ItemSalesTaxRet element.
      get { return this.ItemSalesTaxRet; }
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

    [System.Xml.Serialization.XmlElement("ItemSalesTaxRet")]
    public IItemSalesTaxRet ItemSalesTaxRet
    {
      get { return this._itemSalesTaxRet; }
    }

    [System.Xml.Serialization.XmlElement("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery
    {
      get { return this._errorRecovery; }
    }

    /// <summary>
    /// The four status values are written as attributes and the returned records as child elements.
    /// Each attribute value is produced by calling ToString on the field; a null string attribute
    /// is left out.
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
        // statusCode is written without any check, so an instance whose status was never read
        // still produces statusCode="0".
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
        // The returned record is attached only if its own ToXml added children, so an empty record
        // leaves no element.
        ItemSalesTaxRet itemSalesTaxRet = this._itemSalesTaxRet;
        if (itemSalesTaxRet != null)
        {
          System.Xml.XmlElement itemSalesTaxRetElement = parent.OwnerDocument.CreateElement("ItemSalesTaxRet");

          itemSalesTaxRet.ToXml(itemSalesTaxRetElement);

          if (itemSalesTaxRetElement.HasChildNodes)
          {
            parent.AppendChild(itemSalesTaxRetElement);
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
    /// Starts from an instance whose records are null and copies each attribute value exactly as it
    /// appears; a missing attribute leaves its field null.
    /// </summary>
    internal static ItemSalesTaxAddRs FromXml(System.Xml.XmlNode node)
    {
      ItemSalesTaxAddRs obj = new ItemSalesTaxAddRs(false);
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

        // TryParse keeps bad input from throwing. "3100" gives 3100, while "abc" or an
        // out-of-range number leaves 0.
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
        System.Xml.XmlNode itemSalesTaxRetNode = node["ItemSalesTaxRet"];
        if (itemSalesTaxRetNode != null)
        {
          // The child element is parsed by the record type's own FromXml, and only the first
          // ItemSalesTaxRet child is read.
          obj._itemSalesTaxRet = Ability.QbfcNet.QbfcNet13.ItemSalesTaxRet.FromXml(itemSalesTaxRetNode);
        }
      }

      {
        System.Xml.XmlNode errorRecoveryNode = node["ErrorRecovery"];
        if (errorRecoveryNode != null)
        {
          // Without an ErrorRecovery child this stays null, and ToXml then writes no such element.
          obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryNode);
        }
      }

      return obj;
    }
  }
}
