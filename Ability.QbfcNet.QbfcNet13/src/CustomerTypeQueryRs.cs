/*
 * Represents the reply to a customer type query: status attributes, a retCount attribute and any
 * number of customer type records, with conversion to and from XML. FromXml fills a bare instance
 * from a response node. ToXml writes the attributes first and then one CustomerTypeRet element per
 * record in list order. Detail exposes the record list, and the iterator members throw on every
 * read.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class CustomerTypeQueryRs : ICustomerTypeQueryRs {

    private string _requestID = null;
    private int _statusCode = 0;
    private string _statusSeverity = null;
    private string _statusMessage = null;
    private int _retCount = 0;
    private CustomerTypeRetList _customerTypeRetList = null;
    private ResponseType _type = new ResponseType(typeof (CustomerTypeQueryRs));
    /// <summary>
    /// init true starts an empty record list; FromXml passes false so the list stays null when no
    /// record element is found.
    /// </summary>
    internal CustomerTypeQueryRs(bool init) {
      if (!init)
        return;
      _customerTypeRetList = new CustomerTypeRetList(true);
    }

     ///<summary>
     /// CustomerType type metadata
    ///</summary> 
    public IResponseType Type
    {
      get { return _type; }
    }

    public string iteratorID
    {
      get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
    }
    public int iteratorRemainingCount
    {
      get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
    }

    /// <summary>
    /// Detail returns the same list object as CustomerTypeRetList, which is null when the response
    /// held no records.
    /// </summary>
    public IQBBase Detail
    {
      get { return CustomerTypeRetList; }
    }
    [System.Xml.Serialization.XmlAttribute("requestID")]
    public string RequestID { get { return _requestID; } }

    [System.Xml.Serialization.XmlAttribute("statusCode")]
    public int StatusCode { get { return _statusCode; } }

    [System.Xml.Serialization.XmlAttribute("statusSeverity")]
    public string StatusSeverity { get { return _statusSeverity; } }

    [System.Xml.Serialization.XmlAttribute("statusMessage")]
    public string StatusMessage { get { return _statusMessage; } }

    /// <summary>
    /// retCount is stored from the attribute and not derived from the list, so it can differ from
    /// the number of records held.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("retCount")]
    public int retCount { get { return _retCount; } }


    [System.Xml.Serialization.XmlElement("CustomerTypeRet")]
    public ICustomerTypeRetList CustomerTypeRetList { get { return _customerTypeRetList; } }




    /// <summary>
    /// A null string attribute is left out.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent) {
      if (_requestID != null) {
        System.Xml.XmlAttribute attrib_requestID = parent.OwnerDocument.CreateAttribute("requestID");
        attrib_requestID.Value = _requestID.ToString();
        parent.Attributes.Append(attrib_requestID);
      }
      
      // statusCode and retCount are always written, so an unset response serializes both as "0";
      // the string attributes are skipped when null.
      System.Xml.XmlAttribute attrib_statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
      attrib_statusCode.Value = _statusCode.ToString();
      parent.Attributes.Append(attrib_statusCode);
      
      if (_statusSeverity != null) {
        System.Xml.XmlAttribute attrib_statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
        attrib_statusSeverity.Value = _statusSeverity.ToString();
        parent.Attributes.Append(attrib_statusSeverity);
      }
      
      if (_statusMessage != null) {
        System.Xml.XmlAttribute attrib_statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
        attrib_statusMessage.Value = _statusMessage.ToString();
        parent.Attributes.Append(attrib_statusMessage);
      }
      
      System.Xml.XmlAttribute attrib_retCount = parent.OwnerDocument.CreateAttribute("retCount");
      attrib_retCount.Value = _retCount.ToString();
      parent.Attributes.Append(attrib_retCount);


      if (_customerTypeRetList != null) {
        // Each record element is appended before the record fills it, so a record with no content
        // still produces an empty CustomerTypeRet element. The foreach casts each list item to
        // CustomerTypeRet, so an item of another ICustomerTypeRet type throws
        // InvalidCastException.
        foreach (CustomerTypeRet child in _customerTypeRetList) {
          System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("CustomerTypeRet");
          parent.AppendChild(elem);
          child.ToXml(elem);
        }
      }
    }

    internal static CustomerTypeQueryRs FromXml(System.Xml.XmlNode node) {
      var v = new CustomerTypeQueryRs(false);

      System.Xml.XmlAttribute attrib_requestID = node.Attributes["requestID"];
      if (attrib_requestID != null) {
        v._requestID = attrib_requestID.Value;
      }

      // Numeric attributes that are missing or not valid integers keep 0; for example retCount="2"
      // yields 2, and retCount="" yields 0.
      System.Xml.XmlAttribute attrib_statusCode = node.Attributes["statusCode"];
      if (attrib_statusCode != null) {
        int value;
        if (int.TryParse(attrib_statusCode.Value, out value))
          v._statusCode = value;
      }

      System.Xml.XmlAttribute attrib_statusSeverity = node.Attributes["statusSeverity"];
      if (attrib_statusSeverity != null) {
        v._statusSeverity = attrib_statusSeverity.Value;
      }

      System.Xml.XmlAttribute attrib_statusMessage = node.Attributes["statusMessage"];
      if (attrib_statusMessage != null) {
        v._statusMessage = attrib_statusMessage.Value;
      }

      System.Xml.XmlAttribute attrib_retCount = node.Attributes["retCount"];
      if (attrib_retCount != null) {
        int value;
        if (int.TryParse(attrib_retCount.Value, out value))
          v._retCount = value;
      }



      // Every direct CustomerTypeRet child is parsed in document order; for example, three such
      // elements give a three-item list, regardless of the retCount value read above.
      var list5 = node.SelectNodes("CustomerTypeRet");
      if (list5 != null && list5.Count > 0) {
        v._customerTypeRetList = new CustomerTypeRetList(false);
        foreach (System.Xml.XmlNode item in list5) {
          v._customerTypeRetList.Add(CustomerTypeRet.FromXml(item));
        }
      }

      return v;
    }


  }
}
