/*
 * Holds a transaction query request and converts it to and from XML. It works like the to-do query
 * but adds iterator and iteratorID attributes, each written only when set. Everything is placed
 * directly on the given node. FromXml creates only the parts it finds and leaves the rest null.
 */
using System.Web.Script.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    using System.Xml;

public class TransactionQuery : ITransactionQuery , IIteratorRq , IQBBase {
  
private QBENmetaDataType _metaData;
private QBENiteratorType _iterator;
private QBUUIDType _iteratorID;
private ORTransactionQuery _ortransactionQuery;
private BSTRList _includeRetElementList;
  
private ObjectType _type = new ObjectType(typeof(TransactionQuery));

/// <summary>
/// init true makes every part an empty object; init false leaves them null so FromXml can fill only
/// what is present.
/// </summary>
internal TransactionQuery(bool init) {
if (!init) { return; }
_metaData = new QBENmetaDataType(true);
_iterator = new QBENiteratorType(true);
_iteratorID = new QBUUIDType(true);
_ortransactionQuery = new ORTransactionQuery(true);
_includeRetElementList = new BSTRList(true);
}

public IObjectType Type { get { return this._type; } }

[System.Xml.Serialization.XmlAttribute("metaData")]
public IQBENmetaDataType metaData { get { return _metaData; } }
    
    [System.Xml.Serialization.XmlAttribute("iterator")]
public IQBENiteratorType iterator { get { return _iterator; } }
    
    [System.Xml.Serialization.XmlAttribute("iteratorID")]
public IQBUUIDType iteratorID { get { return _iteratorID; } }
    
    [System.Xml.Serialization.XmlElement("ORTransactionQuery")]
public IORTransactionQuery ORTransactionQuery { get { return _ortransactionQuery; } }
    
    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

internal void ToXml(XmlNode parent) { 
    if (_metaData?.IsSet() == true) { XmlAttribute meta = parent.OwnerDocument.CreateAttribute("metaData"); meta.Value = _metaData.GetAsString(); parent.Attributes.Append(meta); }
    if (_iterator?.IsSet() == true) { XmlAttribute iter = parent.OwnerDocument.CreateAttribute("iterator"); iter.Value = _iterator.GetAsString(); parent.Attributes.Append(iter); }
    // iteratorID takes its text from ToString, while the other two attributes use GetAsString.
    if (_iteratorID?.IsSet() == true) { XmlAttribute iterID = parent.OwnerDocument.CreateAttribute("iteratorID"); iterID.Value = _iteratorID.ToString(); parent.Attributes.Append(iterID); }
    // After the attributes, the choice block writes straight into the node, with no element of its
    // own.
    if (this._ortransactionQuery != null) { _ortransactionQuery.ToXml(parent); }
    // One IncludeRetElement is written per list entry, in list order; an empty list writes none.
    if (this._includeRetElementList != null) { foreach ( var cast in _includeRetElementList) { XmlElement iRE = parent.OwnerDocument.CreateElement("IncludeRetElement"); parent.AppendChild(iRE);iRE.AppendChild(parent.OwnerDocument.CreateTextNode(cast.ToString())); } }
}

internal static TransactionQuery FromXml(XmlNode node) {
TransactionQuery retval = new TransactionQuery(false);
    XmlAttribute meta;
if ((meta = node.Attributes["metaData"]) != null) { retval._metaData = new QBENmetaDataType(false); retval._metaData.SetAsString(meta.Value); }
    XmlAttribute iter;
if ((iter = node.Attributes["iterator"]) != null) { retval._iterator = new QBENiteratorType(false); retval._iterator.SetAsString(iter.Value); }
    XmlAttribute iterID;
if ((iterID = node.Attributes["iteratorID"]) != null) { retval._iteratorID = new QBUUIDType(false); retval._iteratorID.SetAsString(iterID.Value); }
// Read unconditionally from the same node the attributes came from, matching how ToXml wrote it.
retval._ortransactionQuery = QbfcNet13.ORTransactionQuery.FromXml(node);
    XmlNodeList includeRetElements = node.SelectNodes("IncludeRetElement");
    // The list exists only if at least one IncludeRetElement child is found, so an empty list and
    // a missing list both write nothing.
    if (includeRetElements != null && includeRetElements.Count > 0) { retval._includeRetElementList = new BSTRList(false); foreach (XmlNode iRE in includeRetElements) { retval._includeRetElementList.Add(iRE.InnerText); } }
return retval;
}

}
}
