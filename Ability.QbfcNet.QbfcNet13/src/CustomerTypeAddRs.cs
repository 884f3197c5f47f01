/*
 * Represents the reply to a customer type add request: status attributes, the returned customer
 * type record and error recovery data, with conversion to and from XML. FromXml reads attributes
 * and child elements from a response node, and ToXml writes the same shape back, emitting
 * attributes before child elements. The iterator and count members exist for the shared response
 * interface but throw, and Detail exposes the single returned record.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class CustomerTypeAddRs : ICustomerTypeAddRs {

    private string _requestID = null;
    private int _statusCode = 0;
    private string _statusSeverity = null;
    private string _statusMessage = null;
    private CustomerTypeRet _customerTypeRet = null;
    private ErrorRecovery _errorRecovery = null;
    private ResponseType _type = new ResponseType(typeof (CustomerTypeAddRs));
    /// <summary>
    /// The init constructor creates empty record and recovery objects; FromXml uses init false so
    /// those stay null unless their element is present.
    /// </summary>
    internal CustomerTypeAddRs(bool init) {
      if (!init)
        return;
      _customerTypeRet = new CustomerTypeRet(true);
      _errorRecovery = new ErrorRecovery(true);
    }

     ///<summary>
     /// CustomerType type metadata
    ///</summary> 
    public IResponseType Type
    {
      get { return _type; }
    }

    /// <summary>
    /// The iterator and retCount members throw NotImplementedException on every read, so callers
    /// must not probe them on this response.
    /// </summary>
    public string iteratorID
    {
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
    /// <summary>
    /// Detail returns the same object as CustomerTypeRet, which is null when the parsed response
    /// had no such element.
    /// </summary>
    public IQBBase Detail
    {
      get { return CustomerTypeRet; }
    }
    [System.Xml.Serialization.XmlAttribute("requestID")]
    public string RequestID { get { return _requestID; } }

    [System.Xml.Serialization.XmlAttribute("statusCode")]
    public int StatusCode { get { return _statusCode; } }

    [System.Xml.Serialization.XmlAttribute("statusSeverity")]
    public string StatusSeverity { get { return _statusSeverity; } }

    [System.Xml.Serialization.XmlAttribute("statusMessage")]
    public string StatusMessage { get { return _statusMessage; } }


    [System.Xml.Serialization.XmlElement("CustomerTypeRet")]
    public ICustomerTypeRet CustomerTypeRet { get { return _customerTypeRet; } }

    [System.Xml.Serialization.XmlElement("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }




    /// <summary>
    /// A null string attribute is left out.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent) {
      if (_requestID != null) {
        System.Xml.XmlAttribute attrib_requestID = parent.OwnerDocument.CreateAttribute("requestID");
        attrib_requestID.Value = _requestID.ToString();
        parent.Attributes.Append(attrib_requestID);
      }
      
      // statusCode is written unconditionally, unlike the string attributes, so a response that
      // was never given a code still serializes statusCode="0".
      System.Xml.XmlAttribute attrib_statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
      attrib_statusCode.Value = _statusCode.ToString();
      parent.Attributes.Append(attrib_statusCode);
      
      if (_statusSeverity != null) {
        System.Xml.XmlAttribute attrib_statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
        attrib_statusSeverity.Value = _statusSeverity.ToString();
        parent.Attributes.Append(attrib_statusSeverity);
      }
      
      if (_statusMessage != null) {
        System.Xml.XmlAttribute attrib_statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
        attrib_statusMessage.Value = _statusMessage.ToString();
        parent.Attributes.Append(attrib_statusMessage);
      }


      // Each child element is built detached and attached only if its ToXml added content, so an
      // empty record or recovery block is omitted.
      if (_customerTypeRet != null) {
        System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("CustomerTypeRet");
        _customerTypeRet.ToXml(child);
        if (child.HasChildNodes)
         parent.AppendChild(child);
      }


      if (_errorRecovery != null) {
        System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("ErrorRecovery");
        _errorRecovery.ToXml(child);
        if (child.HasChildNodes)
         parent.AppendChild(child);
      }
    }

    internal static CustomerTypeAddRs FromXml(System.Xml.XmlNode node) {
      var v = new CustomerTypeAddRs(false);

      // Attribute strings are stored exactly as given, with no trimming or validation.
      System.Xml.XmlAttribute attrib_requestID = node.Attributes["requestID"];
      if (attrib_requestID != null) {
        v._requestID = attrib_requestID.Value;
      }

      // A statusCode that is missing or fails int.TryParse leaves the default 0; for example
      // statusCode="abc" yields 0, while "500" yields 500.
      System.Xml.XmlAttribute attrib_statusCode = node.Attributes["statusCode"];
      if (attrib_statusCode != null) {
        int value;
        if (int.TryParse(attrib_statusCode.Value, out value))
          v._statusCode = value;
      }

      System.Xml.XmlAttribute attrib_statusSeverity = node.Attributes["statusSeverity"];
      if (attrib_statusSeverity != null) {
        v._statusSeverity = attrib_statusSeverity.Value;
      }

      System.Xml.XmlAttribute attrib_statusMessage = node.Attributes["statusMessage"];
      if (attrib_statusMessage != null) {
        v._statusMessage = attrib_statusMessage.Value;
      }


      // node[...] returns only the first child element of that name, so any further
      // CustomerTypeRet or ErrorRecovery elements are ignored.
      var child = node["CustomerTypeRet"];
      if (child != null) {
        v._customerTypeRet = Ability.QbfcNet.QbfcNet13.CustomerTypeRet.FromXml(child);
      }


      var child2 = node["ErrorRecovery"];
      if (child2 != null) {
        v._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(child2);
      }

      return v;
    }


  }
}
