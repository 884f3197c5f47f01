/*
 * Maps one delete-response element to an object and back. FromXml copies the four status
 * attributes and the first DataExtDelRet and ErrorRecovery child elements into private fields,
 * which the properties only read. ToXml writes attributes first and children after, giving each
 * child a new element of its own to fill. Detail hands out the DataExtDelRet child. The iterator
 * and retCount members throw instead of returning a value.
 */
namespace Ability.QbfcNet.QbfcNet13
{
  using System.Xml;
  using System.Xml.Serialization;
  using System;

	#region DataExtDelRs
	
	public class DataExtDelRs : IDataExtDelRs
	{
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private DataExtDelRet _dataExtDelRet;
    private ErrorRecovery _errorRecovery;
    /// <summary>
    /// With init true both children start empty for a caller to fill. FromXml passes false so that
    /// absent children stay null, and null children are skipped by ToXml.
    /// </summary>
    internal DataExtDelRs(bool init)
    {
      if (!init) return;
      _dataExtDelRet = new DataExtDelRet(true);
      _errorRecovery = new ErrorRecovery(true);
    }
    /// <summary>
    /// Identifies this response by its runtime Type; the same instance is returned on every read of
    /// Type.
    /// </summary>
    private ResponseType _type = new ResponseType(typeof(DataExtDelRs));

    public IResponseType Type
    {
      get{  return _type; }
    }

    /// <summary>
    /// Always throws NotImplementedException, as do iteratorRemainingCount and retCount, so generic
    /// response code must check the type before reading them.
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

    public int retCount
    {
      get{
        throw new NotImplementedException("retCount is not supported for this response");
      }
    }

    /// <summary>
    /// Returns null when the parsed XML had no DataExtDelRet element.
    /// </summary>
    public IQBBase Detail
    {
      get{return this.DataExtDelRet;}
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
  
	[XmlElement("DataExtDelRet")]
	public IDataExtDelRet DataExtDelRet
	{
    get{return _dataExtDelRet;}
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
    /// A null string attribute is left out. A child is appended only if it wrote content.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent)
    {
                if (_requestID != null)
                {
                    var attribute_requestID = parent.OwnerDocument.CreateAttribute("requestID");
                    attribute_requestID.Value = _requestID.ToString();
                    parent.Attributes.Append(attribute_requestID);
                }
                
                // statusCode is an int with no null case, so it is emitted every time, as "0" if
                // never set.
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
                
                // HasChildNodes counts child nodes but not attributes, so a DataExtDelRet that
                // wrote only attributes still leaves its element unattached.
                if (_dataExtDelRet != null)
                {
                    var element_DataExtDelRet = parent.OwnerDocument.CreateElement("DataExtDelRet");
                    _dataExtDelRet.ToXml(element_DataExtDelRet);
                    if (element_DataExtDelRet.HasChildNodes) 
                    {
                        parent.AppendChild(element_DataExtDelRet);
                    }
                }
                // ErrorRecovery follows DataExtDelRet, so this order is kept in the output.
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

    internal static DataExtDelRs FromXml(System.Xml.XmlNode node)
    {
            // All fields start null or 0; each block below fills one only if the node has it.
            var value = new DataExtDelRs(false);
            System.Xml.XmlAttribute attribute_requestID;
            if ( ( attribute_requestID=node.Attributes["requestID"] ) != null) 
            {
                value._requestID = attribute_requestID.Value;
            }
            int statusCode;
            // Both a missing attribute and a failed parse, such as statusCode="", leave 0, which
            // cannot be told apart from a real 0.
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
            System.Xml.XmlNode element_DataExtDelRet;
            // Only the first DataExtDelRet child element is read; later ones with the same name
            // are ignored.
            if( ( element_DataExtDelRet = node["DataExtDelRet"] ) != null)
            {
                    value._dataExtDelRet = Ability.QbfcNet.QbfcNet13.DataExtDelRet.FromXml(element_DataExtDelRet);
            }
            System.Xml.XmlNode element_ErrorRecovery;
            if( ( element_ErrorRecovery = node["ErrorRecovery"] ) != null)
            {
                    // Parsing of the ErrorRecovery element is left to its own FromXml; absent, the
                    // field stays null.
                    value._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(element_ErrorRecovery);
            }
            return value;
    }
    
	}
	
	#endregion
	
}
