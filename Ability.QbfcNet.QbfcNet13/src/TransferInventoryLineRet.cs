/*
 * Maps one line of an inventory transfer between this object and XML, in both directions. FromXml
 * builds an instance from an XML node's child elements, the public getters expose the parsed
 * values, and ToXml writes them back in a fixed element order. Value fields are written only when
 * set. Reference fields are written only when they produce child content. The serial/lot choice is
 * read from and written to the line's own node, not a wrapper element.
 */
using System;
namespace Ability.QbfcNet.QbfcNet13
{
using System.Xml.Serialization;
using System.Xml;

// TransferInventoryLineRet
public class TransferInventoryLineRet:ITransferInventoryLineRet,IQBBase
{
    #region Private Members
/// <summary>
/// After FromXml, any field whose element was missing stays null. After the init constructor, every
/// field holds an empty wrapper. Callers must be ready for either.
/// </summary>
private QBIDType _txnLineID;
private QBBaseRef _itemRef;
private QBBaseRef _fromInventorySiteLocationRef;
private QBBaseRef _toInventorySiteLocationRef;
private QBQuanType _quantityTransferred;
private ORSerialLotNumber _orserialLotNumber;
     #endregion
    #region Constructors
#pragma warning disable CS1591//'Missing XML comment for publicly visible type or member'error prevention
/// <summary>
/// init true makes empty wrappers so callers can fill values in. init false, used by FromXml,
/// leaves every field null so that only elements that are present get an object.
/// </summary>
internal TransferInventoryLineRet(bool init)
{
if ( init )
{
_txnLineID = new QBIDType(true);
_itemRef = new QBBaseRef(true);
_fromInventorySiteLocationRef = new QBBaseRef(true);
_toInventorySiteLocationRef = new QBBaseRef(true);
_quantityTransferred = new QBQuanType(true);
_orserialLotNumber = new ORSerialLotNumber(true);
}
}
#pragma warning restore CS1591//'Missing XML comment for publicly visible type or member'
     #endregion

     #region Public Interface
/// <summary>
/// Each instance builds its own ObjectType describing this class. The Type getter returns it.
/// </summary>
private ObjectType _type = new ObjectType(typeof(TransferInventoryLineRet));
public IObjectType Type
{
 get
 {
       return _type;
 }
       }
     /// <summary>Get TxnLineID</summary>
     [XmlElement("TxnLineID")]
public IQBIDType TxnLineID
{
 get
 {
       return _txnLineID;
 }
       }
     /// <summary>Get ItemRef</summary>
     [XmlElement("ItemRef")]
public IQBBaseRef ItemRef
{
 get
 {
       return _itemRef;
 }
       }
     /// <summary>Get FromInventorySiteLocationRef</summary>
     [XmlElement("FromInventorySiteLocationRef")]
public IQBBaseRef FromInventorySiteLocationRef
{
 get
 {
       return _fromInventorySiteLocationRef;
 }
       }
     /// <summary>Get ToInventorySiteLocationRef</summary>
     [XmlElement("ToInventorySiteLocationRef")]
public IQBBaseRef ToInventorySiteLocationRef
{
 get
 {
       return _toInventorySiteLocationRef;
 }
       }
     /// <summary>Get QuantityTransferred</summary>
     [XmlElement("QuantityTransferred")]
public IQBQuanType QuantityTransferred
{
 get
 {
       return _quantityTransferred;
 }
       }
     /// <summary>Get ORSerialLotNumber</summary>
     [XmlElement("ORSerialLotNumber")]
public IORSerialLotNumber ORSerialLotNumber
{
 get
 {
       return _orserialLotNumber;
 }
       }
     #endregion

#region ToXml
/// <summary>
/// Elements are appended to parent in this order: TxnLineID, ItemRef, the from and to site
/// locations, QuantityTransferred, then the serial/lot content. A null or unset field adds nothing.
/// </summary>
internal void ToXml(XmlNode parent)
{
// A set value whose ToXmlString returns null still produces an element, but with no text.
if ( _txnLineID != null && _txnLineID.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("TxnLineID");
string xmlText = _txnLineID.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
QBBaseRef itemRefRef;
itemRefRef = _itemRef;
if ( itemRefRef != null )
{
// The element is built first so the reference can write into it. It is attached only if the
// reference added children, so an empty reference leaves no trace.
XmlElement node = parent.OwnerDocument.CreateElement("ItemRef");
itemRefRef.ToXml(node);
if ( node.HasChildNodes )
{
parent.AppendChild(node);
}
}
QBBaseRef fromInventorySiteLocationRefRef;
fromInventorySiteLocationRefRef = _fromInventorySiteLocationRef;
if ( fromInventorySiteLocationRefRef != null )
{
XmlElement node = parent.OwnerDocument.CreateElement("FromInventorySiteLocationRef");
fromInventorySiteLocationRefRef.ToXml(node);
if ( node.HasChildNodes )
{
parent.AppendChild(node);
}
}
QBBaseRef toInventorySiteLocationRefRef;
toInventorySiteLocationRefRef = _toInventorySiteLocationRef;
if ( toInventorySiteLocationRefRef != null )
{
XmlElement node = parent.OwnerDocument.CreateElement("ToInventorySiteLocationRef");
toInventorySiteLocationRefRef.ToXml(node);
if ( node.HasChildNodes )
{
parent.AppendChild(node);
}
}
if ( _quantityTransferred != null && _quantityTransferred.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("QuantityTransferred");
string xmlText = _quantityTransferred.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
ORSerialLotNumber oRSerialLotNumberLocal;
oRSerialLotNumberLocal = _orserialLotNumber;
if ( oRSerialLotNumberLocal != null )
{
// The ORSerialLotNumber object writes straight into parent with no element of its own, so its
// output sits beside this line's other elements.
oRSerialLotNumberLocal.ToXml(parent);
}
}
#endregion
#region FromXml
/// <summary>
/// node["Name"] returns the first child element with that name. Any repeated element after the
/// first is ignored.
/// </summary>
internal static TransferInventoryLineRet FromXml(XmlNode node)
{
TransferInventoryLineRet transferInventoryLineRet = new TransferInventoryLineRet(false);
XmlElement nodeToTxnLineID = node["TxnLineID"];
if ( nodeToTxnLineID != null )
{
transferInventoryLineRet._txnLineID = new QBIDType(false);
transferInventoryLineRet._txnLineID.SetAsString(nodeToTxnLineID.InnerText);
}
XmlElement nodeToItemRef = node["ItemRef"];
if ( nodeToItemRef != null )
{
transferInventoryLineRet._itemRef = QBBaseRef.FromXml(nodeToItemRef);
}
XmlElement nodeToFromInventorySiteLocationRef = node["FromInventorySiteLocationRef"];
if ( nodeToFromInventorySiteLocationRef != null )
{
transferInventoryLineRet._fromInventorySiteLocationRef = QBBaseRef.FromXml(nodeToFromInventorySiteLocationRef);
}
XmlElement nodeToToInventorySiteLocationRef = node["ToInventorySiteLocationRef"];
if ( nodeToToInventorySiteLocationRef != null )
{
transferInventoryLineRet._toInventorySiteLocationRef = QBBaseRef.FromXml(nodeToToInventorySiteLocationRef);
}
XmlElement nodeToQuantityTransferred = node["QuantityTransferred"];
if ( nodeToQuantityTransferred != null )
{
transferInventoryLineRet._quantityTransferred = new QBQuanType(false);
transferInventoryLineRet._quantityTransferred.SetAsString(nodeToQuantityTransferred.InnerText);
}
// This runs whether or not the node holds serial or lot content, and it receives the line node
// itself rather than a child element.
transferInventoryLineRet._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
return transferInventoryLineRet;
}
#endregion
}
}
