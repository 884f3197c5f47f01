/*
 * Holds the reply to a credit card charge modify request: requestID and status attributes plus an
 * optional CreditCardChargeRet and ErrorRecovery child. FromXml reads a reply element into a new
 * instance, setting only what the element carries. ToXml writes the instance back out in the same
 * layout. Detail returns the modified charge, and the iterator and retCount members throw
 * NotImplementedException when read.
 */
#pragma warning disable CS0108, IDE1006


using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary/>
  public class CreditCardChargeModRs : ICreditCardChargeModRs, IResponse
  {
    /// <summary>
    /// init false, as used by FromXml, leaves both children null so absent elements stay absent;
    /// init true creates them empty.
    /// </summary>
    internal CreditCardChargeModRs(bool init)
    {
      if (!init) return;
      
      _creditCardChargeRet = new CreditCardChargeRet(true);
      _errorRecovery = new ErrorRecovery(true);
    }

    #region IResponse Members

    /// <summary>
    /// Reports CreditCardChargeModRs for every instance, independent of the parsed data.
    /// </summary>
    private ResponseType _type = new ResponseType(typeof(CreditCardChargeModRs));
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
        /// Defaults to 0, which is also what remains when the attribute is missing or not an
        /// integer.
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


    #region ICreditCardChargeModRs Members

        /// <summary>
        /// Read by Detail as well as by its own property, so both return null when no
        /// CreditCardChargeRet was parsed.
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
    /// The status attributes are written first; a null requestID, statusSeverity or
    /// statusMessage is left out.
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

      // Written unconditionally, so a reply parsed without statusCode serialises as
      // statusCode="0".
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
      // Children are built through parent.OwnerDocument, which requires parent to be attached to
      // an XmlDocument.
      if (nodeCreditCardChargeRet != null)
      {
        XmlElement childElement = parent.OwnerDocument.CreateElement("CreditCardChargeRet");
        nodeCreditCardChargeRet.ToXml(childElement);
        // The child element is kept only when its ToXml added child nodes; an empty one is
        // discarded.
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
    /// Attributes are looked up by exact name and children through the node indexer, which yields
    /// only the first child element of each name.
    /// </summary>
    internal static CreditCardChargeModRs FromXml(XmlNode node)
    {
      var retVal = new CreditCardChargeModRs(false);

      // attributes

      if (node.Attributes["requestID"] is var nodeRequestID and not null)
        retVal._requestID = nodeRequestID.Value;

      // int.TryParse failing leaves the default: "12x" gives 0, "0" and "42" give 0 and 42.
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
      // ErrorRecovery is parsed independently of CreditCardChargeRet, so a reply may carry either,
      // both or neither.
      if (node["ErrorRecovery"] is var nodeErrorRecovery and not null)
        retVal._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(nodeErrorRecovery);

      // Any member not found in the XML is null or default, so callers should check before
      // dereferencing.
      return retVal;
    }
  }
}
