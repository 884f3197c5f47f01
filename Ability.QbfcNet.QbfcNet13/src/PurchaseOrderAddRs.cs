/*
 * Holds the response to a purchase order add: the status attributes of the response element plus
 * the returned purchase order and error recovery data, converted to and from XML. FromXml builds
 * it with every member null and fills in what it finds, while ToXml writes the status attributes
 * and then each nested object whose element comes out non-empty. The iterator and count members
 * throw, and Detail hands out the returned purchase order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
  public class PurchaseOrderAddRs: IPurchaseOrderAddRs, IResponse {
    private ResponseType _type = new ResponseType(typeof(PurchaseOrderAddRs));

    private String _requestID;
    /// <summary>
    /// Stays 0 when the attribute is missing or not an integer, and ToXml always writes it.
    /// </summary>
    private int _statusCode;
    private String _statusSeverity;
    private String _statusMessage;
    private PurchaseOrderRet _purchaseOrderRet;
    private ErrorRecovery _errorRecovery;

    /// <summary>
    /// init false, used by FromXml, leaves the nested objects null; init true creates empty ones,
    /// while the strings stay null and the status code stays 0 in both cases.
    /// </summary>
    internal PurchaseOrderAddRs(bool init)
    {
      if (!init)
        return;
      _purchaseOrderRet = new PurchaseOrderRet(true);
      _errorRecovery = new ErrorRecovery(true);

    }

    public IResponseType Type {
      get {return _type;}
    }

    /// <summary>
    /// Always throws NotImplementedException, as do iteratorRemainingCount and retCount, so callers
    /// must not read these through IResponse.
    /// </summary>
    public String iteratorID {
      get {throw new System.NotImplementedException("Iterators are not supported for this response");}
    }

    public int iteratorRemainingCount {
      get {throw new System.NotImplementedException("Iterators are not supported for this response");}
    }

    public int retCount {
      get {throw new System.NotImplementedException("retCount is not supported for this response");}
    }

    /// <summary>
    /// Null when FromXml found no PurchaseOrderRet element.
    /// </summary>
    public IQBBase Detail {
      get {return this.PurchaseOrderRet;}
    }

    [XmlAttributeAttribute("requestID")]
    public String RequestID {
      get {return _requestID;}
    }

    [XmlAttributeAttribute("statusCode")]
    public int StatusCode {
      get {return _statusCode;}
    }

    [XmlAttributeAttribute("statusSeverity")]
    public String StatusSeverity {
      get {return _statusSeverity;}
    }

    [XmlAttributeAttribute("statusMessage")]
    public String StatusMessage {
      get {return _statusMessage;}
    }

    [XmlElementAttribute("PurchaseOrderRet")]
    public IPurchaseOrderRet PurchaseOrderRet {
      get {return _purchaseOrderRet;}
    }

    [XmlElementAttribute("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery {
      get {return _errorRecovery;}
    }

    internal void ToXml(XmlNode parent)
    {
      if (_requestID != null) {
        XmlAttribute attribute0 = parent.OwnerDocument.CreateAttribute("requestID");
        // A null string attribute is left out.
        attribute0.Value = _requestID.ToString();
        parent.Attributes.Append(attribute0);
      }
      // Written unconditionally because an int has no null state, so a response parsed from
      // statusCode="abc" writes back statusCode="0".
      XmlAttribute attribute1 = parent.OwnerDocument.CreateAttribute("statusCode");
      attribute1.Value = _statusCode.ToString();
      parent.Attributes.Append(attribute1);
      if (_statusSeverity != null) {
        XmlAttribute attribute2 = parent.OwnerDocument.CreateAttribute("statusSeverity");
        attribute2.Value = _statusSeverity.ToString();
        parent.Attributes.Append(attribute2);
      }
      if (_statusMessage != null) {
        XmlAttribute attribute3 = parent.OwnerDocument.CreateAttribute("statusMessage");
        attribute3.Value = _statusMessage.ToString();
        parent.Attributes.Append(attribute3);
      }
      // Appended only if the returned order wrote child nodes into the new element.
      if (_purchaseOrderRet != null) {
        XmlElement child = parent.OwnerDocument.CreateElement("PurchaseOrderRet");
        _purchaseOrderRet.ToXml(child);
        if (child.HasChildNodes)
          parent.AppendChild(child);
      }
      if (_errorRecovery != null) {
        XmlElement child = parent.OwnerDocument.CreateElement("ErrorRecovery");
        _errorRecovery.ToXml(child);
        if (child.HasChildNodes)
          parent.AppendChild(child);
      }
    }

    internal static PurchaseOrderAddRs FromXml(XmlNode node)
    {
      PurchaseOrderAddRs ret = new PurchaseOrderAddRs(false);
      XmlAttribute attr;
      if (null != (attr=node.Attributes["requestID"])) {
        ret._requestID = attr.Value;
      }
      if (null != (attr=node.Attributes["statusCode"])) {
        int val1;
        // TryParse keeps the default 0 on failure instead of throwing.
        if (int.TryParse(attr.Value, out val1)) {
          ret._statusCode=val1;
        }
      }
      if (null != (attr=node.Attributes["statusSeverity"])) {
        ret._statusSeverity = attr.Value;
      }
      if (null != (attr=node.Attributes["statusMessage"])) {
        ret._statusMessage = attr.Value;
      }
      XmlNode node1;
        
      if (null != ((XmlElement)node)["PurchaseOrderRet"]) {
        node1=node["PurchaseOrderRet"];
        if (node1 != null)
          ret._purchaseOrderRet = Ability.QbfcNet.QbfcNet13.PurchaseOrderRet.FromXml(node1);
      }
        
      if (null != ((XmlElement)node)["ErrorRecovery"]) {
        node1=node["ErrorRecovery"];
        if (node1 != null)
          ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(node1);
      }
        
      return ret;
    }
  }
}
