/*
 * Holds the response to a currency add request and converts it to and from XML: its status
 * attributes, the returned currency record and any error recovery data. The iterator and retCount
 * properties throw NotSupportedException on every read instead of returning a value. FromXml sets
 * only what the node contains. ToXml always writes statusCode and writes each nested record only
 * when it produces child nodes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
public class CurrencyAddRs : ICurrencyAddRs
{
    private string                          _requestID;
    private int                             _statusCode;
    private string                          _statusSeverity;
    private string                          _statusMessage;
    private CurrencyRet                     _currencyRet;
    private ErrorRecovery                   _errorRecovery;


    private ResponseType                    _type                  = new ResponseType(typeof(CurrencyAddRs));

    /// <summary>
    /// With init true both nested records start as empty objects. With false they stay null, so
    /// FromXml sets only those present.
    /// </summary>
    internal CurrencyAddRs(bool init)
    {
        if(!init) return;

        _currencyRet             = new CurrencyRet(true);
        _errorRecovery           = new ErrorRecovery(true);
    }
    //IResponse interface implementation
    public IResponseType Type
    {
        get { return _type; }
    }
    public string        iteratorID
    {
        // Reading any of these three properties throws, so code that walks responses generically
        // must avoid paging values for this type.
        get { throw new NotSupportedException("Iterators are not supported for this response"); }
    }
    public int           iteratorRemainingCount
    {
        get { throw new NotSupportedException("Iterators are not supported for this response"); }
    }
    public int           retCount
    {
        get { throw new NotSupportedException("retCount is not supported for this response"); }
    }
    public IQBBase       Detail
    {
        // Returns the CurrencyRet member, which is null when a parsed response had no CurrencyRet
        // element.
        get { return CurrencyRet ; }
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
    [XmlElement("CurrencyRet")]
    public ICurrencyRet       CurrencyRet
    {
        get { return _currencyRet; }
    }
    [XmlElement("ErrorRecovery")]
    public IErrorRecovery     ErrorRecovery
    {
        get { return _errorRecovery; }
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
        // statusCode is written even when it was never parsed, giving "0" in that case.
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
        // Each nested record is filled into a detached element and attached only if it received
        // child nodes, so an empty CurrencyRet or ErrorRecovery adds nothing. Attributes alone do
        // not count, because HasChildNodes ignores them.
        CurrencyRet tempCurrencyRet = _currencyRet; 
        if(tempCurrencyRet != null)        
        {
            XmlElement tempCurrencyRetElem = parent.OwnerDocument.CreateElement("CurrencyRet");
            tempCurrencyRet.ToXml(tempCurrencyRetElem);
            if(tempCurrencyRetElem.HasChildNodes)
            {
                parent.AppendChild(tempCurrencyRetElem);
            }
        }
        ErrorRecovery tempErrorRecovery = _errorRecovery; 
        if(tempErrorRecovery != null)        
        {
            XmlElement tempErrorRecoveryElem = parent.OwnerDocument.CreateElement("ErrorRecovery");
            tempErrorRecovery.ToXml(tempErrorRecoveryElem);
            if(tempErrorRecoveryElem.HasChildNodes)
            {
                parent.AppendChild(tempErrorRecoveryElem);
            }
        }
    }
    internal static CurrencyAddRs FromXml(XmlNode node)
    {
        // Every field keeps its default until a matching attribute or element is found.
        CurrencyAddRs result  = new CurrencyAddRs(false);
        XmlAttribute tempRequestID = node.Attributes["requestID"];
        if(tempRequestID != null)
        {
            result._requestID = tempRequestID.Value;
        }
        XmlAttribute tempStatusCode = node.Attributes["statusCode"];
        int tempStatusCode2;
        // "500" sets 500, while a missing or non-numeric value such as "x" keeps 0.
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
        XmlElement tempCurrencyRet = node["CurrencyRet"];
        XmlNode tempCurrencyRet1 = tempCurrencyRet;
        if(tempCurrencyRet != null)
        {
            // Only the first direct CurrencyRet child is parsed, by CurrencyRet.FromXml on that
            // child element.
            result._currencyRet = Ability.QbfcNet.QbfcNet13.CurrencyRet.FromXml(tempCurrencyRet1);
        }
        XmlElement tempErrorRecovery = node["ErrorRecovery"];
        XmlNode tempErrorRecovery1 = tempErrorRecovery;
        if(tempErrorRecovery != null)
        {
            // ErrorRecovery is read the same way, from its first direct child element only.
            result._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(tempErrorRecovery1);
        }
        return result;
    }
}
}
