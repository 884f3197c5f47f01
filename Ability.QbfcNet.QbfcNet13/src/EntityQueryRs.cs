/*
 * Represents the reply to an entity query and converts it to and from XML. Unlike the employee
 * replies, it carries iteration data: retCount, iteratorRemainingCount and iteratorID are read
 * from attributes alongside the status fields. FromXml gathers every CustomerRet, EmployeeRet,
 * OtherNameRet or VendorRet child into one OREntityRetList. ToXml hands each entry back to
 * OREntityRet to write onto the parent.
 */
using System;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcCore;

namespace Ability.QbfcNet.QbfcNet13
{
  public class EntityQueryRs : IEntityQueryRs
  {
    /// <summary>
    /// FromXml uses false, so a reply with no entity children leaves the list null.
    /// </summary>
    internal EntityQueryRs(bool init)
    {
      if (init == false) return;
      _orentityRetList = new OREntityRetList(true);
    }

    #region IResponse Members

    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private int _retCount;
    /// <summary>
    /// These fields are set only by FromXml. Each numeric field stays 0 when its attribute is
    /// missing or not an integer, so a 0 cannot tell an absent count from a real zero.
    /// </summary>
    private int _iteratorRemainingCount;
    private string _iteratorID;

    public IResponseType Type
    {
      get { return _type; }
    }
    /// <summary>
    /// Detail returns the mixed list of entity records, or null when none were parsed.
    /// </summary>
    public IQBBase Detail { get { return this.OREntityRetList; } }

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

    [XmlAttribute("iteratorRemainingCount")]
    public int iteratorRemainingCount { get { return _iteratorRemainingCount; } }

    [XmlAttribute("iteratorID")]
    public string iteratorID { get { return _iteratorID; } }
    #endregion //IResponse Members

    private OREntityRetList _orentityRetList;
    private ResponseType _type=new ResponseType (typeof(EntityQueryRs));

    [XmlElement("OREntityRet")]
    public IOREntityRetList OREntityRetList { get {return _orentityRetList;} }

    /// <summary>
    /// The numeric attributes are always written; a null string attribute, such as an iteratorID
    /// absent from the parsed node, is left out.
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
      {
        XmlAttribute xa = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
        xa.Value = _iteratorRemainingCount.ToString();
        parent.Attributes.Append(xa);
      }
      // iteratorID is kept as a plain string, so the attribute value is written back as it was
      // read.
      if (_iteratorID != null)
      {
        XmlAttribute xa = parent.OwnerDocument.CreateAttribute("iteratorID");
        xa.Value = _iteratorID.ToString();
        parent.Attributes.Append(xa);
      }
      if (_orentityRetList != null)
      {
        // Each entry is cast to OREntityRet and writes onto parent itself, with no wrapper element
        // made here. This matches FromXml, which reads the entity elements as direct children of
        // node. An item of another IOREntityRet class would make the cast throw.
        foreach (IOREntityRet el in _orentityRetList)
        {
          ((OREntityRet)el).ToXml(parent);
        }
      }
    }
    internal static EntityQueryRs FromXml(XmlNode node)
    {
      EntityQueryRs obj = new EntityQueryRs(false);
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
        if (xa!=null && int.TryParse(xa.Value, out val))
        obj._retCount = val;
      }
      {
        XmlAttribute xa = node.Attributes["iteratorRemainingCount"];
        int val;
        if (xa!=null && int.TryParse(xa.Value, out val))
        obj._iteratorRemainingCount = val;
      }
      {
        // Read as raw text with no format check, unlike the typed iteratorID of the request.
        XmlAttribute xa = node.Attributes["iteratorID"];
        if (xa!=null){
          obj._iteratorID = xa.Value;
        }
      }
      {
        // The XPath union matches direct children with any of the four names in document order, so
        // mixed kinds keep their sequence. For example, VendorRet, CustomerRet, VendorRet yields
        // three entries in that order, each parsed by OREntityRet.FromXml.
        XmlNodeList nodes = node.SelectNodes("CustomerRet|EmployeeRet|OtherNameRet|VendorRet");
        if (nodes != null && nodes.Count > 0)
        {
          obj._orentityRetList = new QbfcNet13.OREntityRetList(false);
          foreach(XmlNode el in nodes)
            obj._orentityRetList.Add(OREntityRet.FromXml(el));
        }
      }
      return obj;
    }
  }
}
