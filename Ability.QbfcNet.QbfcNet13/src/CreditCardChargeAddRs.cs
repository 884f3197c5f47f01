/*
 * Holds the reply to a credit card charge add request: a requestID, three status attributes and an
 * optional CreditCardChargeRet and ErrorRecovery child. FromXml builds an instance from a reply
 * element, filling a member only when its attribute or child is present. ToXml writes the same
 * shape back into a given element. Detail hands out the CreditCardChargeRet, and the iterator and
 * retCount members throw NotImplementedException whenever they are read.
 */
#pragma warning disable CS0108, IDE1006


using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary/>
  public class CreditCardChargeAddRs : ICreditCardChargeAddRs, IResponse
  {
    /// <summary>
    /// With init true both child objects are created up front; with false they stay null, which
    /// lets FromXml fill in only the children actually present.
    /// </summary>
    internal CreditCardChargeAddRs(bool init)
    {
      if (!init) return;
      
      _creditCardChargeRet = new CreditCardChargeRet(true);
      _errorRecovery = new ErrorRecovery(true);
    }

    #region IResponse Members

    /// <summary>
    /// Type is fixed per class and reports CreditCardChargeAddRs whatever content was parsed.
    /// </summary>
    private ResponseType _type = new ResponseType(typeof(CreditCardChargeAddRs));
    /// <summary/>
    public IResponseType Type { get { return _type; } }
    /// <summary/>
        private string _requestID = default;
        /// <summary/>
        [XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

    /// <summary/>
    public string iteratorID { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
    /// <summary/>
    public int iteratorRemainingCount { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
    /// <summary/>
    public int retCount { get { throw new System.NotImplementedException("retCount is not supported for this response"); } }

        /// <summary>
        /// Stays 0 when the reply has no statusCode attribute or its text does not parse as an int.
        /// </summary>
        private int _statusCode = default;
        /// <summary/>
        [XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }

        private string _statusSeverity = default;
        /// <summary/>
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        private string _statusMessage = default;
        /// <summary/>
        [XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

    /// <summary/>
    public QbfcNet13.IQBBase Detail { get { return CreditCardChargeRet; } }

    #endregion


    #region ICreditCardChargeAddRs Members

        /// <summary>
        /// Null unless set by the constructor or by FromXml; both ToXml and Detail read it.
        /// </summary>
        private CreditCardChargeRet _creditCardChargeRet;
        /// <summary/>
        [XmlElement("CreditCardChargeRet")]
        public ICreditCardChargeRet CreditCardChargeRet { get { return _creditCardChargeRet; } }

        private ErrorRecovery _errorRecovery;
        /// <summary/>
        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

    #endregion


    /// <summary>
    /// Writes the four status attributes first and then the child elements. A null string
    /// attribute is left out.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      // attributes

      if (_requestID != null)
      {
        XmlAttribute nodeRequestID = parent.OwnerDocument.CreateAttribute("requestID");
        nodeRequestID.Value = _requestID.ToString();
        parent.Attributes.Append(nodeRequestID);
      }

      // Unlike the string attributes, statusCode is always written, so an instance with no parsed
      // status still emits statusCode="0".
      XmlAttribute nodeStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
      nodeStatusCode.Value = _statusCode.ToString();
      parent.Attributes.Append(nodeStatusCode);

      if (_statusSeverity != null)
      {
        XmlAttribute nodeStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
        nodeStatusSeverity.Value = _statusSeverity.ToString();
        parent.Attributes.Append(nodeStatusSeverity);
      }

      if (_statusMessage != null)
      {
        XmlAttribute nodeStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
        nodeStatusMessage.Value = _statusMessage.ToString();
        parent.Attributes.Append(nodeStatusMessage);
      }

      // elements

      var nodeCreditCardChargeRet = _creditCardChargeRet;
      // Every CreateElement call goes through parent.OwnerDocument, so parent must be a node
      // inside an XmlDocument.
      if (nodeCreditCardChargeRet != null)
      {
        XmlElement childElement = parent.OwnerDocument.CreateElement("CreditCardChargeRet");
        nodeCreditCardChargeRet.ToXml(childElement);
        // A child that writes nothing into its element is dropped, so an empty CreditCardChargeRet
        // or ErrorRecovery leaves no element in the output.
        if (childElement.HasChildNodes) parent.AppendChild(childElement);
      }
      var nodeErrorRecovery = _errorRecovery;
      if (nodeErrorRecovery != null)
      {
        XmlElement childElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
        nodeErrorRecovery.ToXml(childElement);
        if (childElement.HasChildNodes) parent.AppendChild(childElement);
      }
    }

    /// <summary>
    /// The node indexer returns the first child element with the given name, so a repeated
    /// CreditCardChargeRet or ErrorRecovery after the first is ignored.
    /// </summary>
    internal static CreditCardChargeAddRs FromXml(XmlNode node)
    {
      var retVal = new CreditCardChargeAddRs(false);

      // attributes

      if (node.Attributes["requestID"] is var nodeRequestID and not null)
        retVal._requestID = nodeRequestID.Value;

      // A parse failure is silent: statusCode="abc" leaves StatusCode at 0, while "500" sets it to
      // 500.
      if (node.Attributes["statusCode"] is var nodeStatusCode and not null)
        if (int.TryParse(nodeStatusCode.Value, out int statusCode))
          retVal._statusCode = statusCode;

      if (node.Attributes["statusSeverity"] is var nodeStatusSeverity and not null)
        retVal._statusSeverity = nodeStatusSeverity.Value;

      if (node.Attributes["statusMessage"] is var nodeStatusMessage and not null)
        retVal._statusMessage = nodeStatusMessage.Value;


      // elements

      if (node["CreditCardChargeRet"] is var nodeCreditCardChargeRet and not null)
        retVal._creditCardChargeRet = Ability.QbfcNet.QbfcNet13.CreditCardChargeRet.FromXml(nodeCreditCardChargeRet);
      if (node["ErrorRecovery"] is var nodeErrorRecovery and not null)
        retVal._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(nodeErrorRecovery);

      // Members whose attribute or child was absent remain null, so callers must null-check
      // CreditCardChargeRet and ErrorRecovery.
      return retVal;
    }
  }
}
