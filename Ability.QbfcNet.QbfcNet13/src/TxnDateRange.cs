/*
 * Holds an optional from and to transaction date forming a range, and converts them to and from
 * XML. Each end of the range is written only when set, and each is parsed only when its element is
 * present.
 */
using System;
namespace Ability.QbfcNet.QbfcNet13
{
using System.Xml.Serialization;
using System.Xml;

// TxnDateRange
public class TxnDateRange:ITxnDateRange,IQBBase
{
    #region Private Members
private QBDateType _fromTxnDate;
private QBDateType _toTxnDate;
     #endregion
    #region Constructors
#pragma warning disable CS1591//'Missing XML comment for publicly visible type or member'error prevention
/// <summary>
/// init true gives both ends an empty date wrapper. init false, used by FromXml, leaves both null.
/// </summary>
internal TxnDateRange(bool init)
{
if ( init )
{
_fromTxnDate = new QBDateType(true);
_toTxnDate = new QBDateType(true);
}
}
#pragma warning restore CS1591//'Missing XML comment for publicly visible type or member'
     #endregion

     #region Public Interface
/// <summary>
/// Each instance builds its own ObjectType describing this class. The Type getter returns it.
/// </summary>
private ObjectType _type = new ObjectType(typeof(TxnDateRange));
public IObjectType Type
{
 get
 {
       return _type;
 }
       }
     /// <summary>Get FromTxnDate</summary>
     [XmlElement("FromTxnDate")]
public IQBDateType FromTxnDate
{
 get
 {
       return _fromTxnDate;
 }
       }
     /// <summary>Get ToTxnDate</summary>
     [XmlElement("ToTxnDate")]
public IQBDateType ToTxnDate
{
 get
 {
       return _toTxnDate;
 }
       }
     #endregion

#region ToXml
/// <summary>
/// FromTxnDate is written before ToTxnDate. An unset or null end is skipped, so a range with only
/// one end set writes a single element.
/// </summary>
internal void ToXml(XmlNode parent)
{
if ( _fromTxnDate != null && _fromTxnDate.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("FromTxnDate");
string xmlText = _fromTxnDate.ToXmlString();
if (xmlText != null)
{
node.InnerText = xmlText;
}
parent.AppendChild(node);
}
if ( _toTxnDate != null && _toTxnDate.IsSet() )
{
XmlElement node = parent.OwnerDocument.CreateElement("ToTxnDate");
string xmlText = _toTxnDate.ToXmlString();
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
/// node["FromTxnDate"] and node["ToTxnDate"] take only the first direct child with each name. A
/// missing element leaves that end of the range null.
/// </summary>
internal static TxnDateRange FromXml(XmlNode node)
{
TxnDateRange txnDateRange = new TxnDateRange(false);
XmlElement nodeToFromTxnDate = node["FromTxnDate"];
if ( nodeToFromTxnDate != null )
{
txnDateRange._fromTxnDate = new QBDateType(false);
txnDateRange._fromTxnDate.SetAsString(nodeToFromTxnDate.InnerText);
}
XmlElement nodeToToTxnDate = node["ToTxnDate"];
if ( nodeToToTxnDate != null )
{
txnDateRange._toTxnDate = new QBDateType(false);
// The text is passed unchanged to SetAsString, which does any date parsing.
txnDateRange._toTxnDate.SetAsString(nodeToToTxnDate.InnerText);
}
return txnDateRange;
}
#endregion
}
}
