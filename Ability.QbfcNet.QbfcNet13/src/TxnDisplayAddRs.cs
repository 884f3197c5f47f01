/*
 * Carries only the status attributes of a display-add response and has no element fields, so
 * FromXml reads four attributes and ToXml writes them back. The iterator members throw
 * NotImplementedException and Detail throws InvalidOperationException, so callers must not read
 * them on this response.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
  public class TxnDisplayAddRs : ITxnDisplayAddRs {
    string _requestID;
    int _statusCode;
    string _statusSeverity;
    string _statusMessage;

    ResponseType _type = new ResponseType(typeof(TxnDisplayAddRs));

    /// <summary>
    /// The init flag has no effect here; with no element fields there is nothing to prepare, and
    /// both values give the same empty instance.
    /// </summary>
    internal TxnDisplayAddRs(bool init) {
    }

    public IResponseType Type { get { return _type; } }
    public string iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
    public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
    public int retCount { get { throw new NotImplementedException("retCount is not supported for this response"); } }
    /// <summary>
    /// Unlike TxnDelRs, which returns its TxnDelType, this response has no detail object and
    /// throws.
    /// </summary>
    public IQBBase Detail { get { throw new InvalidOperationException("This response has no return detail"); } }

    [System.Xml.Serialization.XmlAttribute("requestID")]
    public string RequestID { get { return _requestID; } }
    
    [System.Xml.Serialization.XmlAttribute("statusCode")]
    public int StatusCode { get { return _statusCode; } }
    
    [System.Xml.Serialization.XmlAttribute("statusSeverity")]
    public string StatusSeverity { get { return _statusSeverity; } }
    
    [System.Xml.Serialization.XmlAttribute("statusMessage")]
    public string StatusMessage { get { return _statusMessage; } }
    
    /// <summary>
    /// A null string attribute is left out.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      if (this._requestID != null)
      {
        XmlAttribute att = parent.OwnerDocument.CreateAttribute("requestID");
        att.Value = this._requestID.ToString();
        parent.Attributes.Append(att);
      }
      {
        // statusCode has no null state, so it is always written, as "0" when it was never parsed.
        XmlAttribute att = parent.OwnerDocument.CreateAttribute("statusCode");
        att.Value = this._statusCode.ToString();
        parent.Attributes.Append(att);
      }
      if (this._statusSeverity != null)
      {
        XmlAttribute att = parent.OwnerDocument.CreateAttribute("statusSeverity");
        att.Value = this._statusSeverity.ToString();
        parent.Attributes.Append(att);
      }
      if (this._statusMessage != null)
      {
        XmlAttribute att = parent.OwnerDocument.CreateAttribute("statusMessage");
        att.Value = this._statusMessage.ToString();
        parent.Attributes.Append(att);
      }
    }

    internal static TxnDisplayAddRs FromXml(XmlNode node) {
      // An attribute missing from the node leaves its field at the default: null for strings,
      // which ToXml then omits, and 0 for statusCode.
      TxnDisplayAddRs obj = new TxnDisplayAddRs(false);
    {
    XmlNode att = node.Attributes["requestID"];
    if (att != null) {
      obj._requestID = att.Value;
    }
    int att_val;
    // A statusCode that is not a valid Int32, such as "12x" or a value above 2147483647, fails
    // TryParse and leaves the field at 0.
    if (node.Attributes["statusCode"] != null && Int32.TryParse((att = node.Attributes["statusCode"]).Value, out att_val)) {
      obj._statusCode = att_val;
    }
    att = node.Attributes["statusSeverity"];
    if (att != null) {
      obj._statusSeverity = att.Value;
    }
    att = node.Attributes["statusMessage"];
    if (att != null) {
      obj._statusMessage = att.Value;
    }
    }
      return obj;
    }

  }
}
