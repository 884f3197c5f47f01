/*
 * Holds the fields of a request to add a currency and converts them to and from XML child
 * elements. Name, IsActive and CurrencyCode are simple values written only when set.
 * CurrencyFormat is nested and goes through its own ToXml and FromXml, and IncludeRetElement
 * repeats once per string. FromXml creates only the members whose elements appear, leaving the
 * rest null, and ToXml checks each one for null first.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
public class CurrencyAdd : ICurrencyAdd
{
    private QBStringType                    _name;
    private QBBoolType                      _isActive;
    private QBStringType                    _currencyCode;
    private CurrencyFormat                  _currencyFormat;
    private BSTRList                        _includeRetElementList;


    private ObjectType                      _type                  = new ObjectType(typeof(CurrencyAdd));

    /// <summary>
    /// With init true each member gets an empty wrapper ready for the caller. With false they stay
    /// null, for FromXml to fill selectively.
    /// </summary>
    internal CurrencyAdd(bool init)
    {
        if(!init) return;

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
    [XmlElement("Name")]
    public IQBStringType        Name
    {
        // The getters return the live members, so settings made through them reach ToXml. After
        // FromXml, an absent element shows up here as null.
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
        // A field left null by FromXml is skipped.
        if(_name != null && _name.IsSet())
        {
            XmlElement tempName  = parent.OwnerDocument.CreateElement("Name");
			string tempNameStr   = _name.ToXmlString();
            // When ToXmlString returns null, the Name element is still appended, just without
            // text; the other simple fields behave the same way.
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
        // CurrencyFormat is written into a detached element first and attached only if it gained
        // child nodes, so a format with nothing set adds no empty CurrencyFormat element.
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
    /// <summary>
    /// Starting from the empty branch, each element found creates its member, and missing ones stay
    /// null.
    /// </summary>
    internal static CurrencyAdd FromXml(XmlNode node)
    {
        CurrencyAdd result  = new CurrencyAdd(false);
        // The indexer takes the first direct child of that name, so a repeated Name contributes
        // only its first occurrence.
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
            // CurrencyFormat.FromXml is handed the nested CurrencyFormat element, not node itself.
            result._currencyFormat = Ability.QbfcNet.QbfcNet13.CurrencyFormat.FromXml(tempCurrencyFormat1);
        }
        XmlNodeList tempIncludeRetElementList = node.SelectNodes("IncludeRetElement");
        XmlNodeList tempIncludeRetElementList1= tempIncludeRetElementList;
        // With no IncludeRetElement children the list stays null. Two children give two entries in
        // document order.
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
