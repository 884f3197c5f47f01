/*
 * Holds the reply to a vendor-type add request and converts it to and from XML. The reply has
 * request and status attributes, the vendor-type record that was created, and an optional
 * error-recovery block. FromXml starts from the false-flag constructor, copies the string
 * attributes as they are, and parses the status code with int.TryParse. It builds each child
 * object only if that element is present. ToXml writes the attributes back onto the caller's node
 * and appends each child element only when the child produced content.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{


public class VendorTypeAddRs : IVendorTypeAddRs
{
  private string _requestID;
  private int _statusCode;
  private string _statusSeverity;
  private string _statusMessage;
  private VendorTypeRet _vendorTypeRet;
  private ErrorRecovery _errorRecovery;
  private ResponseType _type = new ResponseType(typeof(VendorTypeAddRs));

  /// <summary>
  /// When the flag is false, both children are left null; FromXml depends on this so that a missing
  /// element reads back as null.
  /// </summary>
  internal VendorTypeAddRs(bool init)
  {
    if (!init)
      return;
    _vendorTypeRet = new VendorTypeRet(true);
    _errorRecovery = new ErrorRecovery(true);
  }

  
  public IResponseType Type
  {
    get { return _type; }
  }

  /// <summary>
  /// There is no iterator or count data in this reply, so these getters throw
  /// NotImplementedException; do not call them through the shared interface for this type.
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
  /// Detail gives base-interface callers the created vendor-type record, which may be null after
  /// parsing.
  /// </summary>
  public IQBBase Detail {
    get { return VendorTypeRet; }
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

  [System.Xml.Serialization.XmlElement("VendorTypeRet")]
  public IVendorTypeRet VendorTypeRet
  {
    get { return _vendorTypeRet; }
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
      // The status code is always emitted, as "0" if it was never parsed.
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
    if (_vendorTypeRet != null)
    {
      var node = parent.OwnerDocument.CreateElement("VendorTypeRet");
      _vendorTypeRet.ToXml(node);
      // Because HasChildNodes ignores attributes, a record that writes nothing leaves no
      // VendorTypeRet element in the output.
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

  internal static VendorTypeAddRs FromXml(System.Xml.XmlNode node)
  {
    var obj = new VendorTypeAddRs(false);
    XmlAttribute attr;
    // Setup attributes
    attr = node.Attributes["requestID"];
    if (attr != null)
      obj._requestID = attr.Value;
    attr = node.Attributes["statusCode"];
    int statusCode;
    // A value that is not an integer, such as "x1", leaves _statusCode at 0 and raises no error.
    if (attr != null && int.TryParse(attr.Value, out statusCode ))
      obj._statusCode = statusCode;
    attr = node.Attributes["statusSeverity"];
    if (attr != null)
      obj._statusSeverity = attr.Value;
    attr = node.Attributes["statusMessage"];
    if (attr != null)
      obj._statusMessage = attr.Value;
    // Setup child nodes
    var vendorTypeRet = node["VendorTypeRet"];
    if (vendorTypeRet != null)
      obj._vendorTypeRet = Ability.QbfcNet.QbfcNet13.VendorTypeRet.FromXml(vendorTypeRet);
    var errorRecovery = node["ErrorRecovery"];
    if (errorRecovery != null)
      obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecovery);

    return obj;
  }
}

}
