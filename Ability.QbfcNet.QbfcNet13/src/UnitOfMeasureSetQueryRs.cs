/*
 * Represents the reply to a unit of measure set query: status attributes, a retCount and any
 * number of UnitOfMeasureSetRet results, which can be converted to and from XML. ToXml writes
 * statusCode and retCount on every call and the string attributes only when non-null, then one
 * element per result in list order. FromXml parses the attributes one by one, leaving defaults for
 * anything missing or unparsable, and collects every UnitOfMeasureSetRet child into a list. That
 * list exists only if at least one was present.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  using Ability.QbfcNet.Base;
  using Ability.QbfcNet.Interfaces;

  public class UnitOfMeasureSetQueryRs : IUnitOfMeasureSetQueryRs, IResponse
  {
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    /// <summary>
    /// Unlike the other responses in this set, retCount here is backed by this field and is read
    /// from and written to XML.
    /// </summary>
    private int _retCount;
    private UnitOfMeasureSetRetList _unitOfMeasureSetRetList;
    private ResponseType _type = new ResponseType(typeof(UnitOfMeasureSetQueryRs));

    internal UnitOfMeasureSetQueryRs(bool init)
    {
      if (!init) return;
      // The result list is created empty only when init is true; otherwise it is null until
      // FromXml finds results.
      _unitOfMeasureSetRetList = new UnitOfMeasureSetRetList(true);
    }

    #region Properties

    public IResponseType Type => _type;


    /// <summary>
    /// Both iterator properties throw NotImplementedException on every read.
    /// </summary>
    public string iteratorID => throw new NotImplementedException("Iterators are not supported for this response");

    public int iteratorRemainingCount => throw new NotImplementedException("Iterators are not supported for this response");


    /// <summary>
    /// Detail aggregates
    /// </summary>
    public IQBBase Detail => UnitOfMeasureSetRetList;

    /// <summary>
    /// The ID of the request to the request message that is coming back as this response
    /// </summary>
    [XmlAttribute("requestID")]
    public string RequestID => _requestID;

    /// <summary>
    /// The status code of the processing, zero and positive values indicate successful processing, negative values are error codes and indicate failed processing
    /// </summary>
    [XmlAttribute("statusCode")]
    public int StatusCode => _statusCode;

    /// <summary>
    /// A string describing the severity of the error, values are "Info", "Warn", "Error", "Fatal"
    /// </summary>
    [XmlAttribute("statusSeverity")]
    public string StatusSeverity => _statusSeverity;

    /// <summary>
    /// A human readable message
    /// </summary>
    [XmlAttribute("statusMessage")]
    public string StatusMessage => _statusMessage;

    /// <summary>
    /// Number of found aggregates
    /// </summary>
    [XmlAttribute("retCount")]
    public int retCount => _retCount;


    [XmlElement("UnitOfMeasureSetRet")]
    public IUnitOfMeasureSetRetList UnitOfMeasureSetRetList => _unitOfMeasureSetRetList;

    #endregion

    #region Internal Functions
    internal void ToXml(XmlNode parent)
    {
      XmlAttribute requestID;
      XmlAttribute statusCode;
      XmlAttribute statusSeverity;
      XmlAttribute statusMessage;
      XmlAttribute retCount;

      // A null string attribute is left out.
      if (_requestID != null)
      {
        requestID = parent.OwnerDocument.CreateAttribute("requestID");
        requestID.Value = _requestID.ToString();
        parent.Attributes.Append(requestID);
      }

      statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
      statusCode.Value = _statusCode.ToString();
      parent.Attributes.Append(statusCode);

      if (_statusSeverity != null)
      {
        statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
        statusSeverity.Value = _statusSeverity.ToString();
        parent.Attributes.Append(statusSeverity);
      }

      if (_statusMessage != null)
      {
        statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
        statusMessage.Value = _statusMessage.ToString();
        parent.Attributes.Append(statusMessage);
      }

      // retCount is always emitted, so a reply with no results still serialises retCount="0".
      retCount = parent.OwnerDocument.CreateAttribute("retCount");
      retCount.Value = _retCount.ToString();
      parent.Attributes.Append(retCount);

      if (_unitOfMeasureSetRetList != null)
      {
        // Each result element is appended before the item fills it, so even an item that writes
        // nothing leaves an empty UnitOfMeasureSetRet element.
        foreach (UnitOfMeasureSetRet item in _unitOfMeasureSetRetList)
        {
          XmlElement unitOfMeasureSetRetNode = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRet");
          parent.AppendChild(unitOfMeasureSetRetNode);
          item.ToXml(unitOfMeasureSetRetNode);
        }
      }
    }

    internal static UnitOfMeasureSetQueryRs FromXml(XmlNode node)
    {
      UnitOfMeasureSetQueryRs item = new UnitOfMeasureSetQueryRs(false);
      XmlAttribute requestID;
      XmlAttribute statusSeverity;
      XmlAttribute statusMessage;

      if ((requestID = node.Attributes["requestID"]) != null)
      {
        item._requestID = requestID.Value;
      }

        XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
        XmlAttribute statusCode = statusCodeAttribute;
        if (statusCodeAttribute != null)
      {
        if (int.TryParse(statusCode.Value, out var __statusCode))
        {
          item._statusCode = __statusCode;
        }
      }

      if ((statusSeverity = node.Attributes["statusSeverity"]) != null)
      {
        item._statusSeverity = statusSeverity.Value;
      }

      if ((statusMessage = node.Attributes["statusMessage"]) != null)
      {
        item._statusMessage = statusMessage.Value;
      }

        XmlAttribute retCountAttribute = node.Attributes["retCount"];
        XmlAttribute retCount = retCountAttribute;
        if (retCountAttribute != null)
      {
        // An unparsable retCount keeps 0. The field is not compared with the number of result
        // elements actually parsed, so the two can differ.
        if (int.TryParse(retCount.Value, out var __retCount))
        {
          item._retCount = __retCount;
        }
      }


        // Every direct UnitOfMeasureSetRet child is matched; three children produce three list
        // entries in document order.
        XmlNodeList unitOfMeasureSetRetNodeList = node.SelectNodes("UnitOfMeasureSetRet");
        XmlNodeList unitOfMeasureSetRet = unitOfMeasureSetRetNodeList;
        if (unitOfMeasureSetRetNodeList != null)
      {
        // With zero matches the list stays null rather than empty, and Detail then returns null.
        if (unitOfMeasureSetRet.Count > 0)
        {
          item._unitOfMeasureSetRetList = new UnitOfMeasureSetRetList(false);
          foreach (XmlNode child in unitOfMeasureSetRet)
          {
            item._unitOfMeasureSetRetList.Add(UnitOfMeasureSetRet.FromXml(child));
          }
        }
      }

      return item;
    }


    #endregion
  }
}
