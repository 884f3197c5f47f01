/*
 * Holds the reply to a vendor-type query and converts it to and from XML. The reply has request
 * and status attributes, a return count, and any number of vendor-type records. Unlike the vendor
 * query reply it has no iterator data, so the iterator getters throw, while retCount is read and
 * written. FromXml parses the status code and the count with int.TryParse and builds one record
 * per VendorTypeRet child, in document order. ToXml writes the attributes, always including the
 * two ints, and then one element per record.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{


public class VendorTypeQueryRs : IVendorTypeQueryRs
{
  private string _requestID;
  private int _statusCode;
  private string _statusSeverity;
  private string _statusMessage;
  private int _retCount;
  private VendorTypeRetList _vendorTypeRetList;
  private ResponseType _type = new ResponseType(typeof(VendorTypeQueryRs));

  /// <summary>
  /// Only the record list is created here, and only when init is true; parsed replies get a list
  /// only if records were found.
  /// </summary>
  internal VendorTypeQueryRs(bool init)
  {
    if (!init)
      return;
    _vendorTypeRetList = new VendorTypeRetList(true);
  }

  
  public IResponseType Type
  {
    get { return _type; }
  }

  /// <summary>
  /// This reply has no iterator attributes, so both iterator getters throw NotImplementedException
  /// when called through the shared interface.
  /// </summary>
  public string iteratorID {
    get { throw new NotImplementedException("Iterators are not supported for this response"); }
  }

  public int iteratorRemainingCount {
    get { throw new NotImplementedException("Iterators are not supported for this response"); }
  }

  /// <summary>
  /// Detail returns the record list, which is null for a parsed reply that had no VendorTypeRet
  /// elements.
  /// </summary>
  public IQBBase Detail {
    get { return VendorTypeRetList; }
  }

  [System.Xml.Serialization.XmlAttribute("requestID")]
  public string RequestID
  {
    get { return _requestID; }
  }

  [System.Xml.Serialization.XmlAttribute("statusCode")]
  public int StatusCode
  {
    get { return _statusCode; }
  }

  [System.Xml.Serialization.XmlAttribute("statusSeverity")]
  public string StatusSeverity
  {
    get { return _statusSeverity; }
  }

  [System.Xml.Serialization.XmlAttribute("statusMessage")]
  public string StatusMessage
  {
    get { return _statusMessage; }
  }

  [System.Xml.Serialization.XmlAttribute("retCount")]
  public int retCount
  {
    get { return _retCount; }
  }

  [System.Xml.Serialization.XmlElement("VendorTypeRet")]
  public IVendorTypeRetList VendorTypeRetList
  {
    get { return _vendorTypeRetList; }
  }


  /// <summary>
  /// A null string attribute is left out.
  /// </summary>
  internal void ToXml(System.Xml.XmlNode parent)
  {
    // Append attributes
    if (_requestID != null)
    {
      var attr = parent.OwnerDocument.CreateAttribute("requestID");
      attr.Value = _requestID.ToString();
      parent.Attributes.Append(attr);
    }
    {
      // statusCode and retCount are ints and are written even when zero; null string attributes
      // are omitted.
      var attr = parent.OwnerDocument.CreateAttribute("statusCode");
      attr.Value = _statusCode.ToString();
      parent.Attributes.Append(attr);
    }
    if (_statusSeverity != null)
    {
      var attr = parent.OwnerDocument.CreateAttribute("statusSeverity");
      attr.Value = _statusSeverity.ToString();
      parent.Attributes.Append(attr);
    }
    if (_statusMessage != null)
    {
      var attr = parent.OwnerDocument.CreateAttribute("statusMessage");
      attr.Value = _statusMessage.ToString();
      parent.Attributes.Append(attr);
    }
    {
      var attr = parent.OwnerDocument.CreateAttribute("retCount");
      attr.Value = _retCount.ToString();
      parent.Attributes.Append(attr);
    }
    // Append child elements
    if (_vendorTypeRetList != null)
    {
      // Each entry is cast to the concrete VendorTypeRet so that its internal ToXml is reachable;
      // the element is attached first and then filled.
      foreach (VendorTypeRet item in _vendorTypeRetList)
      {
        {
          var node = parent.OwnerDocument.CreateElement("VendorTypeRet");
          parent.AppendChild(node);
          item.ToXml(node);
        }
      }
    }
  }

  internal static VendorTypeQueryRs FromXml(System.Xml.XmlNode node)
  {
    var obj = new VendorTypeQueryRs(false);
    XmlAttribute attr;
    // Setup attributes
    attr = node.Attributes["requestID"];
    if (attr != null)
      obj._requestID = attr.Value;
    attr = node.Attributes["statusCode"];
    int statusCode;
    if (attr != null && int.TryParse(attr.Value, out statusCode ))
      obj._statusCode = statusCode;
    attr = node.Attributes["statusSeverity"];
    if (attr != null)
      obj._statusSeverity = attr.Value;
    attr = node.Attributes["statusMessage"];
    if (attr != null)
      obj._statusMessage = attr.Value;
    attr = node.Attributes["retCount"];
    int retCount;
    // retCount="2" stores 2; a missing or non-numeric value leaves 0.
    if (attr != null && int.TryParse(attr.Value, out retCount ))
      obj._retCount = retCount;
    // Setup child nodes
    var vendorTypeRet = node.SelectNodes("VendorTypeRet");
    if (vendorTypeRet != null && vendorTypeRet.Count > 0)
    {
      obj._vendorTypeRetList = new VendorTypeRetList(false);
      foreach (XmlNode item in vendorTypeRet)
        obj._vendorTypeRetList.Add(VendorTypeRet.FromXml(item));
    }

    return obj;
  }
}

}
