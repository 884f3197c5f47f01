/*
 * Holds the reply to adding a unit of measure set: the status attributes, the created
 * UnitOfMeasureSetRet and an ErrorRecovery block. ToXml writes the attributes onto the caller's
 * element and then the two child blocks, each only if it produced content. FromXml builds the
 * object from scratch with fields left null, then fills each part only when the node has it. The
 * status code is the one non-nullable attribute; it is always written and defaults to 0 when
 * missing or unparsable.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  using Ability.QbfcNet.Base;
  using Ability.QbfcNet.Interfaces;

  public class UnitOfMeasureSetAddRs : IUnitOfMeasureSetAddRs, IResponse
  {
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private UnitOfMeasureSetRet _unitOfMeasureSetRet;
    private ErrorRecovery _errorRecovery;
    private ResponseType _type = new ResponseType(typeof(UnitOfMeasureSetAddRs));

    /// <summary>
    /// Both child objects are created empty when init is true. With false they stay null until
    /// FromXml finds the matching elements.
    /// </summary>
    internal UnitOfMeasureSetAddRs(bool init)
    {
      if (!init) return;
      _unitOfMeasureSetRet = new UnitOfMeasureSetRet(true);
      _errorRecovery = new ErrorRecovery(true);
    }

    #region Properties

    public IResponseType Type => _type;

    /// <summary>
    /// Reading this or either of the next two properties always throws NotImplementedException.
    /// </summary>
    public string iteratorID => throw new NotImplementedException("Iterators are not supported for this response");

    public int iteratorRemainingCount => throw new NotImplementedException("Iterators are not supported for this response");

    public int retCount => throw new NotImplementedException("retCount is not supported for this response");

    /// <summary>
    /// Detail aggregates
    /// </summary>
    public IQBBase Detail => UnitOfMeasureSetRet;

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


    [XmlElement("UnitOfMeasureSetRet")]
    public IUnitOfMeasureSetRet UnitOfMeasureSetRet => _unitOfMeasureSetRet;

    [XmlElement("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery => _errorRecovery;


    #endregion

    #region Internal Functions
    internal void ToXml(XmlNode parent)
    {
      XmlAttribute requestID;
      XmlAttribute statusCode;
      XmlAttribute statusSeverity;
      XmlAttribute statusMessage;

      // A null string attribute is left out.
      if (_requestID != null)
      {
        requestID = parent.OwnerDocument.CreateAttribute("requestID");
        requestID.Value = _requestID.ToString();
        parent.Attributes.Append(requestID);
      }

      // Written even when never set, so a fresh instance serialises statusCode="0".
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


      // The result and ErrorRecovery blocks are each built detached and appended only if their own
      // ToXml added children. Either, both or neither may therefore appear, always with the result
      // first.
      if (_unitOfMeasureSetRet != null)
      {
        XmlElement unitOfMeasureSetRetNode = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRet");
        _unitOfMeasureSetRet.ToXml(unitOfMeasureSetRetNode);
      if (unitOfMeasureSetRetNode.HasChildNodes)
      {
        parent.AppendChild(unitOfMeasureSetRetNode);
      }

      }

      if (_errorRecovery != null)
      {
        XmlElement errorRecoveryNode = parent.OwnerDocument.CreateElement("ErrorRecovery");
        _errorRecovery.ToXml(errorRecoveryNode);
      if (errorRecoveryNode.HasChildNodes)
      {
        parent.AppendChild(errorRecoveryNode);
      }

      }
    }

    internal static UnitOfMeasureSetAddRs FromXml(XmlNode node)
    {
      // The instance starts with both child blocks null, so Detail and ErrorRecovery return null
      // unless the node supplies them.
      UnitOfMeasureSetAddRs item = new UnitOfMeasureSetAddRs(false);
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
        // An unparsable code such as "-" keeps the field at 0 instead of throwing.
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


        XmlElement unitOfMeasureSetRetElement = node["UnitOfMeasureSetRet"];
        XmlNode unitOfMeasureSetRetNode = unitOfMeasureSetRetElement;
        if (unitOfMeasureSetRetElement != null)
      {
        item._unitOfMeasureSetRet = Zenlenix.QbfcNet.QbfcNet13.UnitOfMeasureSetRet.FromXml(unitOfMeasureSetRetNode);
      }


        // ErrorRecovery is read independently of the result, so a reply may carry it with or
        // without a UnitOfMeasureSetRet.
        XmlElement errorRecoveryElement = node["ErrorRecovery"];
        XmlNode errorRecoveryNode = errorRecoveryElement;
        if (errorRecoveryElement != null)
      {
        item._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryNode);
      }

      return item;
    }


    #endregion
  }
}
