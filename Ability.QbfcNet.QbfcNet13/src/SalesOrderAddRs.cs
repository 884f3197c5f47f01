/*
 * Holds the reply to a sales-order add request and converts it to and from XML. The reply carries
 * the request ID and status attributes plus an optional SalesOrderRet and ErrorRecovery child.
 * FromXml builds an instance through the non-initialising constructor and fills only what the node
 * contains. ToXml writes those values back as attributes and child elements on a node the caller
 * supplies. The public members are read-only, so values come only from FromXml or from code inside
 * the class.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// This is the MessageSetReply (Response) Class SalesOrderAddRs
  /// </summary>
  public class SalesOrderAddRs : ISalesOrderAddRs, IResponse
  {
      
    /// <summary>
    /// Constructor.
    /// </summary>
    internal SalesOrderAddRs(bool init)
    {
      // With init false both children stay null, which FromXml relies on so that only children
      // found in the XML are created; with init true empty children exist from the start.
      if (!init) return;
      _salesOrderRet = new SalesOrderRet(true);
      _errorRecovery = new ErrorRecovery(true);
    }

    private string _requestID;
    /// <summary>
    /// Being an int, the status code is 0 until FromXml reads a parsable value.
    /// </summary>
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private SalesOrderRet _salesOrderRet;
    private ErrorRecovery _errorRecovery;
    /// <summary>
    /// Set by the field initializer on every instance, whichever constructor path runs.
    /// </summary>
    private ResponseType _type = new ResponseType(typeof(SalesOrderAddRs));
        
    /// <summary>
    /// The response type.
    /// </summary>
    public IResponseType Type 
    {
      get { return _type; }
    }

    /// <summary>
    /// iteratorID, iteratorRemainingCount and retCount always throw NotImplementedException when
    /// read, so generic code walking IResponse must not read them for this reply.
    /// </summary>
    public string iteratorID
    {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }

    public int iteratorRemainingCount 
    {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }

    public int retCount
    {
      get { throw new NotImplementedException("retCount is not supported for this response"); }
    }

    /// <summary>
    /// Access the detail of the response.
    /// </summary>
    public IQBBase Detail
    {
      // Returns the same object as SalesOrderRet, so it is null for a parsed reply that had no
      // SalesOrderRet element.
      get { return this.SalesOrderRet; } 
    }
        
    /// <summary>
    /// The requestID as assigned in the request.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("requestID")]
    public string RequestID 
    {
      get { return _requestID; }
    }

    /// <summary>
    /// The status code.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("statusCode")]
    public int StatusCode 
    {
      get { return _statusCode; }
    }

    /// <summary>
    /// The status severity.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("statusSeverity")]
    public string StatusSeverity 
    {
      get { return _statusSeverity; }
    }

    /// <summary>
    /// The status message.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("statusMessage")]
    public string StatusMessage 
    {
      get { return _statusMessage; }
    }

    [System.Xml.Serialization.XmlElementAttribute("SalesOrderRet")]
    public ISalesOrderRet SalesOrderRet
    {
      get { return _salesOrderRet; }
    }

    [System.Xml.Serialization.XmlElementAttribute("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery
    {
      get { return _errorRecovery; }
    }

    /// <summary>
    /// Writes the response as an Xml Element to a supplied node.
    /// </summary>    
    internal void ToXml(XmlNode parent)
    {     
      // A null string attribute is left out.
      if (_requestID != null)
      {
        XmlAttribute requestID = parent.OwnerDocument.CreateAttribute("requestID");
        requestID.Value = _requestID.ToString();
        parent.Attributes.Append(requestID);
      }
      // Unlike the string attributes, statusCode has no null check and is always written; a reply
      // read without the attribute writes statusCode="0".
      XmlAttribute statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
      statusCode.Value = _statusCode.ToString();
      parent.Attributes.Append(statusCode);
      if (_statusSeverity != null)
      {
        XmlAttribute statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
        statusSeverity.Value = _statusSeverity.ToString();
        parent.Attributes.Append(statusSeverity);
      }
      if (_statusMessage != null)
      {
        XmlAttribute statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
        statusMessage.Value = _statusMessage.ToString();
        parent.Attributes.Append(statusMessage);
      }
            
      // The child element is created detached, filled by the child's own ToXml, and appended only
      // if it then has child nodes, so an object with nothing set leaves no empty SalesOrderRet
      // element.
      SalesOrderRet _salesOrderRetInst = _salesOrderRet;
      if (_salesOrderRetInst != null)
      {
        XmlElement _salesOrderRetparentNode = parent.OwnerDocument.CreateElement("SalesOrderRet");
        _salesOrderRetInst.ToXml(_salesOrderRetparentNode);
        if (_salesOrderRetparentNode.HasChildNodes)
        parent.AppendChild(_salesOrderRetparentNode);
      }

      // Written after SalesOrderRet, so the order of these two blocks decides the order of the
      // children in the output.
      ErrorRecovery _errorRecoveryInst = _errorRecovery;
      if (_errorRecoveryInst != null)
      {
        XmlElement _errorRecoveryparentNode = parent.OwnerDocument.CreateElement("ErrorRecovery");
        _errorRecoveryInst.ToXml(_errorRecoveryparentNode);
        if (_errorRecoveryparentNode.HasChildNodes)
        parent.AppendChild(_errorRecoveryparentNode);
      }

    }

    /// <summary>
    /// Static factory method to load a response from a node.
    /// </summary>      
    internal static SalesOrderAddRs FromXml(XmlNode node)
    {
      // Starts with null children so anything absent from node stays null rather than becoming an
      // empty object.
      SalesOrderAddRs response = new SalesOrderAddRs(false);
      XmlAttribute _requestID;
      if ((_requestID = (XmlAttribute)node.Attributes["requestID"]) != null)
      {
        response._requestID = _requestID.Value;
      }
      XmlAttribute _statusCode;
      int _statusCodeValue;     
      // A missing or non-numeric statusCode such as "abc" fails TryParse without throwing and
      // leaves the code at 0.
      if (((_statusCode = (XmlAttribute)node.Attributes["statusCode"]) != null) && 
        int.TryParse(_statusCode.Value,out _statusCodeValue))
      {
        response._statusCode = _statusCodeValue;
      }
      XmlAttribute _statusSeverity;
      if ((_statusSeverity = (XmlAttribute)node.Attributes["statusSeverity"]) != null)
      {
        response._statusSeverity = _statusSeverity.Value;
      }
      XmlAttribute _statusMessage;
      if ((_statusMessage = (XmlAttribute)node.Attributes["statusMessage"]) != null)
      {
        response._statusMessage = _statusMessage.Value;
      }
      {
        // The indexer returns only the first child element with this name, so any further
        // SalesOrderRet elements are ignored.
        XmlNode innerNode = node["SalesOrderRet"];
        if (innerNode != null)
        {      
          response._salesOrderRet = QbfcNet13.SalesOrderRet.FromXml(innerNode);
        }
      }
      {
        XmlNode innerNode = node["ErrorRecovery"];
        if (innerNode != null)
        {      
          response._errorRecovery = QbfcNet13.ErrorRecovery.FromXml(innerNode);
        }
      }

      return response;
    }
  }
}
