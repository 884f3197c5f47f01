/*
 * Maps a transfer of an amount between two accounts to and from XML. FromXml creates an empty
 * instance and fills each field only when its element is found. ToXml writes the fields back in a
 * fixed order. Value fields are skipped when null or unset, and reference fields are skipped when
 * they write no children. The object holds the transaction identity and timing, the from and to
 * accounts with their balances, a class reference, the amount and a memo. It has no nested lists.
 */
using System;
namespace Ability.QbfcNet.QbfcNet13
{
using System.Xml.Serialization;
using System.Xml;

// TransferRet
public class TransferRet:ITransferRet,IQBBase
{
    #region Private Members
/// <summary>
/// Scalar values use wrapper types that track whether a value is set. The three account and class
/// references use QBBaseRef, which serializes into its own child element.
/// </summary>
private QBIDType _txnID;
private QBDateTimeType _timeCreated;
private QBDateTimeType _timeModified;
private QBStringType _editSequence;
private QBIntType _txnNumber;
private QBDateType _txnDate;
private QBBaseRef _transferFromAccountRef;
private QBAmountType _fromAccountBalance;
private QBBaseRef _transferToAccountRef;
private QBAmountType _toAccountBalance;
private QBBaseRef _classRef;
private QBAmountType _amount;
private QBStringType _memo;
     #endregion
    #region Constructors
#pragma warning disable CS1591//'Missing XML comment for publicly visible type or member'error prevention
/// <summary>
/// init true gives every field an empty wrapper, ready for callers to fill. init false, used by
/// FromXml, leaves all fields null until their elements are read.
/// </summary>
internal TransferRet(bool init)
{
if ( init )
{
_txnID = new QBIDType(true);
_timeCreated = new QBDateTimeType(true);
_timeModified = new QBDateTimeType(true);
_editSequence = new QBStringType(true);
_txnNumber = new QBIntType(true);
_txnDate = new QBDateType(true);
_transferFromAccountRef = new QBBaseRef(true);
_fromAccountBalance = new QBAmountType(true);
_transferToAccountRef = new QBBaseRef(true);
_toAccountBalance = new QBAmountType(true);
_classRef = new QBBaseRef(true);
_amount = new QBAmountType(true);
_memo = new QBStringType(true);
}
}
#pragma warning restore CS1591//'Missing XML comment for publicly visible type or member'
     #endregion

     #region Public Interface
/// <summary>
/// Each instance builds its own ObjectType describing this class. The Type getter returns it.
/// </summary>
private ObjectType _type = new ObjectType(typeof(TransferRet));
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
     /// <summary>Get TransferFromAccountRef</summary>
     [XmlElement("TransferFromAccountRef")]
public IQBBaseRef TransferFromAccountRef
{
 get
 {
       return _transferFromAccountRef;
 }
       }
     /// <summary>Get FromAccountBalance</summary>
     [XmlElement("FromAccountBalance")]
public IQBAmountType FromAccountBalance
{
 get
 {
       return _fromAccountBalance;
 }
       }
     /// <summary>Get TransferToAccountRef</summary>
     [XmlElement("TransferToAccountRef")]
public IQBBaseRef TransferToAccountRef
{
 get
 {
       return _transferToAccountRef;
 }
       }
     /// <summary>Get ToAccountBalance</summary>
     [XmlElement("ToAccountBalance")]
public IQBAmountType ToAccountBalance
{
 get
 {
       return _toAccountBalance;
 }
       }
     /// <summary>Get ClassRef</summary>
     [XmlElement("ClassRef")]
public IQBBaseRef ClassRef
{
 get
 {
       return _classRef;
 }
       }
     /// <summary>Get Amount</summary>
     [XmlElement("Amount")]
public IQBAmountType Amount
{
 get
 {
       return _amount;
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
     #endregion

#region ToXml
/// <summary>
/// Output order is: TxnID, TimeCreated, TimeModified, EditSequence, TxnNumber, TxnDate,
/// TransferFromAccountRef, FromAccountBalance, TransferToAccountRef, ToAccountBalance, ClassRef,
/// Amount, Memo. Reordering the blocks changes the element order in the XML.
/// </summary>
internal void ToXml(XmlNode parent)
{
// A field is written only when it is non-null and IsSet is true. A null string from ToXmlString
// still yields an element, with no text.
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
QBBaseRef transferFromAccountRefRef;
transferFromAccountRefRef = _transferFromAccountRef;
if ( transferFromAccountRefRef != null )
{
// The element is created before the reference fills it. It is appended only if the reference added
// children, so an empty reference leaves no element.
XmlElement node = parent.OwnerDocument.CreateElement("TransferFromAccountRef");
transferFromAccountRefRef.ToXml(node);
if ( node.HasChildNodes )
{
parent.AppendChild(node);
}
}
// Each balance is placed directly after its matching account reference, so the from and to pairs
// stay together in the output.
if ( _fromAccountBalance != null && _fromAccountBalance.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("FromAccountBalance");
string xmlText = _fromAccountBalance.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
QBBaseRef transferToAccountRefRef;
transferToAccountRefRef = _transferToAccountRef;
if ( transferToAccountRefRef != null )
{
XmlElement node = parent.OwnerDocument.CreateElement("TransferToAccountRef");
transferToAccountRefRef.ToXml(node);
if ( node.HasChildNodes )
{
parent.AppendChild(node);
}
}
if ( _toAccountBalance != null && _toAccountBalance.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("ToAccountBalance");
string xmlText = _toAccountBalance.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
QBBaseRef classRefRef;
classRefRef = _classRef;
if ( classRefRef != null )
{
// ClassRef follows the same rule as the account references: it is attached only when it writes
// children.
XmlElement node = parent.OwnerDocument.CreateElement("ClassRef");
classRefRef.ToXml(node);
if ( node.HasChildNodes )
{
parent.AppendChild(node);
}
}
if ( _amount != null && _amount.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("Amount");
string xmlText = _amount.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
if ( _memo != null && _memo.IsSet() )
{
// Memo is the last element written.
XmlElement node = parent.OwnerDocument.CreateElement("Memo");
string xmlText = _memo.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
}
#endregion
#region FromXml
/// <summary>
/// Every field starts as null. For each element found, a fresh wrapper is created with init false,
/// then given the element text through SetAsString or, for references, QBBaseRef.FromXml.
/// </summary>
internal static TransferRet FromXml(XmlNode node)
{
TransferRet transferRet = new TransferRet(false);
// node["TxnID"] returns only the first direct child element with that name. Repeated elements are
// ignored.
XmlElement nodeToTxnID = node["TxnID"];
if ( nodeToTxnID != null )
{
transferRet._txnID = new QBIDType(false);
transferRet._txnID.SetAsString(nodeToTxnID.InnerText);
}
XmlElement nodeToTimeCreated = node["TimeCreated"];
if ( nodeToTimeCreated != null )
{
transferRet._timeCreated = new QBDateTimeType(false);
transferRet._timeCreated.SetAsString(nodeToTimeCreated.InnerText);
}
XmlElement nodeToTimeModified = node["TimeModified"];
if ( nodeToTimeModified != null )
{
transferRet._timeModified = new QBDateTimeType(false);
transferRet._timeModified.SetAsString(nodeToTimeModified.InnerText);
}
XmlElement nodeToEditSequence = node["EditSequence"];
if ( nodeToEditSequence != null )
{
transferRet._editSequence = new QBStringType(false);
transferRet._editSequence.SetAsString(nodeToEditSequence.InnerText);
}
XmlElement nodeToTxnNumber = node["TxnNumber"];
if ( nodeToTxnNumber != null )
{
transferRet._txnNumber = new QBIntType(false);
transferRet._txnNumber.SetAsString(nodeToTxnNumber.InnerText);
}
XmlElement nodeToTxnDate = node["TxnDate"];
if ( nodeToTxnDate != null )
{
transferRet._txnDate = new QBDateType(false);
transferRet._txnDate.SetAsString(nodeToTxnDate.InnerText);
}
XmlElement nodeToTransferFromAccountRef = node["TransferFromAccountRef"];
if ( nodeToTransferFromAccountRef != null )
{
// References are parsed as whole elements by QBBaseRef.FromXml, not from their text.
transferRet._transferFromAccountRef = QBBaseRef.FromXml(nodeToTransferFromAccountRef);
}
XmlElement nodeToFromAccountBalance = node["FromAccountBalance"];
if ( nodeToFromAccountBalance != null )
{
transferRet._fromAccountBalance = new QBAmountType(false);
transferRet._fromAccountBalance.SetAsString(nodeToFromAccountBalance.InnerText);
}
XmlElement nodeToTransferToAccountRef = node["TransferToAccountRef"];
if ( nodeToTransferToAccountRef != null )
{
transferRet._transferToAccountRef = QBBaseRef.FromXml(nodeToTransferToAccountRef);
}
XmlElement nodeToToAccountBalance = node["ToAccountBalance"];
if ( nodeToToAccountBalance != null )
{
transferRet._toAccountBalance = new QBAmountType(false);
transferRet._toAccountBalance.SetAsString(nodeToToAccountBalance.InnerText);
}
XmlElement nodeToClassRef = node["ClassRef"];
if ( nodeToClassRef != null )
{
transferRet._classRef = QBBaseRef.FromXml(nodeToClassRef);
}
XmlElement nodeToAmount = node["Amount"];
if ( nodeToAmount != null )
{
transferRet._amount = new QBAmountType(false);
transferRet._amount.SetAsString(nodeToAmount.InnerText);
}
XmlElement nodeToMemo = node["Memo"];
if ( nodeToMemo != null )
{
transferRet._memo = new QBStringType(false);
transferRet._memo.SetAsString(nodeToMemo.InnerText);
}
// Elements with names not read above do not affect the result.
return transferRet;
}
#endregion
}
}
