/*
 * Holds a currency choice, an exchange rate and a flag for whether amounts are entered in the home
 * currency, and converts them to and from XML child elements. The flag and the rate are simple
 * values written only when set. The currency reference is a nested element handled by QBBaseRef.
 * FromXml creates only the members whose elements appear, and ToXml skips null members, writing
 * the flag, then the reference, then the rate.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
public class CurrencyExchangeRate : ICurrencyExchangeRate
{
    private QBBoolType                      _isAmountsEnteredInHomeCurrency;
    private QBBaseRef                       _currencyRef;
    private QBFloatType                     _exchangeRate;


    private ObjectType                      _type                  = new ObjectType(typeof(CurrencyExchangeRate));

    internal CurrencyExchangeRate(bool init)
    {
        if(!init) return;

        // With init true all three members start as empty wrappers. With false they stay null so
        // FromXml can fill only what is present.
        _isAmountsEnteredInHomeCurrency   = new QBBoolType(true);
        _currencyRef                      = new QBBaseRef(true);
        _exchangeRate                     = new QBFloatType(true);
    }
    //IQBBase interface implementation
    public IObjectType  Type
    {
        get { return _type; }
    }
    //preperties
    [XmlElement("IsAmountsEnteredInHomeCurrency")]
    public IQBBoolType          IsAmountsEnteredInHomeCurrency  
    {
        // The getters return the live members, or null for parts that a parsed element did not
        // contain.
        get { return _isAmountsEnteredInHomeCurrency ; }
    }
    [XmlElement("CurrencyRef")]
    public IQBBaseRef           CurrencyRef                     
    {
        get { return _currencyRef ; }
    }
    [XmlElement("ExchangeRate")]
    public IQBFloatType         ExchangeRate                    
    {
        get { return _exchangeRate ; }
    }
    //methods
    internal void ToXml(XmlNode parent)
    {
        // Null when FromXml found no such element; then nothing is written.
        if(_isAmountsEnteredInHomeCurrency != null && _isAmountsEnteredInHomeCurrency.IsSet())
        {
            XmlElement tempIsAmountsEnteredInHomeCurrency  = parent.OwnerDocument.CreateElement("IsAmountsEnteredInHomeCurrency");
			string tempIsAmountsEnteredInHomeCurrencyStr   = _isAmountsEnteredInHomeCurrency.ToXmlString();
            if(tempIsAmountsEnteredInHomeCurrencyStr != null)
            {
               tempIsAmountsEnteredInHomeCurrency.InnerText = tempIsAmountsEnteredInHomeCurrencyStr;
            }
            parent.AppendChild(tempIsAmountsEnteredInHomeCurrency);
        }
        // The reference is built in a detached element and added only when QBBaseRef.ToXml gave it
        // children, so an unset reference leaves no empty CurrencyRef.
        QBBaseRef tempCurrencyRef = _currencyRef; 
        if(tempCurrencyRef != null)        
        {
            XmlElement tempCurrencyRef1  = parent.OwnerDocument.CreateElement("CurrencyRef");
            tempCurrencyRef.ToXml(tempCurrencyRef1);
            if(tempCurrencyRef1.HasChildNodes)
            {
                parent.AppendChild(tempCurrencyRef1);
            }
        }
        if(_exchangeRate != null && _exchangeRate.IsSet())
        {
            XmlElement tempExchangeRate  = parent.OwnerDocument.CreateElement("ExchangeRate");
			string tempExchangeRateStr   = _exchangeRate.ToXmlString();
            // A null ToXmlString still leaves an empty ExchangeRate element in the output.
            if(tempExchangeRateStr != null)
            {
               tempExchangeRate.InnerText = tempExchangeRateStr;
            }
            parent.AppendChild(tempExchangeRate);
        }
    }
    internal static CurrencyExchangeRate FromXml(XmlNode node)
    {
        CurrencyExchangeRate result  = new CurrencyExchangeRate(false);
        XmlElement tempIsAmountsEnteredInHomeCurrency = node["IsAmountsEnteredInHomeCurrency"];
        XmlNode tempIsAmountsEnteredInHomeCurrency1   = tempIsAmountsEnteredInHomeCurrency;
        if(tempIsAmountsEnteredInHomeCurrency != null)
        {
            result._isAmountsEnteredInHomeCurrency = new QBBoolType(false);
            result._isAmountsEnteredInHomeCurrency.SetAsString(tempIsAmountsEnteredInHomeCurrency1.InnerText);
        }
        XmlElement tempCurrencyRef = node["CurrencyRef"];
        XmlNode tempCurrencyRef1 = tempCurrencyRef;
        if(tempCurrencyRef != null)
        {
            // QBBaseRef.FromXml receives the CurrencyRef element itself.
            result._currencyRef = QBBaseRef.FromXml(tempCurrencyRef1);
        }
        XmlElement tempExchangeRate = node["ExchangeRate"];
        XmlNode tempExchangeRate1   = tempExchangeRate;
        if(tempExchangeRate != null)
        {
            result._exchangeRate = new QBFloatType(false);
            // The rate text goes to SetAsString unparsed here. For example, "1.25" is passed in as
            // that string.
            result._exchangeRate.SetAsString(tempExchangeRate1.InnerText);
        }
        return result;
    }
}
}
