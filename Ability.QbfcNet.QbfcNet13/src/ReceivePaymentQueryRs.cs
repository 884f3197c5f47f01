/*
 * Holds the response to a received-payment query: status attributes, iterator bookkeeping and the
 * list of returned payment records. FromXml reads the attributes and every ReceivePaymentRet child
 * into the list, and ToXml writes the same shape back. Detail exposes the list through the generic
 * IQBBase view. Unlike the modify response, retCount, iteratorRemainingCount and iteratorID are
 * real values read from attributes.
 */
using System;
using System.Linq;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ReceivePaymentQueryRs : IReceivePaymentQueryRs
  {
    private ResponseType _type = new ResponseType(typeof(ReceivePaymentQueryRs));
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    /// <summary>
    /// The counts and the iterator ID come only from the response attributes; nothing here checks
    /// retCount against the number of records held.
    /// </summary>
    private int _retCount;
    private int _iteratorRemainingCount;
    private string _iteratorID;
    private ReceivePaymentRetList _receivePaymentRetList;
    /// <summary>
    /// With init true an empty list is created. With init false it stays null, and FromXml creates
    /// it only when at least one record is present, so a parsed response with retCount 0 has a null
    /// list and a null Detail.
    /// </summary>
    internal ReceivePaymentQueryRs(Boolean init)
    {
      if (init == false)
      {
        return;
      }

      _receivePaymentRetList = new ReceivePaymentRetList(true);
    }

    public IResponseType Type
    {
      get { return _type; }
    }

    public IQBBase Detail
    {
      get { return ReceivePaymentRetList; }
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

    [System.Xml.Serialization.XmlElement("ReceivePaymentRet")]
    public IReceivePaymentRetList ReceivePaymentRetList
    {
      get { return _receivePaymentRetList; }
    }

    /// <summary>
    /// A null string attribute is left out, and the counts are written even when they are 0.
    /// Records follow as one ReceivePaymentRet element each.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (_requestID != null)
      {
        XmlAttribute Attr0 = parent.OwnerDocument.CreateAttribute("requestID");
        Attr0.Value = _requestID.ToString();
        parent.Attributes.Append(Attr0);
      }
      XmlAttribute Attr1 = parent.OwnerDocument.CreateAttribute("statusCode");
      Attr1.Value = _statusCode.ToString();
      parent.Attributes.Append(Attr1);
      if (_statusSeverity != null)
      {
        XmlAttribute Attr2 = parent.OwnerDocument.CreateAttribute("statusSeverity");
        Attr2.Value = _statusSeverity.ToString();
        parent.Attributes.Append(Attr2);
      }
      if (_statusMessage != null)
      {
        XmlAttribute Attr3 = parent.OwnerDocument.CreateAttribute("statusMessage");
        Attr3.Value = _statusMessage.ToString();
        parent.Attributes.Append(Attr3);
      }
      XmlAttribute Attr4 = parent.OwnerDocument.CreateAttribute("retCount");
      Attr4.Value = _retCount.ToString();
      parent.Attributes.Append(Attr4);
      XmlAttribute Attr5 = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
      Attr5.Value = _iteratorRemainingCount.ToString();
      parent.Attributes.Append(Attr5);
      if (_iteratorID != null)
      {
        XmlAttribute Attr6 = parent.OwnerDocument.CreateAttribute("iteratorID");
        Attr6.Value = _iteratorID.ToString();
        parent.Attributes.Append(Attr6);
      }

      if (_receivePaymentRetList != null)
      {
        // Each record is appended as an empty element and then filled by its own ToXml, in list
        // order.
        foreach (ReceivePaymentRet item in _receivePaymentRetList)
        {
          XmlElement NewReceivePaymentRet = parent.OwnerDocument.CreateElement("ReceivePaymentRet");
          parent.AppendChild(NewReceivePaymentRet);
          item.ToXml(NewReceivePaymentRet);
        }
      }

    }

    /// <summary>
    /// Parses the response element: string attributes are copied as they are when present, and
    /// numeric ones go through TryParse.
    /// </summary>
    internal static ReceivePaymentQueryRs FromXml(XmlNode node)
    {
      ReceivePaymentQueryRs obj = new ReceivePaymentQueryRs(false);

      XmlAttribute xaRequestID;
      if ((xaRequestID = node.Attributes["requestID"]) != null)
      {
        obj._requestID = xaRequestID.Value;
      }
      int iStatusCode;
      XmlAttribute xaStatusCode = node.Attributes["statusCode"];
      if (xaStatusCode != null && Int32.TryParse(xaStatusCode.Value, out iStatusCode))
      {
        obj._statusCode = iStatusCode;
      }
      XmlAttribute xaStatusSeverity;
      if ((xaStatusSeverity = node.Attributes["statusSeverity"]) != null)
      {
        obj._statusSeverity = xaStatusSeverity.Value;
      }
      XmlAttribute xaStatusMessage;
      if ((xaStatusMessage = node.Attributes["statusMessage"]) != null)
      {
        obj._statusMessage = xaStatusMessage.Value;
      }
      // A missing or non-numeric count leaves 0: retCount="2" gives 2, while retCount="two" or no
      // attribute gives 0.
      int iRetCount;
      XmlAttribute xaRetCount = node.Attributes["retCount"];
      if (xaRetCount != null && Int32.TryParse(xaRetCount.Value, out iRetCount))
      {
        obj._retCount = iRetCount;
      }
      int iIteratorRemainingCount;
      XmlAttribute xaIteratorRemainingCount = node.Attributes["iteratorRemainingCount"];
      if (xaIteratorRemainingCount != null && Int32.TryParse(xaIteratorRemainingCount.Value, out iIteratorRemainingCount))
      {
        obj._iteratorRemainingCount = iIteratorRemainingCount;
      }
      XmlAttribute xaIteratorID;
      if ((xaIteratorID = node.Attributes["iteratorID"]) != null)
      {
        obj._iteratorID = xaIteratorID.Value;
      }

      // Every direct ReceivePaymentRet child is parsed in document order, so three children give a
      // list of three whatever retCount says.
      XmlNodeList nlReceivePaymentRetList = node.SelectNodes("ReceivePaymentRet");
      if (nlReceivePaymentRetList != null && nlReceivePaymentRetList.Count > 0)
      {
        obj._receivePaymentRetList = new ReceivePaymentRetList(false);
        foreach (XmlNode item in nlReceivePaymentRetList)
        {
          obj._receivePaymentRetList.Add(ReceivePaymentRet.FromXml(item));
        }
      }


      return obj;
    }

  }
}
