/*
 * Holds a host query response, made of a request ID, status attributes and one HostRet, and
 * converts it to and from XML. FromXml starts from an instance with all fields at their defaults,
 * copies the attributes present on node, and parses a HostRet child when there is one. ToXml
 * reverses this, writing the attributes onto parent and the HostRet inside a wrapper element.
 */
namespace Ability.QbfcNet.QbfcNet13 {
  using System;
  using System.Xml;
  using System.Xml.Serialization;

  public class HostQueryRs : IHostQueryRs, IResponse {
    private ResponseType _type = new ResponseType(typeof(HostQueryRs));
    private string _requestID;
    /// <summary>
    /// Stays 0 until FromXml reads a statusCode attribute that parses as an Int32; otherwise it
    /// keeps 0.
    /// </summary>
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private HostRet _hostRet;

    /// <summary>
    /// init true gives an empty HostRet, so HostRet and Detail are usable at once; FromXml uses
    /// init false and leaves HostRet null when the response has no HostRet element.
    /// </summary>
    internal HostQueryRs(bool init)  {
      if (!init) { return; }
      _hostRet = new HostRet(true);
    }

    public IResponseType Type { get { return _type; } }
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
    /// Same object as HostRet, exposed through the IQBBase type.
    /// </summary>
    public IQBBase Detail { get { return this.HostRet; } }
    [XmlAttribute("requestID")]
    public string RequestID { get { return _requestID; } }
    [XmlAttribute("statusCode")]
    public int StatusCode { get { return _statusCode; } }
    [XmlAttribute("statusSeverity")]
    public string StatusSeverity { get { return _statusSeverity; } }
    [XmlAttribute("statusMessage")]
    public string StatusMessage { get { return _statusMessage; } }
    [XmlElement("HostRet")]
    public IHostRet HostRet { get { return _hostRet; } }

    /// <summary>
    /// Each string status field is written only when set, so a field left null, because it
    /// was never set or its attribute was missing during FromXml, is omitted. The attributes go on
    /// parent itself.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      if (_requestID != null) {
        XmlAttribute attr = parent.OwnerDocument.CreateAttribute("requestID");
        attr.Value = _requestID.ToString();
        parent.Attributes.Append(attr);
      }

      {
        // Written unconditionally, unlike the string attributes, so a missing or unparsable code
        // round-trips as "0".
        XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusCode");
        attr.Value = _statusCode.ToString();
        parent.Attributes.Append(attr);
      }

      if (_statusSeverity != null) {
        XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusSeverity");
        attr.Value = _statusSeverity.ToString();
        parent.Attributes.Append(attr);
      }

      if (_statusMessage != null) {
        XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusMessage");
        attr.Value = _statusMessage.ToString();
        parent.Attributes.Append(attr);
      }

      {
        HostRet value = _hostRet;
        if (value != null) {
          // The wrapper is kept only if HostRet wrote child nodes into it.
          XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("HostRet");
          value.ToXml(element);
          if (element.HasChildNodes) {
            parent.AppendChild(element);
          }
        }
      }
    }

    internal static HostQueryRs FromXml(XmlNode node) {
      HostQueryRs instance = new HostQueryRs(false);
      {
        XmlAttribute attr;
        if ((attr = node.Attributes["requestID"]) != null) {
          instance._requestID = attr.Value;
        }
      }

      {
        XmlAttribute attr;
        int parsedInt;
        // Both conditions must hold: a missing attribute short-circuits before TryParse runs, and
        // text such as "12a" or a value past Int32.MaxValue fails TryParse; either way the field
        // stays 0.
        if ((attr = node.Attributes["statusCode"]) != null && Int32.TryParse(attr.Value, out parsedInt)) {
          instance._statusCode = parsedInt;
        }
      }

      {
        XmlAttribute attr;
        if ((attr = node.Attributes["statusSeverity"]) != null) {
          instance._statusSeverity = attr.Value;
        }
      }

      {
        XmlAttribute attr;
        if ((attr = node.Attributes["statusMessage"]) != null) {
          instance._statusMessage = attr.Value;
        }
      }

      {
        XmlElement child = node["HostRet"];
        if (child != null) {
          instance._hostRet = Ability.QbfcNet.QbfcNet13.HostRet.FromXml(child);
        }
      }

      return instance;
    }

  }

}
