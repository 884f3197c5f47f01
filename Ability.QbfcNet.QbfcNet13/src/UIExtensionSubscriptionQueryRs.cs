/*
 * Represents the reply to a UI extension subscription query as a status header plus at most one
 * UIExtensionSubscriptionRet, and maps it between objects and XML. The status fields travel as
 * attributes of the node the caller supplies and the result travels as a child element. FromXml
 * starts from an instance whose fields are all null or zero and sets only what it finds, and ToXml
 * writes back only what is non-null. This means a parse followed by a write keeps absent
 * attributes absent, except for statusCode, which is always written.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  using Ability.QbfcNet.Base;
  using Ability.QbfcNet.Interfaces;

  public class UIExtensionSubscriptionQueryRs : IUIExtensionSubscriptionQueryRs, IResponse
  {
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private UIExtensionSubscriptionRet _uiextensionSubscriptionRet;
    private ResponseType _type = new ResponseType(typeof(UIExtensionSubscriptionQueryRs));

    /// <summary>
    /// init false is the path FromXml takes. The nested result is then created only if the node
    /// contains it, otherwise it remains null.
    /// </summary>
    internal UIExtensionSubscriptionQueryRs(bool init)
    {
      if (!init) return;
      _uiextensionSubscriptionRet = new UIExtensionSubscriptionRet(true);
    }

    #region Properties

    public IResponseType Type => _type;

    /// <summary>
    /// This property and the next two throw NotImplementedException on every read, because this
    /// response carries a single result and no iterator data.
    /// </summary>
    public string iteratorID => throw new NotImplementedException("Iterators are not supported for this response");

    public int iteratorRemainingCount => throw new NotImplementedException("Iterators are not supported for this response");

    public int retCount => throw new NotImplementedException("retCount is not supported for this response");

    /// <summary>
    /// Detail aggregates
    /// </summary>
    public IQBBase Detail => UIExtensionSubscriptionRet;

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


    [XmlElement("UIExtensionSubscriptionRet")]
    public IUIExtensionSubscriptionRet UIExtensionSubscriptionRet => _uiextensionSubscriptionRet;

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

      // Unlike the string attributes, the int status code is emitted unconditionally, defaulting
      // to "0".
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


      // The nested ToXml fills a detached element, and the element is appended only when it ends
      // up with children. This avoids writing a bare UIExtensionSubscriptionRet tag.
      if (_uiextensionSubscriptionRet != null)
      {
        XmlElement uiextensionSubscriptionRetNode = parent.OwnerDocument.CreateElement("UIExtensionSubscriptionRet");
        _uiextensionSubscriptionRet.ToXml(uiextensionSubscriptionRetNode);
      if (uiextensionSubscriptionRetNode.HasChildNodes)
      {
        parent.AppendChild(uiextensionSubscriptionRetNode);
      }

      }
    }

    internal static UIExtensionSubscriptionQueryRs FromXml(XmlNode node)
    {
      // Attribute reads below are each independent; a missing one just leaves that field at its
      // default.
      UIExtensionSubscriptionQueryRs item = new UIExtensionSubscriptionQueryRs(false);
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
        // TryParse failure, for example on an empty value or "12x", keeps _statusCode at 0 without
        // raising an error.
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


        // Only the first matching child is parsed; if none exists the result stays null and Detail
        // returns null.
        XmlElement uIExtensionSubscriptionRetElement = node["UIExtensionSubscriptionRet"];
        XmlNode uIExtensionSubscriptionRetNode = uIExtensionSubscriptionRetElement;
        if (uIExtensionSubscriptionRetElement != null)
      {
        item._uiextensionSubscriptionRet = Zenlenix.QbfcNet.QbfcNet13.UIExtensionSubscriptionRet.FromXml(uIExtensionSubscriptionRetNode);
      }

      return item;
    }


    #endregion
  }
}
