/*
 * Holds one parsed transaction-delete response: four status attributes and up to five child
 * values. The static FromXml reads them from XML, and ToXml writes them back in the same fixed
 * order. FromXml starts from an uninitialised instance, so only elements actually present become
 * non-null, while the init-true constructor gives every element field an empty object. ToXml emits
 * the attributes first and then the elements, skipping any element field that is null or unset,
 * and dropping ErrorRecovery when it produces no children. The iterator and count members throw,
 * and Detail exposes the TxnDelType value.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
  public class TxnDelRs : ITxnDelRs {
    string _requestID;
    int _statusCode;
    string _statusSeverity;
    string _statusMessage;
    QBENTxnDelTypeType _txnDelType;
    QBIDType _txnID;
    QBDateTimeType _timeDeleted;
    QBStringType _refNumber;
    ErrorRecovery _errorRecovery;

    /// <summary>
    /// Created for every instance regardless of init, so Type is never null.
    /// </summary>
    ResponseType _type = new ResponseType(typeof(TxnDelRs));

    /// <summary>
    /// With init false, every element field stays null until FromXml finds the matching child
    /// element. A field left null by FromXml is skipped.
    /// </summary>
    internal TxnDelRs(bool init) {
      if (!init) {
        return;
      }
      _txnDelType = new QBENTxnDelTypeType(true);
      _txnID = new QBIDType(true);
      _timeDeleted = new QBDateTimeType(true);
      _refNumber = new QBStringType(true);
      _errorRecovery = new ErrorRecovery(true);
    }

    public IResponseType Type { get { return _type; } }
    public string iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
    public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
    public int retCount { get { throw new NotImplementedException("retCount is not supported for this response"); } }
    /// <summary>
    /// Detail returns the TxnDelType value, so it is null on an instance parsed from XML that had
    /// no TxnDelType element.
    /// </summary>
    public IQBBase Detail { get { return TxnDelType; } }

    [System.Xml.Serialization.XmlAttribute("requestID")]
    public string RequestID { get { return _requestID; } }
    
    [System.Xml.Serialization.XmlAttribute("statusCode")]
    public int StatusCode { get { return _statusCode; } }
    
    [System.Xml.Serialization.XmlAttribute("statusSeverity")]
    public string StatusSeverity { get { return _statusSeverity; } }
    
    [System.Xml.Serialization.XmlAttribute("statusMessage")]
    public string StatusMessage { get { return _statusMessage; } }
    
    [System.Xml.Serialization.XmlElement("TxnDelType")]
    public IQBENTxnDelTypeType TxnDelType { get { return _txnDelType; } }

    [System.Xml.Serialization.XmlElement("TxnID")]
    public IQBIDType TxnID { get { return _txnID; } }
    
    [System.Xml.Serialization.XmlElement("TimeDeleted")]
    public IQBDateTimeType TimeDeleted { get { return _timeDeleted; } }
    
    [System.Xml.Serialization.XmlElement("RefNumber")]
    public IQBStringType RefNumber { get { return _refNumber; } }

    [System.Xml.Serialization.XmlElement("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

    /// <summary>
    /// A null string attribute is left out.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      if (this._requestID != null)
      {
        XmlAttribute att = parent.OwnerDocument.CreateAttribute("requestID");
        att.Value = this._requestID.ToString();
        parent.Attributes.Append(att);
      }
      {
        XmlAttribute att = parent.OwnerDocument.CreateAttribute("statusCode");
        att.Value = this._statusCode.ToString();
        parent.Attributes.Append(att);
      }
      if (this._statusSeverity != null)
      {
        XmlAttribute att = parent.OwnerDocument.CreateAttribute("statusSeverity");
        att.Value = this._statusSeverity.ToString();
        parent.Attributes.Append(att);
      }
      if (this._statusMessage != null)
      {
        XmlAttribute att = parent.OwnerDocument.CreateAttribute("statusMessage");
        att.Value = this._statusMessage.ToString();
        parent.Attributes.Append(att);
      }
      // An element is added only when its field exists and reports IsSet; if ToXmlString returns
      // null, the element is still appended, just with no text.
      if (_txnDelType != null && _txnDelType.IsSet()) {
        XmlElement node = parent.OwnerDocument.CreateElement("TxnDelType");
        string value = _txnDelType.ToXmlString();
        if (value != null) {
          node.InnerText = value;
        }
        parent.AppendChild(node);
      }
      if (_txnID != null && _txnID.IsSet()) {
        XmlElement node = parent.OwnerDocument.CreateElement("TxnID");
        string value = _txnID.ToXmlString();
        if (value != null) {
          node.InnerText = value;
        }
        parent.AppendChild(node);
      }
      if (_timeDeleted != null && _timeDeleted.IsSet()) {
        XmlElement node = parent.OwnerDocument.CreateElement("TimeDeleted");
        string value = _timeDeleted.ToXmlString();
        if (value != null) {
          node.InnerText = value;
        }
        parent.AppendChild(node);
      }
      if (_refNumber != null && _refNumber.IsSet()) {
        XmlElement node = parent.OwnerDocument.CreateElement("RefNumber");
        string value = _refNumber.ToXmlString();
        if (value != null) {
          node.InnerText = value;
        }
        parent.AppendChild(node);
      }
      {
        // ErrorRecovery fills a detached element first and attaches it only if it gained child
        // nodes, so an empty ErrorRecovery leaves no trace; attributes alone do not count as child
        // nodes.
        ErrorRecovery value = _errorRecovery;
        if (value != null) {
          XmlElement node = parent.OwnerDocument.CreateElement("ErrorRecovery");
          value.ToXml(node);
          if (node.HasChildNodes) {
            parent.AppendChild(node);
          }
        }
      }
    }

    internal static TxnDelRs FromXml(XmlNode node) {
      // Built with init false, so each element field stays null unless its element is found below.
      TxnDelRs obj = new TxnDelRs(false);
    {
    XmlNode att = node.Attributes["requestID"];
    if (att != null) {
      // Attribute values are stored exactly as read, with no trimming or checks; an absent
      // attribute leaves the string null, which ToXml then omits.
      obj._requestID = att.Value;
    }
    int att_val;
    // A missing or non-numeric statusCode, such as "abc", fails this test and leaves the field at
    // 0; the assignment inside the condition reuses att for the lookup.
    if (node.Attributes["statusCode"] != null && Int32.TryParse((att = node.Attributes["statusCode"]).Value, out att_val)) {
      obj._statusCode = att_val;
    }
    att = node.Attributes["statusSeverity"];
    if (att != null) {
      obj._statusSeverity = att.Value;
    }
    att = node.Attributes["statusMessage"];
    if (att != null) {
      obj._statusMessage = att.Value;
    }
    }
    // The indexer returns the first child element with this name, so any repeated element after
    // the first is ignored.
    XmlNode child00 = node["TxnDelType"];
    if (child00 != null) {
      obj._txnDelType = new QBENTxnDelTypeType(false);
      obj._txnDelType.SetAsString(child00.InnerText);
    }
    XmlNode child01 = node["TxnID"];
    if (child01 != null) {
      obj._txnID = new QBIDType(false);
      obj._txnID.SetAsString(child01.InnerText);
    }
    XmlNode child02 = node["TimeDeleted"];
    if (child02 != null) {
      obj._timeDeleted = new QBDateTimeType(false);
      obj._timeDeleted.SetAsString(child02.InnerText);
    }
    XmlNode child03 = node["RefNumber"];
    if (child03 != null) {
      obj._refNumber = new QBStringType(false);
      obj._refNumber.SetAsString(child03.InnerText);
    }
    XmlNode child04 = node["ErrorRecovery"];
    if (child04 != null) {
      // Unlike the scalar elements, ErrorRecovery is parsed by its own FromXml from the child
      // element.
      obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(child04);
    }
      return obj;
    }

  }
}
