/*
 * Builds a customer type query request and converts it to and from XML. The query's filter is held
 * by an ORListQuery that reads and writes directly on the query node instead of a wrapper element.
 * metaData becomes an attribute, and IncludeRetElement entries become repeated child elements.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class CustomerTypeQuery : ICustomerTypeQuery {

    private QBENmetaDataType _metaData = null;
    private ORListQuery _orlistQuery = null;
    private BSTRList _includeRetElementList = null;
    private ObjectType _type = new ObjectType(typeof (CustomerTypeQuery));
    internal CustomerTypeQuery(bool init) {
      if (!init)
        return;
      _metaData = new QBENmetaDataType(true);
      _orlistQuery = new ORListQuery(true);
      _includeRetElementList = new BSTRList(true);
    }

     ///<summary>
     /// CustomerType type metadata
    ///</summary> 
    public IObjectType Type
    {
      get { return _type; }
    }


    [System.Xml.Serialization.XmlAttribute("metaData")]
    public IQBENmetaDataType metaData { get { return _metaData; } }

    [System.Xml.Serialization.XmlElement("ORListQuery")]
    public IORListQuery ORListQuery { get { return _orlistQuery; } }


    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }




    internal void ToXml(System.Xml.XmlNode parent) {
      // metaData is written only when its value is set, using its string form.
      if ((_metaData != null) && _metaData.IsSet()) {
        System.Xml.XmlAttribute attrib_metaData = parent.OwnerDocument.CreateAttribute("metaData");
        attrib_metaData.Value = _metaData.GetAsString();
        parent.Attributes.Append(attrib_metaData);
      }


      // The filter's own elements go straight into parent, so they sit beside the
      // IncludeRetElement entries written after them.
      if (_orlistQuery != null) {
        _orlistQuery.ToXml(parent);
      }


      if (_includeRetElementList != null) {
        foreach (string e in _includeRetElementList) {
          System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.AppendChild(child);
          child.AppendChild(parent.OwnerDocument.CreateTextNode(e.ToString()));
        }
      }
    }

    internal static CustomerTypeQuery FromXml(System.Xml.XmlNode node) {
      var v = new CustomerTypeQuery(false);

      System.Xml.XmlAttribute attrib_metaData = node.Attributes["metaData"];
      if (attrib_metaData != null) {
        v._metaData = new QBENmetaDataType(false);
        v._metaData.SetAsString(attrib_metaData.Value);
      }

      // _orlistQuery is assigned from whatever ORListQuery.FromXml returns for the whole query
      // node, with no presence check like the other fields have.
      v._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);



      // IncludeRetElement values keep document order; with none the list stays null and ToXml
      // writes nothing for it.
      var list6 = node.SelectNodes("IncludeRetElement");
      if (list6 != null && list6.Count > 0) {
        v._includeRetElementList = new BSTRList(false);
        foreach (System.Xml.XmlNode item in list6) {
          v._includeRetElementList.Add(item.InnerText);
        }
      }

      return v;
    }


  }
}
