/*
 * Holds the reply to a transaction query and moves it to and from XML. Besides the status
 * attributes it carries iteratorRemainingCount and iteratorID, and Detail returns the list of
 * TransactionRet records. FromXml reads each attribute if present and builds one record per
 * TransactionRet child. ToXml always writes the integer attributes, writes the string attributes
 * only when not null, and then writes one TransactionRet element per record.
 */
using System.Web.Script.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    using System.Xml;

public class TransactionQueryRs : ITransactionQueryRs , IResponse {
  
private string _requestID;
private int _statusCode;
private string _statusSeverity;
private string _statusMessage;
private int _retCount;
/// <summary>
/// Stays 0 when the attribute is absent or not a valid integer, so a stored 0 cannot be told apart
/// from a missing value.
/// </summary>
private int _iteratorRemainingCount;
private string _iteratorID;
private TransactionRetList _transactionRetList;
  
private ResponseType _type = new ResponseType(typeof(TransactionQueryRs));

/// <summary>
/// Only the record list is created; all status and iterator fields stay null or 0 until FromXml
/// sets them.
/// </summary>
internal TransactionQueryRs(bool init) {
if (!init) { return; }
_transactionRetList = new TransactionRetList(true);
}

public IResponseType Type { get { return this._type; } }

/// <summary>
/// Returns the list itself, which is null after FromXml when no TransactionRet child was present.
/// </summary>
public IQBBase Detail
{ get { return this.TransactionRetList;} }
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
    
[System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
public int iteratorRemainingCount { get { return _iteratorRemainingCount; } }
    
[System.Xml.Serialization.XmlAttribute("iteratorID")]
public string iteratorID { get { return _iteratorID; } }

    [System.Xml.Serialization.XmlElement("TransactionRet")]
public ITransactionRetList TransactionRetList { get { return _transactionRetList; } }

internal void ToXml(XmlNode parent) { 
    
if (_requestID != null)
{
    XmlAttribute requestID = 
        parent.OwnerDocument.CreateAttribute("requestID");
    // A null string attribute is left out.
    requestID.Value = _requestID.ToString();
    parent.Attributes.Append(requestID);
}

// statusCode, retCount and iteratorRemainingCount are always emitted, so a fresh reply writes each
// as "0".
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

XmlAttribute iteratorRemainingCount = 
    parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
iteratorRemainingCount.Value = _iteratorRemainingCount.ToString();
parent.Attributes.Append(iteratorRemainingCount);

// iteratorID is omitted when null, matching the other string attributes.
if (_iteratorID != null)
{
    XmlAttribute iteratorID = 
        parent.OwnerDocument.CreateAttribute("iteratorID");
    iteratorID.Value = _iteratorID.ToString();
    parent.Attributes.Append(iteratorID);
}
    // Each record gets its own TransactionRet element, appended before the record writes into it;
    // the foreach cast requires every item to be a concrete TransactionRet.
    if (this._transactionRetList != null) { foreach ( TransactionRet cast in _transactionRetList) { XmlElement e  = parent.OwnerDocument.CreateElement("TransactionRet"); parent.AppendChild(e); cast.ToXml(e); } }
}


/// <summary>
/// Starts with every field null or 0 and assigns only the attributes and children that exist.
/// </summary>
internal static TransactionQueryRs FromXml(XmlNode node) {
    TransactionQueryRs retval = new TransactionQueryRs(false);
XmlAttribute requestID;
if ((requestID = node.Attributes["requestID"]) != null) { retval._requestID =requestID.Value; }
XmlAttribute statusCode; int statusCode_int;
if ((statusCode = node.Attributes["statusCode"]) != null && int.TryParse(statusCode.Value, out statusCode_int)) { retval._statusCode = statusCode_int; }
XmlAttribute statusSeverity;
if ((statusSeverity = node.Attributes["statusSeverity"]) != null) { retval._statusSeverity =statusSeverity.Value; }
XmlAttribute statusMessage;
if ((statusMessage = node.Attributes["statusMessage"]) != null) { retval._statusMessage =statusMessage.Value; }
XmlAttribute retCount; int retCount_int;
if ((retCount = node.Attributes["retCount"]) != null && int.TryParse(retCount.Value, out retCount_int)) { retval._retCount = retCount_int; }
XmlAttribute iteratorRemainingCount; int iteratorRemainingCount_int;
// For example, iteratorRemainingCount="12" sets 12, while "12.5" fails int.TryParse and leaves 0.
if ((iteratorRemainingCount = node.Attributes["iteratorRemainingCount"]) != null && int.TryParse(iteratorRemainingCount.Value, out iteratorRemainingCount_int)) { retval._iteratorRemainingCount = iteratorRemainingCount_int; }
XmlAttribute iteratorID;
if ((iteratorID = node.Attributes["iteratorID"]) != null) { retval._iteratorID =iteratorID.Value; }
XmlNodeList transactionRets = node.SelectNodes("TransactionRet");
// Records are added in document order; with no matching child the list stays null rather than
// empty.
if (transactionRets != null && transactionRets.Count > 0) { retval._transactionRetList = new TransactionRetList(false); foreach (XmlNode transactionRet in transactionRets) { retval._transactionRetList.Add(QbfcNet13.TransactionRet.FromXml(transactionRet)); } }
return retval;
}

}
}
