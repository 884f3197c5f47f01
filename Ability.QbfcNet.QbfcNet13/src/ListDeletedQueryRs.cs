using System;
using System.Xml;


namespace Ability.QbfcNet.QbfcNet13 {
/// <summary>
/// Response to a deleted-list query. Iterators are not supported, so the whole result arrives in
/// one message.
/// </summary>
public class ListDeletedQueryRs:IListDeletedQueryRs {
  /// <summary>
  /// With init false the entry list stays null, which FromXml relies on to tell "no ListDeletedRet
  /// elements" apart from an empty list.
  /// </summary>
  internal ListDeletedQueryRs(bool init) {
   if (init) {
      _listDeletedRetList = new ListDeletedRetList(true);
   }
  }

  #region IResponse Members

  private ResponseType _type = new ResponseType(typeof(ListDeletedQueryRs));

  public IResponseType Type
  {
    get { return _type; }
  }

  #endregion

  #region IResponse Members

  /// <summary>
  /// Not Implemented, iteratorID is not supported for this response
  /// </summary>
  /// <remarks>Iterators are not supported for this response</remarks>
  public String iteratorID
  {
    get
    {
      throw new NotImplementedException("Iterators are not supported for this response");
    }
  }

  /// <summary>
  /// Not Implemented, iteratorRemainingCount is not supported for this response
  /// </summary>
  /// <remarks>Iterators are not supported for this response</remarks>
  public int iteratorRemainingCount
  {
    get
    {
      throw new NotImplementedException("Iterators are not supported for this response");
    }
  }

  /// <summary>
  /// Detail is the entry list itself and is null when the response held no ListDeletedRet elements.
  /// </summary>
  public IQBBase Detail
  {
    get { return this.ListDeletedRetList; }
  }

  private string _requestID;

  [System.Xml.Serialization.XmlAttribute("requestID")]
  public string RequestID
  {
    get { return _requestID; }
  }

  private int _statusCode;

  [System.Xml.Serialization.XmlAttribute("statusCode")]
  public int StatusCode
  {
    get { return _statusCode; }
  }

  private string _statusSeverity;

  [System.Xml.Serialization.XmlAttribute("statusSeverity")]
  public string StatusSeverity
  {
    get { return _statusSeverity; }
  }

  private string _statusMessage;

  [System.Xml.Serialization.XmlAttribute("statusMessage")]
  public string StatusMessage
  {
    get { return _statusMessage; }
  }

  #endregion

  #region IListDeletedQueryRs Members

  private int _retCount;

  [System.Xml.Serialization.XmlAttribute("retCount")]
  public int retCount
  {
    get { return _retCount; }
  }

  private ListDeletedRetList _listDeletedRetList;

  [System.Xml.Serialization.XmlElement("ListDeletedRet")]
  public IListDeletedRetList ListDeletedRetList
  {
    get { return _listDeletedRetList; }
  }

  #endregion

  /// <summary>
  /// Writes status attributes onto parent and one ListDeletedRet child per entry. A null string
  /// attribute is left out.
  /// </summary>
  internal void ToXml(XmlNode parent){
   if (_requestID != null)
   {
     // need to do standard XmlNode creation since we are generating the attribute's parent;
     XmlAttribute __requestID = parent.OwnerDocument.CreateAttribute("requestID");
     __requestID.Value = _requestID.ToString();
     parent.Attributes.Append(__requestID);
   }
   {
     // need to do standard XmlNode creation since we are generating the attribute's parent;
     XmlAttribute __statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
     __statusCode.Value = _statusCode.ToString();
     parent.Attributes.Append(__statusCode);
   }
   if (_statusSeverity != null)
   {
     // need to do standard XmlNode creation since we are generating the attribute's parent;
     XmlAttribute __statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
     __statusSeverity.Value = _statusSeverity.ToString();
     parent.Attributes.Append(__statusSeverity);
   }
   if (_statusMessage != null)
   {
     // need to do standard XmlNode creation since we are generating the attribute's parent;
     XmlAttribute __statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
     __statusMessage.Value = _statusMessage.ToString();
     parent.Attributes.Append(__statusMessage);
   }
   {
     // need to do standard XmlNode creation since we are generating the attribute's parent;
     XmlAttribute __retCount = parent.OwnerDocument.CreateAttribute("retCount");
     __retCount.Value = _retCount.ToString();
     parent.Attributes.Append(__retCount);
   }
   {
      // A null list writes no ListDeletedRet elements, while retCount is written regardless.
      ListDeletedRetList obj = _listDeletedRetList;
      if (obj != null) {
	    foreach (ListDeletedRet i in obj) {
          XmlNode _ListDeletedRetList_node = parent.OwnerDocument.CreateElement("ListDeletedRet");
          parent.AppendChild(_ListDeletedRetList_node);
          i.ToXml(_ListDeletedRetList_node);
        }
      }
   }
  }
  /// <summary>
  /// Missing attributes leave their defaults: null strings, 0 for statusCode and retCount.
  /// </summary>
  internal static ListDeletedQueryRs FromXml(System.Xml.XmlNode node){
    ListDeletedQueryRs ret = new ListDeletedQueryRs(false);
    {
      XmlAttribute __requestID = node.Attributes["requestID"];
      if (__requestID != null){
        ret._requestID = __requestID.Value;
      }
    }
    {
      XmlAttribute __statusCode = node.Attributes["statusCode"];
      if (__statusCode != null) {
        int _statusCode;
        // A non-numeric statusCode is ignored rather than failing the parse, leaving 0.
        if (Int32.TryParse(__statusCode.Value, out _statusCode)) {
          ret._statusCode = _statusCode;
        }
      }
    }
    {
      XmlAttribute __statusSeverity = node.Attributes["statusSeverity"];
      if (__statusSeverity != null){
        ret._statusSeverity = __statusSeverity.Value;
      }
    }
    {
      XmlAttribute __statusMessage = node.Attributes["statusMessage"];
      if (__statusMessage != null){
        ret._statusMessage = __statusMessage.Value;
      }
    }
    {
      XmlAttribute __retCount = node.Attributes["retCount"];
      if (__retCount != null) {
        int _retCount;
        // retCount is taken as sent and is never checked against the number of entries read below.
        if (Int32.TryParse(__retCount.Value, out _retCount)) {
          ret._retCount = _retCount;
        }
      }
    }
    {
      System.Xml.XmlNodeList c = node.SelectNodes("ListDeletedRet");
      // The list is created only when at least one entry exists, so Detail stays null for an empty
      // result.
      if (c != null && c.Count >0) {
	    ret._listDeletedRetList = new ListDeletedRetList(false);
	    foreach(XmlNode x in c) {
          ret._listDeletedRetList.Add(
            ListDeletedRet.FromXml(x));
        }
      }
    }  
    return ret;
  }
}
}
