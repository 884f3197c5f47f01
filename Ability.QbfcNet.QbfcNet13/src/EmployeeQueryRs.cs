/*
 * Represents the reply to an employee query and converts it to and from XML. FromXml reads the
 * status attributes and retCount from the node and collects every direct EmployeeRet child into an
 * EmployeeRetList. ToXml writes those attributes and one EmployeeRet element per list entry back
 * onto a parent node. The status fields are assigned only by FromXml.
 */
using System;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcCore;

namespace Ability.QbfcNet.QbfcNet13
{
  public class EmployeeQueryRs : IEmployeeQueryRs
  {
    /// <summary>
    /// FromXml passes false, so a reply with no EmployeeRet children keeps a null list; true starts
    /// an empty list.
    /// </summary>
    internal EmployeeQueryRs(bool init)
    {
      if (init == false) return;
      _employeeRetList = new EmployeeRetList(true);
    }

    #region IResponse Members

    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    /// <summary>
    /// retCount is taken from the retCount attribute; it is not derived from the length of the
    /// list.
    /// </summary>
    private int _retCount;

    public IResponseType Type
    {
      get { return _type; }
    }
    /// <summary>
    /// Only the iterator members throw here, because retCount has a backing value in this reply.
    /// </summary>
    public string iteratorID
    {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }
    public int iteratorRemainingCount
    {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }
    /// <summary>
    /// Detail gives the whole EmployeeRet list, or null when none was parsed.
    /// </summary>
    public IQBBase Detail { get { return this.EmployeeRetList; } }

    [XmlAttribute("requestID")]
    public string RequestID { get { return _requestID; } }

    [XmlAttribute("statusCode")]
    public int StatusCode { get { return _statusCode; } }

    [XmlAttribute("statusSeverity")]
    public string StatusSeverity { get { return _statusSeverity; } }

    [XmlAttribute("statusMessage")]
    public string StatusMessage { get { return _statusMessage; } }

    [XmlAttribute("retCount")]
    public int retCount { get { return _retCount; } }
    #endregion //IResponse Members

    private EmployeeRetList _employeeRetList;
    private ResponseType _type=new ResponseType (typeof(EmployeeQueryRs));

    [XmlElement("EmployeeRet")]
    public IEmployeeRetList EmployeeRetList { get {return _employeeRetList;} }

    /// <summary>
    /// The numeric attributes are always written; a null string attribute is left out.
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
      {
        XmlAttribute xa = parent.OwnerDocument.CreateAttribute("retCount");
        xa.Value = _retCount.ToString();
        parent.Attributes.Append(xa);
      }
      if (_employeeRetList != null)
      {
        // Each item is cast to EmployeeRet, so the list must hold that class, which is what Append
        // and FromXml add. The element is appended before it is filled and is kept even if the
        // record writes nothing into it.
        foreach (EmployeeRet el in _employeeRetList)
        {
          XmlElement xe = parent.OwnerDocument.CreateElement("EmployeeRet");
          parent.AppendChild(xe);
          el.ToXml(xe);
        }
      }
    }
    internal static EmployeeQueryRs FromXml(XmlNode node)
    {
      EmployeeQueryRs obj = new EmployeeQueryRs(false);
      {
        XmlAttribute xa = node.Attributes["requestID"];
        if (xa!=null){
          obj._requestID = xa.Value;
        }
      }
      {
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
        XmlAttribute xa = node.Attributes["retCount"];
        int val;
        // A missing or non-numeric retCount stays 0. A present one is kept as given, so
        // retCount="3" with two EmployeeRet children still reports 3.
        if (xa!=null && int.TryParse(xa.Value, out val))
        obj._retCount = val;
      }
      {
        // Matches direct EmployeeRet children in document order. Each one is parsed by
        // EmployeeRet.FromXml and added to a new list.
        XmlNodeList nodes = node.SelectNodes("EmployeeRet");
        if (nodes != null && nodes.Count > 0)
        {
          obj._employeeRetList = new QbfcNet13.EmployeeRetList(false);
          foreach(XmlNode el in nodes)
            obj._employeeRetList.Add(EmployeeRet.FromXml(el));
        }
      }
      return obj;
    }
  }
}
