/*
 * Maps one response element to an object and back. FromXml reads the requestID, statusCode,
 * statusSeverity and statusMessage attributes and the first DataExtDefRet and ErrorRecovery child
 * elements into private fields. The public properties only read those fields, so the status values
 * have no setters here. ToXml writes the same fields into a given node, skips anything null, and
 * hands each child its own freshly created element. The iterator and retCount members throw
 * instead of returning a value.
 */
namespace Ability.QbfcNet.QbfcNet13
{
  using System.Xml;
  using System.Xml.Serialization;
  using System;

	#region DataExtDefModRs
	
	public class DataExtDefModRs : IDataExtDefModRs
	{
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private DataExtDefRet _dataExtDefRet;
    private ErrorRecovery _errorRecovery;
    /// <summary>
    /// With init true both children start empty so a caller can fill them. FromXml passes false, so
    /// a child missing from the XML stays null, and ToXml and Detail then see null.
    /// </summary>
    internal DataExtDefModRs(bool init)
    {
      if (!init) return;
      _dataExtDefRet = new DataExtDefRet(true);
      _errorRecovery = new ErrorRecovery(true);
    }
    /// <summary>
    /// Describes this response by its runtime Type; the Type property returns this same instance on
    /// every call.
    /// </summary>
    private ResponseType _type = new ResponseType(typeof(DataExtDefModRs));

    public IResponseType Type
    {
      get{  return _type; }
    }

    /// <summary>
    /// Reading this always throws NotImplementedException, so code that handles responses
    /// generically must not touch it for this type.
    /// </summary>
    public string iteratorID
    {
      get{
        throw new NotImplementedException("Iterators are not supported for this response");
      }
    }

    public int iteratorRemainingCount
    {
      get{
        throw new NotImplementedException("Iterators are not supported for this response");
      }
    }

    /// <summary>
    /// Also always throws; this class keeps no retCount field or attribute.
    /// </summary>
    public int retCount
    {
      get{
        throw new NotImplementedException("retCount is not supported for this response");
      }
    }

    /// <summary>
    /// Returns the single DataExtDefRet child as the generic detail; it is null when FromXml found
    /// no DataExtDefRet element.
    /// </summary>
    public IQBBase Detail
    {
      get{return this.DataExtDefRet;}
    }



	
	/// <summary>
  /// Unique identifier of the corresponding request
	/// </summary>
	[XmlAttribute("requestID")]
	public string RequestID
	{
    get{return _requestID;}
	}
	/// <summary>
  /// Request results indicator.
	/// </summary>
	[XmlAttribute("statusCode")]
	public int StatusCode
	{
    get{return _statusCode;}
	}
	/// <summary>
  /// Request results category.
	/// </summary>
	[XmlAttribute("statusSeverity")]
	public string StatusSeverity
	{
    get{return _statusSeverity;}
	}
	/// <summary>
  /// Request results description.
	/// </summary>
	[XmlAttribute("statusMessage")]
	public string StatusMessage
	{
    get{return _statusMessage;}
	}
  
	[XmlElement("DataExtDefRet")]
	public IDataExtDefRet DataExtDefRet
	{
    get{return _dataExtDefRet;}
	}
  
	
	/// <summary>
  /// If qbXML was unable to process the associated request for some reason, 
  /// this aggregate is returned with information that may help you correct 
  /// the problem.
	/// </summary>
	
	[XmlElement("ErrorRecovery")]
	public IErrorRecovery ErrorRecovery
	{
    get{return _errorRecovery;}
	}
  
    /// <summary>
    /// Writes the four status attributes and then the child elements. A null string attribute is
    /// left out.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent)
    {
                if (_requestID != null)
                {
                    var attribute_requestID = parent.OwnerDocument.CreateAttribute("requestID");
                    attribute_requestID.Value = _requestID.ToString();
                    parent.Attributes.Append(attribute_requestID);
                }
                
                // statusCode has no null case, so it is written every time, as "0" when never set.
                var attribute_statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
                attribute_statusCode.Value = _statusCode.ToString();
                parent.Attributes.Append(attribute_statusCode);
                
                if (_statusSeverity != null)
                {
                    var attribute_statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                    attribute_statusSeverity.Value = _statusSeverity.ToString();
                    parent.Attributes.Append(attribute_statusSeverity);
                }
                
                if (_statusMessage != null)
                {
                    var attribute_statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                    attribute_statusMessage.Value = _statusMessage.ToString();
                    parent.Attributes.Append(attribute_statusMessage);
                }
                
                // The child writes into a detached element first, and that element is attached
                // only once it has a child node. HasChildNodes ignores attributes, so a child that
                // wrote only attributes is dropped too.
                if (_dataExtDefRet != null)
                {
                    var element_DataExtDefRet = parent.OwnerDocument.CreateElement("DataExtDefRet");
                    _dataExtDefRet.ToXml(element_DataExtDefRet);
                    if (element_DataExtDefRet.HasChildNodes) 
                    {
                        parent.AppendChild(element_DataExtDefRet);
                    }
                }
                // ErrorRecovery goes through the same build-then-check step after DataExtDefRet,
                // which keeps that order in the output.
                if (_errorRecovery != null)
                {
                    var element_ErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
                    _errorRecovery.ToXml(element_ErrorRecovery);
                    if (element_ErrorRecovery.HasChildNodes) 
                    {
                        parent.AppendChild(element_ErrorRecovery);
                    }
                }
    }

    internal static DataExtDefModRs FromXml(System.Xml.XmlNode node)
    {
            // Starts with every field null so that only what the node actually contains gets
            // filled.
            var value = new DataExtDefModRs(false);
            System.Xml.XmlAttribute attribute_requestID;
            // Attributes are matched by exact name; a missing one leaves its field null.
            if ( ( attribute_requestID=node.Attributes["requestID"] ) != null) 
            {
                value._requestID = attribute_requestID.Value;
            }
            int statusCode;
            // A missing or non-integer statusCode leaves the field at 0. For example,
            // statusCode="abc" fails TryParse, and the object then reports 0, the same as a real
            // 0.
            if ( node.Attributes["statusCode"] != null && int.TryParse(node.Attributes["statusCode"].Value, out statusCode) ) 
            {
                value._statusCode = statusCode;
            }
            System.Xml.XmlAttribute attribute_statusSeverity;
            if ( ( attribute_statusSeverity=node.Attributes["statusSeverity"] ) != null) 
            {
                value._statusSeverity = attribute_statusSeverity.Value;
            }
            System.Xml.XmlAttribute attribute_statusMessage;
            if ( ( attribute_statusMessage=node.Attributes["statusMessage"] ) != null) 
            {
                value._statusMessage = attribute_statusMessage.Value;
            }
            System.Xml.XmlNode element_DataExtDefRet;
            // node[...] returns only the first child element with that name, so any further
            // DataExtDefRet elements are ignored.
            if( ( element_DataExtDefRet = node["DataExtDefRet"] ) != null)
            {
                    value._dataExtDefRet = Ability.QbfcNet.QbfcNet13.DataExtDefRet.FromXml(element_DataExtDefRet);
            }
            System.Xml.XmlNode element_ErrorRecovery;
            if( ( element_ErrorRecovery = node["ErrorRecovery"] ) != null)
            {
                    // The ErrorRecovery element is parsed by its own FromXml; without one the
                    // field stays null.
                    value._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(element_ErrorRecovery);
            }
            return value;
    }
    
	}
	
	#endregion
	
}
