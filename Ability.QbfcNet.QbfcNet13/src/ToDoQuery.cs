/*
 * Builds and reads the XML for a to-do list query. The constructor's flag decides whether each
 * part starts as an empty object or stays null. ToXml writes only the parts that are present, and
 * FromXml rebuilds an instance from a node, creating only the parts it finds. The metaData
 * attribute, the choice block and the IncludeRetElement entries all land directly on the node
 * passed in.
 */
using System.Web.Script.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    using System.Xml;

public class ToDoQuery : IToDoQuery , IQBBase {
  
private QBENmetaDataType _metaData;
private ORToDoListQuery _ortoDoListQuery;
private BSTRList _includeRetElementList;
  
private ObjectType _type = new ObjectType(typeof(ToDoQuery));

/// <summary>
/// With init false every field stays null, which FromXml relies on so that absent parts are later
/// skipped by ToXml.
/// </summary>
internal ToDoQuery(bool init) {
if (!init) { return; }
_metaData = new QBENmetaDataType(true);
_ortoDoListQuery = new ORToDoListQuery(true);
_includeRetElementList = new BSTRList(true);
}

public IObjectType Type { get { return this._type; } }

[System.Xml.Serialization.XmlAttribute("metaData")]
public IQBENmetaDataType metaData { get { return _metaData; } }
    
    [System.Xml.Serialization.XmlElement("ORToDoListQuery")]
public IORToDoListQuery ORToDoListQuery { get { return _ortoDoListQuery; } }
    
    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

internal void ToXml(XmlNode parent) { 
    if (_metaData?.IsSet() == true) { XmlAttribute meta = parent.OwnerDocument.CreateAttribute("metaData"); meta.Value = _metaData.GetAsString(); parent.Attributes.Append(meta); }
    // The choice block writes straight into parent, with no wrapping element of its own.
    if (this._ortoDoListQuery != null) { this._ortoDoListQuery.ToXml(parent); }
    if (this._includeRetElementList != null) { foreach ( var cast in _includeRetElementList) { XmlElement iRE = parent.OwnerDocument.CreateElement("IncludeRetElement"); parent.AppendChild(iRE);iRE.AppendChild(parent.OwnerDocument.CreateTextNode(cast.ToString())); } }
}

internal static ToDoQuery FromXml(XmlNode node) {
ToDoQuery retval = new ToDoQuery(false);
    XmlAttribute meta;
if ((meta = node.Attributes["metaData"]) != null) { retval._metaData = new QBENmetaDataType(false); retval._metaData.SetAsString(meta.Value); }
retval._ortoDoListQuery = QbfcNet13.ORToDoListQuery.FromXml(node);
    XmlNodeList includeRetElements = node.SelectNodes("IncludeRetElement");
    // The list is created only when at least one child exists; with none it stays null and ToXml
    // writes no IncludeRetElement.
    if (includeRetElements != null && includeRetElements.Count > 0) { retval._includeRetElementList = new BSTRList(false); foreach (XmlNode iRE in includeRetElements) { retval._includeRetElementList.Add(iRE.InnerText); } }
return retval;
}

}
}
