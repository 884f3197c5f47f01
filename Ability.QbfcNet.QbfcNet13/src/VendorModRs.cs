/*
 * Holds the reply to a vendor-modify request and converts it to and from XML. The reply has a
 * request ID, a status code, a severity and a message, plus an optional vendor record and an
 * optional error-recovery block. FromXml starts from an object built with the false flag, so every
 * field is null or zero until the node supplies it. ToXml writes the same names back as attributes
 * and child elements onto a node the caller supplies. The public properties only read the private
 * fields, and only FromXml fills those fields after construction.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{


public class VendorModRs : IVendorModRs
{
  private string _requestID;
  private int _statusCode;
  private string _statusSeverity;
  private string _statusMessage;
  private VendorRet _vendorRet;
  private ErrorRecovery _errorRecovery;
  /// <summary>
  /// Each instance gets its own response descriptor, built from this class, which the Type property
  /// returns.
  /// </summary>
  private ResponseType _type = new ResponseType(typeof(VendorModRs));

  /// <summary>
  /// When init is false, both child objects stay null, so a reply parsed without a VendorRet or
  /// ErrorRecovery element keeps that field null instead of an empty object.
  /// </summary>
  internal VendorModRs(bool init)
  {
    if (!init)
      return;
    _vendorRet = new VendorRet(true);
    _errorRecovery = new ErrorRecovery(true);
  }

  
  public IResponseType Type
  {
    get { return _type; }
  }

  /// <summary>
  /// This reply reads no iterator or count attributes, so these three getters throw
  /// NotImplementedException; code that goes through the shared response interface must not call
  /// them for this type.
  /// </summary>
  public string iteratorID {
    get { throw new NotImplementedException("Iterators are not supported for this response"); }
  }

  public int iteratorRemainingCount {
    get { throw new NotImplementedException("Iterators are not supported for this response"); }
  }

  public int retCount {
    get { throw new NotImplementedException("retCount is not supported for this response"); }
  }

  /// <summary>
  /// Through the base interface, Detail returns the vendor record, which is null when FromXml found
  /// no VendorRet element.
  /// </summary>
  public IQBBase Detail {
    get { return VendorRet; }
  }

  [System.Xml.Serialization.XmlAttribute("requestID")]
  public string RequestID
  {
    get { return _requestID; }
  }

  [System.Xml.Serialization.XmlAttribute("statusCode")]
  public int StatusCode
  {
    get { return _statusCode; }
  }

  [System.Xml.Serialization.XmlAttribute("statusSeverity")]
  public string StatusSeverity
  {
    get { return _statusSeverity; }
  }

  [System.Xml.Serialization.XmlAttribute("statusMessage")]
  public string StatusMessage
  {
    get { return _statusMessage; }
  }

  [System.Xml.Serialization.XmlElement("VendorRet")]
  public IVendorRet VendorRet
  {
    get { return _vendorRet; }
  }

  [System.Xml.Serialization.XmlElement("ErrorRecovery")]
  public IErrorRecovery ErrorRecovery
  {
    get { return _errorRecovery; }
  }


  /// <summary>
  /// A null string attribute is left out.
  /// </summary>
  internal void ToXml(System.Xml.XmlNode parent)
  {
    // Append attributes
    if (_requestID != null)
    {
      var attr = parent.OwnerDocument.CreateAttribute("requestID");
      attr.Value = _requestID.ToString();
      parent.Attributes.Append(attr);
    }
    {
      // statusCode is an int, so it is written even when nothing set it; an object with no parsed
      // code emits statusCode="0".
      var attr = parent.OwnerDocument.CreateAttribute("statusCode");
      attr.Value = _statusCode.ToString();
      parent.Attributes.Append(attr);
    }
    if (_statusSeverity != null)
    {
      var attr = parent.OwnerDocument.CreateAttribute("statusSeverity");
      attr.Value = _statusSeverity.ToString();
      parent.Attributes.Append(attr);
    }
    if (_statusMessage != null)
    {
      var attr = parent.OwnerDocument.CreateAttribute("statusMessage");
      attr.Value = _statusMessage.ToString();
      parent.Attributes.Append(attr);
    }
    // Append child elements
    if (_vendorRet != null)
    {
      var node = parent.OwnerDocument.CreateElement("VendorRet");
      _vendorRet.ToXml(node);
      // The element is attached only if the record wrote at least one child node; attributes do
      // not count as child nodes, so a record with no content leaves no VendorRet element.
      if (node.HasChildNodes)
        parent.AppendChild(node);
    }
    if (_errorRecovery != null)
    {
      var node = parent.OwnerDocument.CreateElement("ErrorRecovery");
      _errorRecovery.ToXml(node);
      if (node.HasChildNodes)
        parent.AppendChild(node);
    }
  }

  internal static VendorModRs FromXml(System.Xml.XmlNode node)
  {
    var obj = new VendorModRs(false);
    XmlAttribute attr;
    // Setup attributes
    attr = node.Attributes["requestID"];
    if (attr != null)
      obj._requestID = attr.Value;
    attr = node.Attributes["statusCode"];
    int statusCode;
    // A missing or non-numeric value such as "abc" leaves the code at 0, and "500" is stored as
    // 500, so a bad value cannot be told apart from a real code of zero.
    if (attr != null && int.TryParse(attr.Value, out statusCode ))
      obj._statusCode = statusCode;
    attr = node.Attributes["statusSeverity"];
    if (attr != null)
      obj._statusSeverity = attr.Value;
    attr = node.Attributes["statusMessage"];
    if (attr != null)
      obj._statusMessage = attr.Value;
    // Setup child nodes
    var vendorRet = node["VendorRet"];
    if (vendorRet != null)
      obj._vendorRet = Ability.QbfcNet.QbfcNet13.VendorRet.FromXml(vendorRet);
    var errorRecovery = node["ErrorRecovery"];
    if (errorRecovery != null)
      obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecovery);

    return obj;
  }
}

}
