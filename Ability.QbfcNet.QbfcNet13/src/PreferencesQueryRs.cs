/*
 * Holds the status attributes and the optional PreferencesRet element of a preferences query
 * response, and converts them to and from XML. FromXml creates the object with init false and
 * fills only what the node contains, so missing parts stay null and a missing or unparsable
 * statusCode stays 0. ToXml writes the attributes onto the given element and then PreferencesRet
 * as a child. Iterator and count members throw, so the payload is read through PreferencesRet or
 * Detail.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
  public class PreferencesQueryRs : IPreferencesQueryRs, IResponse
  {
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private PreferencesRet _preferencesRet;
    private ResponseType _type = new ResponseType(typeof(PreferencesQueryRs));
    /// <summary>
    /// init true creates an empty PreferencesRet to fill; FromXml uses false so that PreferencesRet
    /// is only set when the element exists.
    /// </summary>
    internal PreferencesQueryRs(bool init)
    {
      if (!init)
        return;
      _preferencesRet = new PreferencesRet(true); 
    }
    public IResponseType Type { get { return _type; } }
    /// <summary>
    /// Iterator and count members always throw NotImplementedException, so code handling responses
    /// generically through the interface must not read them for this type.
    /// </summary>
    public string iteratorID
    {
      get{throw new System.NotImplementedException("Iterators are not supported for this response");}
    }
    public int iteratorRemainingCount
    {
      get{throw new System.NotImplementedException("Iterators are not supported for this response");}
    }
    
    public int retCount
    {
      get
      {
        throw new System.NotImplementedException("retCount is not supported for this response");
      }
    }
    
    /// <summary>
    /// Returns PreferencesRet as IQBBase; it is null after FromXml when the response node had no
    /// PreferencesRet child.
    /// </summary>
    public IQBBase Detail
    {
      get{return this.PreferencesRet;}
    }
    
    [System.Xml.Serialization.XmlAttribute("requestID")]
    public string RequestID
    {
      get{return _requestID;}
    }
    [System.Xml.Serialization.XmlAttribute("statusCode")]
    public int StatusCode
    {
      get{return _statusCode;}
    }
    [System.Xml.Serialization.XmlAttribute("statusSeverity")]
    public string StatusSeverity
    {
      get{return _statusSeverity;}
    }
    [System.Xml.Serialization.XmlAttribute("statusMessage")]
    public string StatusMessage
    {
      get{return _statusMessage;}
    }
    
    [System.Xml.Serialization.XmlElement("PreferencesRet")]
    public IPreferencesRet PreferencesRet
    {
      get {return _preferencesRet;}
    }
    /// <summary>
    /// A null string attribute is left out.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (_requestID != null)
      {
        XmlAttribute attrrequestID = parent.OwnerDocument.CreateAttribute("requestID");
        attrrequestID.Value = _requestID.ToString();
        parent.Attributes.Append(attrrequestID);
      }
      
      // statusCode has no null state, so it is always written; an instance whose code was never
      // set emits statusCode="0".
      XmlAttribute attrstatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
      attrstatusCode.Value = _statusCode.ToString();
      parent.Attributes.Append(attrstatusCode);
      
      if (_statusSeverity != null)
      {
        XmlAttribute attrstatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
        attrstatusSeverity.Value = _statusSeverity.ToString();
        parent.Attributes.Append(attrstatusSeverity);
      }
      
      if (_statusMessage != null)
      {
        XmlAttribute attrstatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
        attrstatusMessage.Value = _statusMessage.ToString();
        parent.Attributes.Append(attrstatusMessage);
      }
      
      PreferencesRet tempPreferencesRet = _preferencesRet;
      if (tempPreferencesRet!=null)
      {
        // PreferencesRet is serialized into a detached element and appended only if that produced
        // child nodes, so an empty result leaves no element behind.
        XmlElement Elem_PreferencesRet = parent.OwnerDocument.CreateElement("PreferencesRet");
        tempPreferencesRet.ToXml(Elem_PreferencesRet);
        if (Elem_PreferencesRet.HasChildNodes)
          parent.AppendChild(Elem_PreferencesRet);
      }
    }
    internal static PreferencesQueryRs FromXml(XmlNode node)
    {
      PreferencesQueryRs temp = new PreferencesQueryRs(false);
      XmlAttribute attrrequestID;      if ((attrrequestID = node.Attributes["requestID"])!=null)
      {
        temp._requestID = attrrequestID.Value;
      }
      // A value that is not an integer, such as "x1", makes TryParse fail and leaves the field at
      // 0 instead of throwing; "42" would store 42.
      XmlAttribute attrstatusCode;int statusCodeTemp;
      if ((attrstatusCode = node.Attributes["statusCode"])!=null && int.TryParse(attrstatusCode.Value, out statusCodeTemp))
      {
        temp._statusCode = statusCodeTemp;
      }
      XmlAttribute attrstatusSeverity;      if ((attrstatusSeverity = node.Attributes["statusSeverity"])!=null)
      {
        temp._statusSeverity = attrstatusSeverity.Value;
      }
      XmlAttribute attrstatusMessage;      if ((attrstatusMessage = node.Attributes["statusMessage"])!=null)
      {
        temp._statusMessage = attrstatusMessage.Value;
      }
      
      XmlNode Node_PreferencesRet;
      if ((Node_PreferencesRet = node["PreferencesRet"])!=null)
      {
        temp._preferencesRet = Ability.QbfcNet.QbfcNet13.PreferencesRet.FromXml(Node_PreferencesRet);
      }

        return temp;
    }
  }
}
