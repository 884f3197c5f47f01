/*
 * Represents the reply to an employee modify request and converts it to and from XML. FromXml
 * fills the private status fields from the node's attributes and parses at most one EmployeeRet
 * child and one ErrorRecovery child. ToXml writes the same attributes and children back onto a
 * given node. The status values have no setters, so within this class they are assigned only by
 * FromXml.
 */
using System;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcCore;

namespace Ability.QbfcNet.QbfcNet13
{
  public class EmployeeModRs : IEmployeeModRs
  {
    /// <summary>
    /// FromXml passes false so that parts absent from the XML stay null. True starts both children
    /// as fresh objects, and a later ToXml drops either one again if it writes no child nodes.
    /// </summary>
    internal EmployeeModRs(bool init)
    {
      if (init == false) return;
      _employeeRet = new EmployeeRet(true);
      _errorRecovery = new ErrorRecovery(true);
    }

    #region IResponse Members

    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;

    public IResponseType Type
    {
      get { return _type; }
    }
    /// <summary>
    /// This reply holds a single record and no iteration data, so the iterator and retCount members
    /// throw NotImplementedException instead of returning a value.
    /// </summary>
    public string iteratorID
    {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }
    public int iteratorRemainingCount
    {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }
    public int retCount
    {
      get { throw new NotImplementedException("retCount is not supported for this response"); }
    }
    /// <summary>
    /// Returns the one EmployeeRet, which is null when the parsed node had no EmployeeRet child.
    /// </summary>
    public IQBBase Detail { get { return this.EmployeeRet; } }

    [XmlAttribute("requestID")]
    public string RequestID { get { return _requestID; } }

    [XmlAttribute("statusCode")]
    public int StatusCode { get { return _statusCode; } }

    [XmlAttribute("statusSeverity")]
    public string StatusSeverity { get { return _statusSeverity; } }

    [XmlAttribute("statusMessage")]
    public string StatusMessage { get { return _statusMessage; } }
    #endregion //IResponse Members

    private EmployeeRet _employeeRet;
    private ErrorRecovery _errorRecovery;
    private ResponseType _type=new ResponseType (typeof(EmployeeModRs));

    [XmlElement("EmployeeRet")]
    public IEmployeeRet EmployeeRet { get {return _employeeRet;} }

    [XmlElement("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery { get {return _errorRecovery;} }

    /// <summary>
    /// A null string attribute is left out.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (_requestID != null)
      {
        XmlAttribute xa = parent.OwnerDocument.CreateAttribute("requestID");
        xa.Value = _requestID.ToString();
        parent.Attributes.Append(xa);
      }
      {
        // statusCode has no unset state, so it is always written; an object that was never parsed
        // writes 0.
        XmlAttribute xa = parent.OwnerDocument.CreateAttribute("statusCode");
        xa.Value = _statusCode.ToString();
        parent.Attributes.Append(xa);
      }
      if (_statusSeverity != null)
      {
        XmlAttribute xa = parent.OwnerDocument.CreateAttribute("statusSeverity");
        xa.Value = _statusSeverity.ToString();
        parent.Attributes.Append(xa);
      }
      if (_statusMessage != null)
      {
        XmlAttribute xa = parent.OwnerDocument.CreateAttribute("statusMessage");
        xa.Value = _statusMessage.ToString();
        parent.Attributes.Append(xa);
      }
      // Each child is built on a detached element and kept only if it gained child nodes.
      // HasChildNodes does not count attributes, so an element that carries only attributes is
      // dropped.
      if (_employeeRet!=null)
      {
        XmlElement el = parent.OwnerDocument.CreateElement("EmployeeRet");
        _employeeRet.ToXml(el);
        if (el.HasChildNodes) parent.AppendChild(el);
      }
      if (_errorRecovery!=null)
      {
        XmlElement el = parent.OwnerDocument.CreateElement("ErrorRecovery");
        _errorRecovery.ToXml(el);
        if (el.HasChildNodes) parent.AppendChild(el);
      }
    }
    internal static EmployeeModRs FromXml(XmlNode node)
    {
      EmployeeModRs obj = new EmployeeModRs(false);
      {
        XmlAttribute xa = node.Attributes["requestID"];
        if (xa!=null){
          obj._requestID = xa.Value;
        }
      }
      {
        // A missing or non-numeric statusCode, for example "OK", leaves the field at 0 instead of
        // throwing.
        XmlAttribute xa = node.Attributes["statusCode"];
        int val;
        if (xa!=null && int.TryParse(xa.Value, out val))
        obj._statusCode = val;
      }
      {
        XmlAttribute xa = node.Attributes["statusSeverity"];
        if (xa!=null){
          obj._statusSeverity = xa.Value;
        }
      }
      {
        XmlAttribute xa = node.Attributes["statusMessage"];
        if (xa!=null){
          obj._statusMessage = xa.Value;
        }
      }
      {
        // The indexer returns the first child element with this name, so a second EmployeeRet
        // would be ignored.
        XmlNode el = node["EmployeeRet"];
        if (el != null)
          obj._employeeRet = QbfcNet13.EmployeeRet.FromXml(el);
      }
      {
        XmlNode el = node["ErrorRecovery"];
        if (el != null)
          obj._errorRecovery = QbfcNet13.ErrorRecovery.FromXml(el);
      }
      return obj;
    }
  }
}
