/*
 * Maps a query response element to an object and back. Besides the four status attributes it
 * carries a retCount attribute and any number of DataExtDefRet children, held in a
 * DataExtDefRetList that both Detail and DataExtDefRetList expose. FromXml fills private fields
 * from the node and ToXml writes them back; the public properties have no setters. The two
 * iterator members throw instead of returning a value.
 */
namespace Ability.QbfcNet.QbfcNet13
{
  using System.Xml;
  using System.Xml.Serialization;
  using System;

	#region DataExtDefQueryRs
	
	public class DataExtDefQueryRs : IDataExtDefQueryRs
	{
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private int _retCount;
    private DataExtDefRetList _dataExtDefRetList;
    /// <summary>
    /// With init true the list starts empty. FromXml passes false, so with no DataExtDefRet element
    /// the list stays null and Detail returns null.
    /// </summary>
    internal DataExtDefQueryRs(bool init)
    {
      if (!init) return;
      _dataExtDefRetList = new DataExtDefRetList(true);
    }
    private ResponseType _type = new ResponseType(typeof(DataExtDefQueryRs));

    public IResponseType Type
    {
      get{  return _type; }
    }

    /// <summary>
    /// Reading this always throws NotImplementedException, as does iteratorRemainingCount below.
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
    /// Exposes the whole list of records, not a single one.
    /// </summary>
    public IQBBase Detail
    {
      get{return this.DataExtDefRetList;}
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
	/// <summary>
  /// The number of objects in this query result.
	/// </summary>
	[XmlAttribute("retCount")]
	public int retCount
	{
    // Taken as written from the attribute; it is not checked against the number of parsed
    // DataExtDefRet elements.
    get{return _retCount;}
	}
  
	[XmlElement("DataExtDefRet")]
	public IDataExtDefRetList DataExtDefRetList
	{
    get{return _dataExtDefRetList;}
	}
  
    internal void ToXml(System.Xml.XmlNode parent)
    {
            if (_requestID != null)
            {
                    var attribute_requestID = parent.OwnerDocument.CreateAttribute("requestID");
                    attribute_requestID.Value = _requestID.ToString();
                    parent.Attributes.Append(attribute_requestID);
            }
            
            // statusCode and retCount have no null case, so both are written every time, as "0"
            // when never set.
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
            
            var attribute_retCount = parent.OwnerDocument.CreateAttribute("retCount");
            attribute_retCount.Value = _retCount.ToString();
            parent.Attributes.Append(attribute_retCount);
            
                // The foreach casts each item to DataExtDefRet, so the list must hold only
                // DataExtDefRet instances, which Append provides; any other IDataExtDefRet
                // implementation would throw InvalidCastException here.
                if (_dataExtDefRetList != null)
                {
                    foreach (DataExtDefRet item in _dataExtDefRetList)
                    {
                        // Unlike the single-child responses, each element is attached before it is
                        // filled and is kept even if the item writes nothing into it.
                        var element_DataExtDefRet = parent.OwnerDocument.CreateElement("DataExtDefRet");
                        parent.AppendChild(element_DataExtDefRet);
                        item.ToXml(element_DataExtDefRet);
                    }
                }
    }

    internal static DataExtDefQueryRs FromXml(System.Xml.XmlNode node)
    {
            // Starts with string fields null and numbers 0, so only what the node holds gets
            // filled.
            var value = new DataExtDefQueryRs(false);
            System.Xml.XmlAttribute attribute_requestID;
            if ( ( attribute_requestID=node.Attributes["requestID"] ) != null) 
            {
                value._requestID = attribute_requestID.Value;
            }
            int statusCode;
            // A missing or non-integer statusCode leaves 0.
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
            int retCount;
            // A missing or non-integer retCount stays 0. retCount="3" with two DataExtDefRet
            // children yields retCount 3 and a list of two, because the two are read
            // independently.
            if ( node.Attributes["retCount"] != null && int.TryParse(node.Attributes["retCount"].Value, out retCount) ) 
            {
                value._retCount = retCount;
            }
            System.Xml.XmlNodeList element_DataExtDefRet;
            // Every direct DataExtDefRet child is parsed in document order, not only the first as
            // node[...] would give; with none the list stays null.
            if( ( element_DataExtDefRet = node.SelectNodes("DataExtDefRet")) != null && element_DataExtDefRet.Count > 0)
            {
                value._dataExtDefRetList = new DataExtDefRetList(false);
                foreach (System.Xml.XmlNode item in element_DataExtDefRet) 
                {
                    value._dataExtDefRetList.Add(DataExtDefRet.FromXml(item));
                }
            }
            return value;
    }
    
	}
	
	#endregion
	
}
