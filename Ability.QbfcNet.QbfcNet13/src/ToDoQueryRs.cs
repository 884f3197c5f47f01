using System.Web.Script.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    using System.Xml;

public class ToDoQueryRs : IToDoQueryRs , IResponse {
  
private string _requestID;
private int _statusCode;
private string _statusSeverity;
private string _statusMessage;
private int _retCount;
private ToDoRetList _toDoRetList;
  
private ResponseType _type = new ResponseType(typeof(ToDoQueryRs));

/// <summary>
/// Only the list is created here; the status fields stay null or zero until FromXml sets them.
/// </summary>
internal ToDoQueryRs(bool init) {
if (!init) { return; }
_toDoRetList = new ToDoRetList(true);
}

public IResponseType Type { get { return this._type; } }

/// <summary>
/// Reading either iterator property throws NotImplementedException, so callers that handle
/// responses generically must not read them for this type.
/// </summary>
public string iteratorID { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
public int iteratorRemainingCount { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
public IQBBase Detail
{ get { return this.ToDoRetList;} }
[System.Xml.Serialization.XmlAttribute("requestID")]
public string RequestID { get { return _requestID; } }
    
[System.Xml.Serialization.XmlAttribute("statusCode")]
public int StatusCode { get { return _statusCode; } }
    
[System.Xml.Serialization.XmlAttribute("statusSeverity")]
public string StatusSeverity { get { return _statusSeverity; } }
    
[System.Xml.Serialization.XmlAttribute("statusMessage")]
public string StatusMessage { get { return _statusMessage; } }
    
[System.Xml.Serialization.XmlAttribute("retCount")]
public int retCount { get { return _retCount; } }
    
    [System.Xml.Serialization.XmlElement("ToDoRet")]
public IToDoRetList ToDoRetList { get { return _toDoRetList; } }

internal void ToXml(XmlNode parent) { 
    
if (_requestID != null)
{
    XmlAttribute requestID = 
        parent.OwnerDocument.CreateAttribute("requestID");
    // A null string attribute is left out.
    requestID.Value = _requestID.ToString();
    parent.Attributes.Append(requestID);
}

// statusCode is written even when never set, so a reply built with init true emits statusCode="0".
XmlAttribute statusCode = 
    parent.OwnerDocument.CreateAttribute("statusCode");
statusCode.Value = _statusCode.ToString();
parent.Attributes.Append(statusCode);

if (_statusSeverity != null)
{
    XmlAttribute statusSeverity = 
        parent.OwnerDocument.CreateAttribute("statusSeverity");
    statusSeverity.Value = _statusSeverity.ToString();
    parent.Attributes.Append(statusSeverity);
}

if (_statusMessage != null)
{
    XmlAttribute statusMessage = 
        parent.OwnerDocument.CreateAttribute("statusMessage");
    statusMessage.Value = _statusMessage.ToString();
    parent.Attributes.Append(statusMessage);
}

XmlAttribute retCount = 
    parent.OwnerDocument.CreateAttribute("retCount");
retCount.Value = _retCount.ToString();
parent.Attributes.Append(retCount);
    if (this._toDoRetList != null) { foreach ( ToDoRet cast in _toDoRetList) { XmlElement e  = parent.OwnerDocument.CreateElement("ToDoRet"); parent.AppendChild(e); cast.ToXml(e); } }
}


internal static ToDoQueryRs FromXml(XmlNode node) {
    ToDoQueryRs retval = new ToDoQueryRs(false);
XmlAttribute requestID;
if ((requestID = node.Attributes["requestID"]) != null) { retval._requestID =requestID.Value; }
XmlAttribute statusCode; int statusCode_int;
// A missing or non-numeric value leaves the field at 0; for example statusCode="abc" reads back as
// 0, the same as an absent attribute.
if ((statusCode = node.Attributes["statusCode"]) != null && int.TryParse(statusCode.Value, out statusCode_int)) { retval._statusCode = statusCode_int; }
XmlAttribute statusSeverity;
if ((statusSeverity = node.Attributes["statusSeverity"]) != null) { retval._statusSeverity =statusSeverity.Value; }
XmlAttribute statusMessage;
if ((statusMessage = node.Attributes["statusMessage"]) != null) { retval._statusMessage =statusMessage.Value; }
XmlAttribute retCount; int retCount_int;
if ((retCount = node.Attributes["retCount"]) != null && int.TryParse(retCount.Value, out retCount_int)) { retval._retCount = retCount_int; }
XmlNodeList toDoRets = node.SelectNodes("ToDoRet");
if (toDoRets != null && toDoRets.Count > 0) { retval._toDoRetList = new ToDoRetList(false); foreach (XmlNode toDoRet in toDoRets) { retval._toDoRetList.Add(QbfcNet13.ToDoRet.FromXml(toDoRet)); } }
return retval;
}

}
}
