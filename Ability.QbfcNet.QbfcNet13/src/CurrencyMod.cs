/*
 * Holds the same fields as CurrencyAdd plus ListID and EditSequence, and converts them to and from
 * XML child elements. ListID and EditSequence are written first, followed by Name, IsActive,
 * CurrencyCode, the nested CurrencyFormat and the repeated IncludeRetElement strings. FromXml
 * creates only the members whose elements are present. ToXml skips null or unset members, so the
 * output carries only the fields that were given.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
public class CurrencyMod : ICurrencyMod
{
    private QBIDType                        _listID;
    private QBStringType                    _editSequence;
    private QBStringType                    _name;
    private QBBoolType                      _isActive;
    private QBStringType                    _currencyCode;
    private CurrencyFormat                  _currencyFormat;
    private BSTRList                        _includeRetElementList;


    private ObjectType                      _type                  = new ObjectType(typeof(CurrencyMod));

    internal CurrencyMod(bool init)
    {
        // With init true every member gets an empty wrapper ready for the caller to set. With
        // false all stay null, which FromXml relies on.
        if(!init) return;

        _listID                 = new QBIDType(true);
        _editSequence           = new QBStringType(true);
        _name                   = new QBStringType(true);
        _isActive               = new QBBoolType(true);
        _currencyCode           = new QBStringType(true);
        _currencyFormat         = new CurrencyFormat(true);
        _includeRetElementList  = new BSTRList(true);
    }
    //IQBBase interface implementation
    public IObjectType  Type
    {
        get { return _type; }
    }
    //preperties
    [XmlElement("ListID")]
    public IQBIDType            ListID
    {
        // The getters return the live members. After FromXml, any element the XML lacked reads as
        // null here.
        get { return _listID; }
    }
    [XmlElement("EditSequence")]
    public IQBStringType        EditSequence
    {
        get { return _editSequence; }
    }
    [XmlElement("Name")]
    public IQBStringType        Name
    {
        get { return _name; }
    }
    [XmlElement("IsActive")]
    public IQBBoolType          IsActive
    {
        get { return _isActive; }
    }
    [XmlElement("CurrencyCode")]
    public IQBStringType        CurrencyCode
    {
        get { return _currencyCode; }
    }
    [XmlElement("CurrencyFormat")]
    public ICurrencyFormat      CurrencyFormat
    {
        get { return _currencyFormat; }
    }
    [XmlElement("IncludeRetElement")]
    public IBSTRList            IncludeRetElementList
    {
        get { return _includeRetElementList; }
    }
    //methods
    internal void ToXml(XmlNode parent)
    {
        // Blocks are written in this fixed order, ListID first, so reordering them changes the
        // element order in the output.
        if(_listID != null && _listID.IsSet())
        {
            XmlElement tempListID  = parent.OwnerDocument.CreateElement("ListID");
			string tempListIDStr   = _listID.ToXmlString();
            // A null ToXmlString still appends an empty ListID element, and the same holds for
            // each simple field below.
            if(tempListIDStr != null)
            {
               tempListID.InnerText = tempListIDStr;
            }
            parent.AppendChild(tempListID);
        }
        if(_editSequence != null && _editSequence.IsSet())
        {
            XmlElement tempEditSequence  = parent.OwnerDocument.CreateElement("EditSequence");
			string tempEditSequenceStr   = _editSequence.ToXmlString();
            if(tempEditSequenceStr != null)
            {
               tempEditSequence.InnerText = tempEditSequenceStr;
            }
            parent.AppendChild(tempEditSequence);
        }
        if(_name != null && _name.IsSet())
        {
            XmlElement tempName  = parent.OwnerDocument.CreateElement("Name");
			string tempNameStr   = _name.ToXmlString();
            if(tempNameStr != null)
            {
               tempName.InnerText = tempNameStr;
            }
            parent.AppendChild(tempName);
        }
        if(_isActive != null && _isActive.IsSet())
        {
            XmlElement tempIsActive  = parent.OwnerDocument.CreateElement("IsActive");
			string tempIsActiveStr   = _isActive.ToXmlString();
            if(tempIsActiveStr != null)
            {
               tempIsActive.InnerText = tempIsActiveStr;
            }
            parent.AppendChild(tempIsActive);
        }
        if(_currencyCode != null && _currencyCode.IsSet())
        {
            XmlElement tempCurrencyCode  = parent.OwnerDocument.CreateElement("CurrencyCode");
			string tempCurrencyCodeStr   = _currencyCode.ToXmlString();
            if(tempCurrencyCodeStr != null)
            {
               tempCurrencyCode.InnerText = tempCurrencyCodeStr;
            }
            parent.AppendChild(tempCurrencyCode);
        }
        // CurrencyFormat is filled into a detached element and attached only if it gained child
        // nodes, so an unset format writes nothing.
        CurrencyFormat tempCurrencyFormat = _currencyFormat; 
        if(tempCurrencyFormat != null)        
        {
            XmlElement tempCurrencyFormat1  = parent.OwnerDocument.CreateElement("CurrencyFormat");
            tempCurrencyFormat.ToXml(tempCurrencyFormat1);
            if(tempCurrencyFormat1.HasChildNodes)
            {
                parent.AppendChild(tempCurrencyFormat1);
            }
        }
        BSTRList tempIncludeRetElementList = _includeRetElementList;
        if(tempIncludeRetElementList != null)
        {
            foreach(string tempIncludeRetElement in tempIncludeRetElementList)
            {
                XmlElement tempIncludeRetElementElem = parent.OwnerDocument.CreateElement("IncludeRetElement");
    	        parent.ParentNode.AppendChild(tempIncludeRetElementElem);
            	tempIncludeRetElementElem.AppendChild(parent.OwnerDocument.CreateTextNode(tempIncludeRetElement.ToString()));
            }
        }
    }
    internal static CurrencyMod FromXml(XmlNode node)
    {
        // Starting from the empty branch leaves each member null until its element is found.
        CurrencyMod result  = new CurrencyMod(false);
        // The indexer returns the first direct child with that name, so a repeated element is read
        // only once.
        XmlElement tempListID = node["ListID"];
        XmlNode tempListID1   = tempListID;
        if(tempListID != null)
        {
            result._listID = new QBIDType(false);
            result._listID.SetAsString(tempListID1.InnerText);
        }
        XmlElement tempEditSequence = node["EditSequence"];
        XmlNode tempEditSequence1   = tempEditSequence;
        if(tempEditSequence != null)
        {
            result._editSequence = new QBStringType(false);
            result._editSequence.SetAsString(tempEditSequence1.InnerText);
        }
        XmlElement tempName = node["Name"];
        XmlNode tempName1   = tempName;
        if(tempName != null)
        {
            result._name = new QBStringType(false);
            result._name.SetAsString(tempName1.InnerText);
        }
        XmlElement tempIsActive = node["IsActive"];
        XmlNode tempIsActive1   = tempIsActive;
        if(tempIsActive != null)
        {
            result._isActive = new QBBoolType(false);
            result._isActive.SetAsString(tempIsActive1.InnerText);
        }
        XmlElement tempCurrencyCode = node["CurrencyCode"];
        XmlNode tempCurrencyCode1   = tempCurrencyCode;
        if(tempCurrencyCode != null)
        {
            result._currencyCode = new QBStringType(false);
            result._currencyCode.SetAsString(tempCurrencyCode1.InnerText);
        }
        XmlElement tempCurrencyFormat = node["CurrencyFormat"];
        XmlNode tempCurrencyFormat1 = tempCurrencyFormat;
        if(tempCurrencyFormat != null)
        {
            // The nested element is handed to CurrencyFormat.FromXml, which parses its contents.
            result._currencyFormat = Ability.QbfcNet.QbfcNet13.CurrencyFormat.FromXml(tempCurrencyFormat1);
        }
        XmlNodeList tempIncludeRetElementList = node.SelectNodes("IncludeRetElement");
        XmlNodeList tempIncludeRetElementList1= tempIncludeRetElementList;
        // With zero IncludeRetElement children the list stays null. Otherwise it holds each
        // child's inner text in document order.
        if(tempIncludeRetElementList != null && tempIncludeRetElementList1.Count > 0)
        {
            result._includeRetElementList = new BSTRList(false);
            foreach(XmlNode tempIncludeRetElement in tempIncludeRetElementList1)
            {
                result._includeRetElementList.Add(tempIncludeRetElement.InnerText);
            }
        }
        return result;
    }
}
}
