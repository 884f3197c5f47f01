using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Wrapper class for class AccountAddRs
  /// </summary>
  public class AccountAddRs: IAccountAddRs
  {
    private ResponseType _type = new ResponseType(typeof(AccountAddRs));

    /// <summary>
    /// Gets type information about the current IList entity
    /// </summary>
    public IResponseType Type
    {
      get { return _type; }
    }
  
    private string _requestID;
	private int _statusCode;
	private string _statusSeverity;
	private string _statusMessage;
	private AccountRet _accountRet;
	private ErrorRecovery _errorRecovery;
	
	/// <summary>
	/// With init false, FromXml sets only what the response contains. With true, only the nested
	/// records are created, and the status fields keep their defaults: null strings and code 0.
	/// </summary>
	internal AccountAddRs(bool init)
	{
	  if (!init) return;
      _accountRet = new AccountRet(true);
      _errorRecovery = new ErrorRecovery(true);
	}
	
	/// <summary>
    /// Iterator ID. Not supported for this response
    /// </summary>
    public string iteratorID { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
		
    /// <summary>
    /// Iterator remaining count. Not supported for this response
    /// </summary>
    public int iteratorRemainingCount { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
    
    /// <summary>
    /// Returned item count. Not supported for this response
    /// </summary>
    public int retCount { get { throw new System.NotImplementedException("retCount is not supported for this response"); } }
    

    /// <summary>
    /// Gets the QBBase type detail element of the response
    /// </summary>
    public IQBBase Detail
    {
      // Detail gives callers the returned account through the common response interface.
      get { return this.AccountRet; } 
    }

	///<summary>
    /// wrapper for element RequestID
    ///</summary>
    [System.Xml.Serialization.XmlAttribute("requestID")]
	public string RequestID
    {
      get { return _requestID; }
    }
    ///<summary>
    /// wrapper for element StatusCode
    ///</summary>
    [System.Xml.Serialization.XmlAttribute("statusCode")]
	public int StatusCode
    {
      get { return _statusCode; }
    }
    ///<summary>
    /// wrapper for element StatusSeverity
    ///</summary>
    [System.Xml.Serialization.XmlAttribute("statusSeverity")]
	public string StatusSeverity
    {
      get { return _statusSeverity; }
    }
    ///<summary>
    /// wrapper for element StatusMessage
    ///</summary>
    [System.Xml.Serialization.XmlAttribute("statusMessage")]
	public string StatusMessage
    {
      get { return _statusMessage; }
    }
    ///<summary>
    /// wrapper for element AccountRet
    ///</summary>
    [System.Xml.Serialization.XmlElement("AccountRet")]
    public IAccountRet AccountRet
    {
      get { return _accountRet; }
    }
    ///<summary>
    /// wrapper for element ErrorRecovery
    ///</summary>
    [System.Xml.Serialization.XmlElement("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery
    {
      get { return _errorRecovery; }
    }

	/// <summary>
	/// The status attributes are written first, before the optional child records; a null
	/// requestID, statusSeverity or statusMessage is left out.
	/// </summary>
	internal void ToXml(XmlNode parent)
	{
    if (_requestID != null)
    {
      XmlAttribute requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
      requestIDAttr.Value = _requestID.ToString();
      parent.Attributes.Append(requestIDAttr);
    }
    XmlAttribute statusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
    statusCodeAttr.Value = _statusCode.ToString();
    parent.Attributes.Append(statusCodeAttr);
    if (_statusSeverity != null)
    {
      XmlAttribute statusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
      statusSeverityAttr.Value = _statusSeverity.ToString();
      parent.Attributes.Append(statusSeverityAttr);
    }
    if (_statusMessage != null)
    {
      XmlAttribute statusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
      statusMessageAttr.Value = _statusMessage.ToString();
      parent.Attributes.Append(statusMessageAttr);
    }
      // A child record is appended only if it wrote something, so a blank AccountRet or
      // ErrorRecovery never appears.
      if (_accountRet != null)
      {
        XmlElement accountRetNode = parent.OwnerDocument.CreateElement("AccountRet");
        _accountRet.ToXml(accountRetNode);
        if (accountRetNode.HasChildNodes) parent.AppendChild(accountRetNode);
      }
      if (_errorRecovery != null)
      {
        XmlElement errorRecoveryNode = parent.OwnerDocument.CreateElement("ErrorRecovery");
        _errorRecovery.ToXml(errorRecoveryNode);
        if (errorRecoveryNode.HasChildNodes) parent.AppendChild(errorRecoveryNode);
      }
	}
	
	/// <summary>
	/// Missing attributes leave the defaults in place: null for strings and 0 for the status code.
	/// </summary>
	internal static AccountAddRs FromXml(XmlNode node)
	{
	  AccountAddRs ret = new AccountAddRs(false);
        XmlAttribute requestIDAtt;
        if ((requestIDAtt = node.Attributes["requestID"]) != null) ret._requestID = requestIDAtt.Value;
        XmlAttribute statusCodeAtt;
        int intstatusCode;
        // A statusCode that is not an integer, such as "abc", is skipped silently and leaves 0,
        // instead of throwing.
        if ((statusCodeAtt = node.Attributes["statusCode"]) != null &&
          int.TryParse(statusCodeAtt.Value, out intstatusCode)) ret._statusCode = intstatusCode;
        XmlAttribute statusSeverityAtt;
        if ((statusSeverityAtt = node.Attributes["statusSeverity"]) != null) ret._statusSeverity = statusSeverityAtt.Value;
        XmlAttribute statusMessageAtt;
        if ((statusMessageAtt = node.Attributes["statusMessage"]) != null) ret._statusMessage = statusMessageAtt.Value;
      XmlElement accountRetNode = node["AccountRet"];
      if (accountRetNode != null)
      {
        ret._accountRet = Ability.QbfcNet.QbfcNet13.AccountRet.FromXml(accountRetNode);
      }
      XmlElement errorRecoveryNode = node["ErrorRecovery"];
      if (errorRecoveryNode != null)
      {
        ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryNode);
      }
      return ret;
	}
  }
}
