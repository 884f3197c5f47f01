/*
 * Holds the settings of a credit memo query request and converts them to and from XML. Three
 * values become attributes of the parent node, the ORTxnQuery filter writes its own content
 * straight into that node, and the include flags and the two string lists become child elements.
 * FromXml builds an instance through the constructor's empty branch and then creates only the
 * members whose attribute or element is present, so every absent member stays null. ToXml checks
 * each member for null before writing it, so a parsed instance with missing parts can be written
 * back.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
public class CreditMemoQuery : ICreditMemoQuery
{
    /// <summary>
    /// These three members are written as attributes of the parent node rather than as child
    /// elements.
    /// </summary>
    private QBENmetaDataType                _metaData;
    private QBENiteratorType                _iterator;
    private QBUUIDType                      _iteratorID;

    private ORTxnQuery                      _ortxnQuery;

    private QBBoolType                      _includeLineItems;
    private QBBoolType                      _includeLinkedTxns;    
    /// <summary>
    /// Both lists hold plain strings, and each entry becomes its own repeated child element in list
    /// order.
    /// </summary>
    private BSTRList                        _includeRetElementList;
    private GUIDList                        _ownerIDList;

    private ObjectType                      _type                  = new ObjectType(typeof(CreditMemoQuery));

    /// <summary>
    /// With init true every member gets a fresh wrapper built with true, so callers can set values
    /// through the properties at once. With init false all members stay null, which FromXml relies
    /// on so that only the parts present in the XML get created. _type is set by its initializer in
    /// both cases.
    /// </summary>
    internal CreditMemoQuery(bool init)
    {
        if(!init) return;

        _metaData               = new QBENmetaDataType(true);
        _iterator               = new QBENiteratorType(true);
        _iteratorID             = new QBUUIDType(true);

        _ortxnQuery             = new ORTxnQuery(true);
        _includeLineItems       = new QBBoolType(true);
        _includeLinkedTxns      = new QBBoolType(true);
        _includeRetElementList  = new BSTRList(true);
        _ownerIDList            = new GUIDList(true);
    }
    //IQBBase interface implementation
    public IObjectType  Type
    {
        get { return _type; }
    }
    //preperties
	[XmlAttribute("metaData")]
    public IQBENmetaDataType    metaData
    {
        // The getters hand out the live member objects, so values set through them change what
        // ToXml writes. On an instance from FromXml, a getter returns null for any part the XML
        // lacked.
        get { return _metaData; }
    }
	[XmlAttribute("iterator")]
    public IQBENiteratorType    iterator
    {
        get { return _iterator; }
    }
	[XmlAttribute("iteratorID")]
    public IQBUUIDType          iteratorID
    {
        get { return _iteratorID; }
    }  

    [XmlElement("ORTxnQuery")]
    public IORTxnQuery          ORTxnQuery
    {
        get { return _ortxnQuery; }
    }

    [XmlElement("IncludeLineItems")]
    public IQBBoolType          IncludeLineItems
    {
        get { return _includeLineItems; }
    }
    [XmlElement("IncludeLinkedTxns")]
    public IQBBoolType          IncludeLinkedTxns
    {
        get { return _includeLinkedTxns; }
    }
    [XmlElement("IncludeRetElement")]
    public IBSTRList            IncludeRetElementList
    {
        get { return _includeRetElementList; }
    }
    [XmlElement("OwnerID")]
    public IGUIDList            OwnerIDList
    {
        get { return _ownerIDList; }
    }    
    //methods
    internal void ToXml(XmlNode parent)
    {
        // An attribute is appended only when its member exists and IsSet() reports a value, so an
        // untouched query adds none of the three attributes.
        if(_metaData != null && _metaData.IsSet())
        {
            XmlAttribute tempMetaData  = parent.OwnerDocument.CreateAttribute("metaData");
            tempMetaData.Value         = _metaData.GetAsString();
            parent.Attributes.Append(tempMetaData);
        }
        if(_iterator != null && _iterator.IsSet())
        {
            XmlAttribute tempIterator  = parent.OwnerDocument.CreateAttribute("iterator");
            tempIterator.Value         = _iterator.GetAsString();
            parent.Attributes.Append(tempIterator);
        }
        if(_iteratorID != null && _iteratorID.IsSet())
        {
            XmlAttribute tempIteratorID  = parent.OwnerDocument.CreateAttribute("iteratorID");
            tempIteratorID.Value         = _iteratorID.ToString();
            parent.Attributes.Append(tempIteratorID);
        }  
        // ORTxnQuery is given the parent node itself rather than a wrapper element, so its content
        // lands beside the other children. FromXml reads it back from the same node, calling
        // ORTxnQuery.FromXml unconditionally. The order of the blocks below fixes the order of the
        // child elements, so reordering them changes the output.
        ORTxnQuery tempOrtxnQuery  = _ortxnQuery;
        if(tempOrtxnQuery != null)
        {
            tempOrtxnQuery.ToXml(parent);
        }
        // A FromXml result with no IncludeLineItems element leaves the field null, so no element is
        // written back.
        if(_includeLineItems != null && _includeLineItems.IsSet())
        {
            XmlElement tempIncludeLineItems  = parent.OwnerDocument.CreateElement("IncludeLineItems");
			string tempIncludeLineItemsStr   = _includeLineItems.ToXmlString();
            // If ToXmlString returns null, an empty IncludeLineItems element is still appended,
            // because the append happens either way.
            if(tempIncludeLineItemsStr != null)
            {
               tempIncludeLineItems.InnerText = tempIncludeLineItemsStr;
            }
            parent.AppendChild(tempIncludeLineItems);
        }
        if(_includeLinkedTxns != null && _includeLinkedTxns.IsSet())
        {
            XmlElement tempIncludeLinkedTxns  = parent.OwnerDocument.CreateElement("IncludeLinkedTxns");
			string tempIncludeLinkedTxnsStr   = _includeLinkedTxns.ToXmlString();
            if(tempIncludeLinkedTxnsStr != null)
            {
               tempIncludeLinkedTxns.InnerText = tempIncludeLinkedTxnsStr;
            }
            parent.AppendChild(tempIncludeLinkedTxns);
        }
        BSTRList tempIncludeRetElementList = _includeRetElementList;
        if(tempIncludeRetElementList != null)
        {
            // One IncludeRetElement is written per entry, in list order, and an empty list writes
            // nothing. For entries "TxnID" and "RefNumber" the output is two sibling elements with
            // those texts.
            foreach(string tempIncludeRetElement in tempIncludeRetElementList)
            {
                XmlElement tempIncludeRetElementElem = parent.OwnerDocument.CreateElement("IncludeRetElement");
    	        parent.AppendChild(tempIncludeRetElementElem);
            	tempIncludeRetElementElem.AppendChild(parent.OwnerDocument.CreateTextNode(tempIncludeRetElement.ToString()));
            }
        }
        GUIDList tempOwnerIDList = _ownerIDList;
        if(tempOwnerIDList != null)
        {
            // OwnerID values are written as text exactly as stored, one element each.
            foreach(string tempOwnerID in tempOwnerIDList)
            {
                XmlElement tempOwnerIDElem = parent.OwnerDocument.CreateElement("OwnerID");
    	        parent.AppendChild(tempOwnerIDElem);
            	tempOwnerIDElem.AppendChild(parent.OwnerDocument.CreateTextNode(tempOwnerID.ToString()));
            }
        }
    }
    internal static CreditMemoQuery FromXml(XmlNode node)
    {
        // Starting from the empty branch leaves every member null until a matching attribute or
        // element is found below.
        CreditMemoQuery result  = new CreditMemoQuery(false);
        XmlAttribute tempMetaData = node.Attributes["metaData"];
        if(tempMetaData != null)
        {
            result._metaData = new QBENmetaDataType(false);
            result._metaData.SetAsString(tempMetaData.Value);
        }
        XmlAttribute tempIterator = node.Attributes["iterator"];
        if(tempIterator != null)
        {
            result._iterator = new QBENiteratorType(false);
            result._iterator.SetAsString(tempIterator.Value);
        }
        XmlAttribute tempIteratorID = node.Attributes["iteratorID"];
        if(tempIteratorID != null)
        {
            result._iteratorID = new QBUUIDType(false);
            result._iteratorID.SetAsString(tempIteratorID.Value);
        }   
        result._ortxnQuery = Ability.QbfcNet.QbfcNet13.ORTxnQuery.FromXml(node);
        // The indexer returns the first direct child element of that name, so a repeated
        // IncludeLineItems is read only from its first occurrence. An empty element hands
        // SetAsString an empty string.
        XmlElement tempIncludeLineItems = node["IncludeLineItems"];
        XmlNode tempIncludeLineItems1   = tempIncludeLineItems;
        if(tempIncludeLineItems != null)
        {
            result._includeLineItems = new QBBoolType(false);
            result._includeLineItems.SetAsString(tempIncludeLineItems1.InnerText);
        }
        XmlElement tempIncludeLinkedTxns = node["IncludeLinkedTxns"];
        XmlNode tempIncludeLinkedTxns1   = tempIncludeLinkedTxns;
        if(tempIncludeLinkedTxns != null)
        {
            result._includeLinkedTxns = new QBBoolType(false);
            result._includeLinkedTxns.SetAsString(tempIncludeLinkedTxns1.InnerText);
        }
        // SelectNodes with a bare name matches direct children only. The list is created only when
        // at least one match exists, so zero matches leave the member null rather than an empty
        // list. Two matches with texts "TxnID" and "RefNumber" give a two-entry list in document
        // order.
        XmlNodeList tempIncludeRetElementList = node.SelectNodes("IncludeRetElement");
        XmlNodeList tempIncludeRetElementList1= tempIncludeRetElementList;
        if(tempIncludeRetElementList != null && tempIncludeRetElementList1.Count > 0)
        {
            result._includeRetElementList = new BSTRList(false);
            foreach(XmlNode tempIncludeRetElement in tempIncludeRetElementList1)
            {
                result._includeRetElementList.Add(tempIncludeRetElement.InnerText);
            }
        }
        // OwnerID entries are collected the same way, as raw inner text.
        XmlNodeList tempOwnerIDList = node.SelectNodes("OwnerID");
        XmlNodeList tempOwnerIDList1= tempOwnerIDList;
        if(tempOwnerIDList != null && tempOwnerIDList1.Count > 0)
        {
            result._ownerIDList = new GUIDList(false);
            foreach(XmlNode tempOwnerID in tempOwnerIDList1)
            {
                result._ownerIDList.Add(tempOwnerID.InnerText);
            }
        }
        return result;
    }
}
}
