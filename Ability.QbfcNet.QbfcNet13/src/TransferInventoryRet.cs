/*
 * Maps an inventory transfer transaction between an object graph and XML. The transfer has a
 * header, made of IDs, timestamps, edit sequence, number, date, reference number, the from and to
 * sites, a memo and an external GUID, followed by a list of TransferInventoryLineRet lines.
 * FromXml fills only the fields whose elements are present and hands each line element to
 * TransferInventoryLineRet.FromXml. ToXml writes the header fields in a fixed order and then one
 * TransferInventoryLineRet element per line. Getters return the internal objects, not copies made
 * in this class.
 */
using System;
namespace Ability.QbfcNet.QbfcNet13
{
using System.Xml.Serialization;
using System.Xml;

// TransferInventoryRet
public class TransferInventoryRet:ITransferInventoryRet,IQBBase
{
    #region Private Members
/// <summary>
/// None of these fields is assigned outside the constructor and FromXml. A field set to null by
/// FromXml stays null and is skipped by ToXml.
/// </summary>
private QBIDType _txnID;
private QBDateTimeType _timeCreated;
private QBDateTimeType _timeModified;
private QBStringType _editSequence;
private QBIntType _txnNumber;
private QBDateType _txnDate;
private QBStringType _refNumber;
private QBBaseRef _fromInventorySiteRef;
private QBBaseRef _toInventorySiteRef;
private QBStringType _memo;
private QBGUIDType _externalGUID;
    /// <summary>
    /// Holds concrete TransferInventoryLineRetList instances so that ToXml can enumerate them as
    /// TransferInventoryLineRet objects.
    /// </summary>
    private TransferInventoryLineRetList _transferInventoryLineRetList;
     #endregion
    #region Constructors
#pragma warning disable CS1591//'Missing XML comment for publicly visible type or member'error prevention
/// <summary>
/// With init true, every header field and an empty line list are created. With init false,
/// everything stays null until FromXml assigns it.
/// </summary>
internal TransferInventoryRet(bool init)
{
if ( init )
{
_txnID = new QBIDType(true);
_timeCreated = new QBDateTimeType(true);
_timeModified = new QBDateTimeType(true);
_editSequence = new QBStringType(true);
_txnNumber = new QBIntType(true);
_txnDate = new QBDateType(true);
_refNumber = new QBStringType(true);
_fromInventorySiteRef = new QBBaseRef(true);
_toInventorySiteRef = new QBBaseRef(true);
_memo = new QBStringType(true);
_externalGUID = new QBGUIDType(true);
    _transferInventoryLineRetList = new TransferInventoryLineRetList(true);
}
}
#pragma warning restore CS1591//'Missing XML comment for publicly visible type or member'
     #endregion

     #region Public Interface
/// <summary>
/// Each instance builds its own ObjectType describing this class. The Type getter returns it.
/// </summary>
private ObjectType _type = new ObjectType(typeof(TransferInventoryRet));
public IObjectType Type
{
 get
 {
       return _type;
 }
       }
     /// <summary>Get TxnID</summary>
     [XmlElement("TxnID")]
public IQBIDType TxnID
{
 get
 {
       return _txnID;
 }
       }
     /// <summary>Get TimeCreated</summary>
     [XmlElement("TimeCreated")]
public IQBDateTimeType TimeCreated
{
 get
 {
       return _timeCreated;
 }
       }
     /// <summary>Get TimeModified</summary>
     [XmlElement("TimeModified")]
public IQBDateTimeType TimeModified
{
 get
 {
       return _timeModified;
 }
       }
     /// <summary>Get EditSequence</summary>
     [XmlElement("EditSequence")]
public IQBStringType EditSequence
{
 get
 {
       return _editSequence;
 }
       }
     /// <summary>Get TxnNumber</summary>
     [XmlElement("TxnNumber")]
public IQBIntType TxnNumber
{
 get
 {
       return _txnNumber;
 }
       }
     /// <summary>Get TxnDate</summary>
     [XmlElement("TxnDate")]
public IQBDateType TxnDate
{
 get
 {
       return _txnDate;
 }
       }
     /// <summary>Get RefNumber</summary>
     [XmlElement("RefNumber")]
public IQBStringType RefNumber
{
 get
 {
       return _refNumber;
 }
       }
     /// <summary>Get FromInventorySiteRef</summary>
     [XmlElement("FromInventorySiteRef")]
public IQBBaseRef FromInventorySiteRef
{
 get
 {
       return _fromInventorySiteRef;
 }
       }
     /// <summary>Get ToInventorySiteRef</summary>
     [XmlElement("ToInventorySiteRef")]
public IQBBaseRef ToInventorySiteRef
{
 get
 {
       return _toInventorySiteRef;
 }
       }
     /// <summary>Get Memo</summary>
     [XmlElement("Memo")]
public IQBStringType Memo
{
 get
 {
       return _memo;
 }
       }
     /// <summary>Get ExternalGUID</summary>
     [XmlElement("ExternalGUID")]
public IQBGUIDType ExternalGUID
{
 get
 {
       return _externalGUID;
 }
       }
     /// <summary>Get TransferInventoryLineRet</summary>
     [XmlElement("TransferInventoryLineRet")]
public ITransferInventoryLineRetList TransferInventoryLineRetList
{
 // The getter can return null on a parsed transfer that had no line elements.
 get
 {
       return _transferInventoryLineRetList;
 }
       }
     #endregion

#region ToXml
/// <summary>
/// The header comes first in schema order, from TxnID through ExternalGUID, and the line elements
/// come last. Reordering these blocks changes the order of the XML output.
/// </summary>
internal void ToXml(XmlNode parent)
{
// Each scalar block follows the same rule: nothing is written when the field is null or not set. A
// null ToXmlString result gives an empty element.
if ( _txnID != null && _txnID.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("TxnID");
string xmlText = _txnID.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
if ( _timeCreated != null && _timeCreated.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("TimeCreated");
string xmlText = _timeCreated.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
if ( _timeModified != null && _timeModified.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("TimeModified");
string xmlText = _timeModified.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
if ( _editSequence != null && _editSequence.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("EditSequence");
string xmlText = _editSequence.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
if ( _txnNumber != null && _txnNumber.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("TxnNumber");
string xmlText = _txnNumber.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
if ( _txnDate != null && _txnDate.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("TxnDate");
string xmlText = _txnDate.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
if ( _refNumber != null && _refNumber.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("RefNumber");
string xmlText = _refNumber.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
QBBaseRef fromInventorySiteRefRef;
fromInventorySiteRefRef = _fromInventorySiteRef;
if ( fromInventorySiteRefRef != null )
{
// A site reference element is attached only if the reference wrote children into it. This differs
// from the line elements below, which are always attached.
XmlElement node = parent.OwnerDocument.CreateElement("FromInventorySiteRef");
fromInventorySiteRefRef.ToXml(node);
if ( node.HasChildNodes )
{
parent.AppendChild(node);
}
}
QBBaseRef toInventorySiteRefRef;
toInventorySiteRefRef = _toInventorySiteRef;
if ( toInventorySiteRefRef != null )
{
XmlElement node = parent.OwnerDocument.CreateElement("ToInventorySiteRef");
toInventorySiteRefRef.ToXml(node);
if ( node.HasChildNodes )
{
parent.AppendChild(node);
}
}
if ( _memo != null && _memo.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("Memo");
string xmlText = _memo.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
if ( _externalGUID != null && _externalGUID.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("ExternalGUID");
string xmlText = _externalGUID.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
// Lines are written last, after all header elements.
TransferInventoryLineRetList transferInventoryLineRetListLocal;
transferInventoryLineRetListLocal = _transferInventoryLineRetList;
if ( transferInventoryLineRetListLocal != null )
{
// The foreach casts each entry to the concrete TransferInventoryLineRet type, because that type is
// the one with ToXml.
foreach ( TransferInventoryLineRet transferInventoryLineRet in transferInventoryLineRetListLocal )
{
XmlElement node = parent.OwnerDocument.CreateElement("TransferInventoryLineRet");
// The line element is attached before it is filled, so every line yields an element even when the
// line writes nothing into it.
parent.AppendChild(node);
transferInventoryLineRet.ToXml(node);
}
}
}
#endregion
#region FromXml
/// <summary>
/// The result starts with all fields null. Each field is filled only when its element exists, so a
/// node with no children gives an object whose getters all return null.
/// </summary>
internal static TransferInventoryRet FromXml(XmlNode node)
{
TransferInventoryRet transferInventoryRet = new TransferInventoryRet(false);
// node["TxnID"] takes the first direct child element of that name. Parsing the text is left to
// SetAsString on the wrapper type.
XmlElement nodeToTxnID = node["TxnID"];
if ( nodeToTxnID != null )
{
transferInventoryRet._txnID = new QBIDType(false);
transferInventoryRet._txnID.SetAsString(nodeToTxnID.InnerText);
}
XmlElement nodeToTimeCreated = node["TimeCreated"];
if ( nodeToTimeCreated != null )
{
transferInventoryRet._timeCreated = new QBDateTimeType(false);
transferInventoryRet._timeCreated.SetAsString(nodeToTimeCreated.InnerText);
}
XmlElement nodeToTimeModified = node["TimeModified"];
if ( nodeToTimeModified != null )
{
transferInventoryRet._timeModified = new QBDateTimeType(false);
transferInventoryRet._timeModified.SetAsString(nodeToTimeModified.InnerText);
}
XmlElement nodeToEditSequence = node["EditSequence"];
if ( nodeToEditSequence != null )
{
transferInventoryRet._editSequence = new QBStringType(false);
transferInventoryRet._editSequence.SetAsString(nodeToEditSequence.InnerText);
}
XmlElement nodeToTxnNumber = node["TxnNumber"];
if ( nodeToTxnNumber != null )
{
transferInventoryRet._txnNumber = new QBIntType(false);
transferInventoryRet._txnNumber.SetAsString(nodeToTxnNumber.InnerText);
}
XmlElement nodeToTxnDate = node["TxnDate"];
if ( nodeToTxnDate != null )
{
transferInventoryRet._txnDate = new QBDateType(false);
transferInventoryRet._txnDate.SetAsString(nodeToTxnDate.InnerText);
}
XmlElement nodeToRefNumber = node["RefNumber"];
if ( nodeToRefNumber != null )
{
transferInventoryRet._refNumber = new QBStringType(false);
transferInventoryRet._refNumber.SetAsString(nodeToRefNumber.InnerText);
}
XmlElement nodeToFromInventorySiteRef = node["FromInventorySiteRef"];
if ( nodeToFromInventorySiteRef != null )
{
transferInventoryRet._fromInventorySiteRef = QBBaseRef.FromXml(nodeToFromInventorySiteRef);
}
XmlElement nodeToToInventorySiteRef = node["ToInventorySiteRef"];
if ( nodeToToInventorySiteRef != null )
{
transferInventoryRet._toInventorySiteRef = QBBaseRef.FromXml(nodeToToInventorySiteRef);
}
XmlElement nodeToMemo = node["Memo"];
if ( nodeToMemo != null )
{
transferInventoryRet._memo = new QBStringType(false);
transferInventoryRet._memo.SetAsString(nodeToMemo.InnerText);
}
XmlElement nodeToExternalGUID = node["ExternalGUID"];
if ( nodeToExternalGUID != null )
{
transferInventoryRet._externalGUID = new QBGUIDType(false);
transferInventoryRet._externalGUID.SetAsString(nodeToExternalGUID.InnerText);
}
// The relative XPath selects every direct child named TransferInventoryLineRet, in document order.
// For example, three line elements produce a list of three items in that order.
XmlNodeList nodeListTransferInventoryLineRet = node.SelectNodes("TransferInventoryLineRet");
if ( nodeListTransferInventoryLineRet != null && nodeListTransferInventoryLineRet.Count > 0 )
{
// The list is created only when at least one line exists. With none, the list field stays null
// instead of being an empty list.
transferInventoryRet._transferInventoryLineRetList = new TransferInventoryLineRetList(false);
foreach (XmlNode nodeLoop in nodeListTransferInventoryLineRet )
{
transferInventoryRet._transferInventoryLineRetList.Add(TransferInventoryLineRet.FromXml(nodeLoop));
}
}
// Header elements this method does not name are ignored.
return transferInventoryRet;
}
#endregion
}
}
