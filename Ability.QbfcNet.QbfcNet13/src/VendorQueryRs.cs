/*
 * Carries the reply to a vendor query and converts it to and from XML. The reply has status
 * attributes, a return count, iterator bookkeeping (a remaining count and an iterator ID) and any
 * number of vendor records. FromXml reads each attribute that is present and parses the three
 * numeric ones with int.TryParse, so text that fails to parse leaves 0. It then turns every
 * VendorRet child into a record, in document order. ToXml writes the attributes back, always
 * including the numeric ones, followed by one VendorRet element per record, and Detail exposes the
 * record list through the shared response interface.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{


public class VendorQueryRs : IVendorQueryRs
{
  private string _requestID;
  private int _statusCode;
  private string _statusSeverity;
  private string _statusMessage;
  private int _retCount;
  private int _iteratorRemainingCount;
  private string _iteratorID;
  private VendorRetList _vendorRetList;
  private ResponseType _type = new ResponseType(typeof(VendorQueryRs));

  /// <summary>
  /// Only the record list needs creating here; every other field is a string or an int and defaults
  /// to null or 0.
  /// </summary>
  internal VendorQueryRs(bool init)
  {
    if (!init)
      return;
    _vendorRetList = new VendorRetList(true);
  }

  
  public IResponseType Type
  {
    get { return _type; }
  }

  /// <summary>
  /// Detail is null for a parsed reply that had no VendorRet elements, because FromXml leaves the
  /// list unset in that case.
  /// </summary>
  public IQBBase Detail {
    get { return VendorRetList; }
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

  [System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
  public int iteratorRemainingCount
  {
    get { return _iteratorRemainingCount; }
  }

  [System.Xml.Serialization.XmlAttribute("iteratorID")]
  public string iteratorID
  {
    get { return _iteratorID; }
  }

  [System.Xml.Serialization.XmlElement("VendorRet")]
  public IVendorRetList VendorRetList
  {
    get { return _vendorRetList; }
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
      // statusCode, retCount and iteratorRemainingCount are ints and are always written, even when
      // they are zero; the string attributes are dropped when null.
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
    {
      var attr = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
      attr.Value = _iteratorRemainingCount.ToString();
      parent.Attributes.Append(attr);
    }
    if (_iteratorID != null)
    {
      var attr = parent.OwnerDocument.CreateAttribute("iteratorID");
      attr.Value = _iteratorID.ToString();
      parent.Attributes.Append(attr);
    }
    // Append child elements
    if (_vendorRetList != null)
    {
      // The foreach casts each entry to the concrete VendorRet so that its internal ToXml can be
      // called; each element is attached to parent before the record fills it.
      foreach (VendorRet item in _vendorRetList)
      {
        {
          var node = parent.OwnerDocument.CreateElement("VendorRet");
          parent.AppendChild(node);
          item.ToXml(node);
        }
      }
    }
  }

  internal static VendorQueryRs FromXml(System.Xml.XmlNode node)
  {
    var obj = new VendorQueryRs(false);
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
    // retCount="3" stores 3; an absent or unparsable value leaves 0, which looks the same as a
    // real count of zero.
    if (attr != null && int.TryParse(attr.Value, out retCount ))
      obj._retCount = retCount;
    attr = node.Attributes["iteratorRemainingCount"];
    int iteratorRemainingCount;
    if (attr != null && int.TryParse(attr.Value, out iteratorRemainingCount ))
      obj._iteratorRemainingCount = iteratorRemainingCount;
    attr = node.Attributes["iteratorID"];
    if (attr != null)
      obj._iteratorID = attr.Value;
    // Setup child nodes
    var vendorRet = node.SelectNodes("VendorRet");
    // When no element matches, the list stays null instead of empty.
    if (vendorRet != null && vendorRet.Count > 0)
    {
      obj._vendorRetList = new VendorRetList(false);
      foreach (XmlNode item in vendorRet)
        obj._vendorRetList.Add(VendorRet.FromXml(item));
    }

    return obj;
  }
}

}
