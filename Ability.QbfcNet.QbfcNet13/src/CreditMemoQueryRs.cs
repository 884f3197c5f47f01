/*
 * Holds one credit memo query response and converts it to and from XML: its status attributes, its
 * iterator paging values and the list of returned credit memos. FromXml reads each attribute it
 * finds, parsing the three numeric ones with int.TryParse, and converts every direct CreditMemoRet
 * child through CreditMemoRet.FromXml. ToXml writes the string attributes only when they are
 * non-null but always writes statusCode, retCount and iteratorRemainingCount, then one
 * CreditMemoRet element per list entry. Detail returns the same list as the CreditMemoRetList
 * property.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
public class CreditMemoQueryRs : ICreditMemoQueryRs
{
    /// <summary>
    /// A string field stays null when the response lacks its attribute, and an int field then stays
    /// 0.
    /// </summary>
    private string                          _requestID;
    private int                             _statusCode;
    private string                          _statusSeverity;
    private string                          _statusMessage;
    private int                             _retCount;
    private int                             _iteratorRemainingCount;
    private string                          _iteratorID;
    private CreditMemoRetList               _creditMemoRetList;


    private ResponseType                    _type                  = new ResponseType(typeof(CreditMemoQueryRs));

    /// <summary>
    /// With init true only the result list is created. With false it stays null, so FromXml can
    /// leave it absent when the response has no CreditMemoRet elements.
    /// </summary>
    internal CreditMemoQueryRs(bool init)
    {
        if(!init) return;

        _creditMemoRetList       = new CreditMemoRetList(true);
    }
    //IResponse interface implementation
    public IResponseType Type
    {
        get { return _type; }
    }
    public IQBBase       Detail
    {
        // Returns the list member, which is null for a parsed response with no CreditMemoRet
        // children.
        get { return CreditMemoRetList ; }
    }
    //preperties   
	[XmlAttribute("requestID")]
    public string             RequestID
    {
        get { return _requestID; }
    }
	[XmlAttribute("statusCode")]
    public int                StatusCode
    {
        get { return _statusCode; }
    }
	[XmlAttribute("statusSeverity")]
    public string             StatusSeverity
    {
        get { return _statusSeverity; }
    }
	[XmlAttribute("statusMessage")]
    public string             StatusMessage
    {
        get { return _statusMessage; }
    }
	[XmlAttribute("retCount")]
    public int                retCount
    {
        get { return _retCount; }
    }        
	[XmlAttribute("iteratorRemainingCount")]
    public int                iteratorRemainingCount
    {
        get { return _iteratorRemainingCount; }
    }        
	[XmlAttribute("iteratorID")]
    public string             iteratorID
    {
        get { return _iteratorID; }
    }        
    [XmlElement("CreditMemoRet")]
    public ICreditMemoRetList CreditMemoRetList
    {
        get { return _creditMemoRetList; }
    }
    //methods
    internal void ToXml(XmlNode parent)
    {
        if(_requestID != null)
        {
            XmlAttribute tempRequestID = parent.OwnerDocument.CreateAttribute("requestID");
            tempRequestID.Value = _requestID.ToString();
            parent.Attributes.Append(tempRequestID);
        }
        // statusCode has no null check and is always written. A value FromXml could not parse,
        // such as "abc", was left at 0 and comes back out as statusCode="0".
        XmlAttribute tempStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
        tempStatusCode.Value = _statusCode.ToString();
        parent.Attributes.Append(tempStatusCode);
        if(_statusSeverity != null)
        {
            XmlAttribute tempStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
            tempStatusSeverity.Value = _statusSeverity.ToString();
            parent.Attributes.Append(tempStatusSeverity);
        }
        if(_statusMessage != null)
        {
            XmlAttribute tempStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
            tempStatusMessage.Value = _statusMessage.ToString();
            parent.Attributes.Append(tempStatusMessage);
        }
        // retCount and iteratorRemainingCount are likewise written unconditionally, so a response
        // parsed without them gains both attributes with value 0.
        XmlAttribute tempRetCount = parent.OwnerDocument.CreateAttribute("retCount");
        tempRetCount.Value = _retCount.ToString();
        parent.Attributes.Append(tempRetCount);
        XmlAttribute tempIteratorRemainingCount = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
        tempIteratorRemainingCount.Value = _iteratorRemainingCount.ToString();
        parent.Attributes.Append(tempIteratorRemainingCount);
        if(_iteratorID != null)
        {
            XmlAttribute tempIteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
            tempIteratorID.Value = _iteratorID.ToString();
            parent.Attributes.Append(tempIteratorID);
        }
        CreditMemoRetList tempCreditMemoRetList = _creditMemoRetList;
        if(tempCreditMemoRetList != null)
        {
            // The foreach casts each ICreditMemoRet to CreditMemoRet, so every entry must be of
            // that class; Append only adds that class. Each entry gets its own element, appended
            // to parent and then filled by CreditMemoRet.ToXml, in list order.
            foreach(CreditMemoRet tempCreditMemoRet in tempCreditMemoRetList)
            {
                {
                    XmlElement tempCreditMemoRetElem = parent.OwnerDocument.CreateElement("CreditMemoRet");
                    parent.AppendChild(tempCreditMemoRetElem);
                    tempCreditMemoRet.ToXml(tempCreditMemoRetElem);
                }
            }
        }
    }
    internal static CreditMemoQueryRs FromXml(XmlNode node)
    {
        // Every field starts at its default: strings null, counts 0, list null.
        CreditMemoQueryRs result  = new CreditMemoQueryRs(false);
        XmlAttribute tempRequestID = node.Attributes["requestID"];
        if(tempRequestID != null)
        {
            result._requestID = tempRequestID.Value;
        }
        XmlAttribute tempStatusCode = node.Attributes["statusCode"];
        int tempStatusCode2;
        // int.TryParse turns "12" into 12. A missing or malformed attribute keeps 0 and throws no
        // exception.
        if(tempStatusCode != null && int.TryParse(tempStatusCode.Value, out tempStatusCode2))
        {
            result._statusCode = tempStatusCode2;
        }
        XmlAttribute tempStatusSeverity = node.Attributes["statusSeverity"];
        if(tempStatusSeverity != null)
        {
            result._statusSeverity = tempStatusSeverity.Value;
        }
        XmlAttribute tempStatusMessage = node.Attributes["statusMessage"];
        if(tempStatusMessage != null)
        {
            result._statusMessage = tempStatusMessage.Value;
        }
        XmlAttribute tempRetCount = node.Attributes["retCount"];
        int tempRetCount2;
        if(tempRetCount != null && int.TryParse(tempRetCount.Value, out tempRetCount2))
        {
            result._retCount = tempRetCount2;
        }
        XmlAttribute tempIteratorRemainingCount = node.Attributes["iteratorRemainingCount"];
        int tempIteratorRemainingCount2;
        if(tempIteratorRemainingCount != null && int.TryParse(tempIteratorRemainingCount.Value, out tempIteratorRemainingCount2))
        {
            result._iteratorRemainingCount = tempIteratorRemainingCount2;
        }
        XmlAttribute tempIteratorID = node.Attributes["iteratorID"];
        if(tempIteratorID != null)
        {
            result._iteratorID = tempIteratorID.Value;
        }
        // Only direct CreditMemoRet children are read. With none, the list stays null instead of
        // empty.
        XmlNodeList tempCreditMemoRetList = node.SelectNodes("CreditMemoRet");
        XmlNodeList tempCreditMemoRetList1= tempCreditMemoRetList;
        if(tempCreditMemoRetList != null && tempCreditMemoRetList1.Count > 0)
        {
            result._creditMemoRetList = new CreditMemoRetList(false);
            foreach(XmlNode tempCreditMemoRet in tempCreditMemoRetList1)
            {
                result._creditMemoRetList.Add(CreditMemoRet.FromXml(tempCreditMemoRet));
            }
        }
        return result;
    }
}
}
