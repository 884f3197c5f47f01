namespace Ability.QbfcNet.QbfcNet13
{
  using System.Xml;
  using System.Xml.Serialization;
  using System;

	#region DataExtMod
	/// <summary>
	/// Custom field value change request. The elements are written in the order OwnerID,
	/// DataExtName, the ORListTxn choice and then DataExtValue.
	/// </summary>
	public class DataExtMod : IDataExtMod
	{
    private QBGUIDType _ownerID;
    private QBStringType _dataExtName;
    private ORListTxn _orlistTxn;
    private QBStringType _dataExtValue;
    /// <summary>
    /// With init true every part is created empty. A field left null by FromXml is skipped.
    /// </summary>
    internal DataExtMod(bool init)
    {
      if (!init) return;
      _ownerID = new QBGUIDType(true);
      _dataExtName = new QBStringType(true);
      _orlistTxn = new ORListTxn(true);
      _dataExtValue = new QBStringType(true);
    }
    private ObjectType _type = new ObjectType(typeof(DataExtMod));
    public IObjectType Type
    {
      get{return _type;}
    }
  
	
	/// <summary>
  /// The GUID of the customer 'owner' of the DataExt custom fields. Currently, the 
  /// data owner must be the 'QuickBooks' account that is pre-defined by QuickBooks.
	/// </summary>
	[XmlElement("OwnerID")]
	public IQBGUIDType OwnerID
	{
    get{return _ownerID;}
	}
  
	
	/// <summary>
  /// Name of the custom field. QuickBooks limits the name to 31 characters. 
  /// DataExtDefMod will reject a name that has more than 31 characters.
	/// </summary>
	[XmlElement("DataExtName")]
	public IQBStringType DataExtName
	{
    get{return _dataExtName;}
	}
  
	[XmlElement("ORListTxn")]
	public IORListTxn ORListTxn
	{
    get{return _orlistTxn;}
	}
	
	/// <summary>
  /// The data that is stored in a QuickBooks "T" element object. For example: 
  /// "<T>shipto</T>" or "<T>tranid</T>". You must use the &lt; and 
  /// &gt; rather than < and >.
	/// </summary>
	[XmlElement("DataExtValue")]
	public IQBStringType DataExtValue
	{
    get{return _dataExtValue;}
	}
  
    /// <summary>
    /// Elements that are not set are left out. The choice writes its elements directly into the
    /// parent, between DataExtName and DataExtValue.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent)
    {
          if (_ownerID != null && _ownerID.IsSet()) 
          {
            var element_OwnerID = parent.OwnerDocument.CreateElement("OwnerID");
            var value_OwnerID = _ownerID.ToXmlString();
            if(value_OwnerID != null) element_OwnerID.InnerText = value_OwnerID;
            parent.AppendChild(element_OwnerID);
          }
          if (_dataExtName != null && _dataExtName.IsSet()) 
          {
            var element_DataExtName = parent.OwnerDocument.CreateElement("DataExtName");
            var value_DataExtName = _dataExtName.ToXmlString();
            if(value_DataExtName != null) element_DataExtName.InnerText = value_DataExtName;
            parent.AppendChild(element_DataExtName);
          }
            if(_orlistTxn != null)
            {
                _orlistTxn.ToXml(parent);
            }
          if (_dataExtValue != null && _dataExtValue.IsSet()) 
          {
            var element_DataExtValue = parent.OwnerDocument.CreateElement("DataExtValue");
            var value_DataExtValue = _dataExtValue.ToXmlString();
            if(value_DataExtValue != null) element_DataExtValue.InnerText = value_DataExtValue;
            parent.AppendChild(element_DataExtValue);
          }
    }

    internal static DataExtMod FromXml(System.Xml.XmlNode node)
    {
            var value = new DataExtMod(false);
            System.Xml.XmlNode element_OwnerID;
            if ( ( element_OwnerID=node["OwnerID"] ) != null) 
            {
                    value._ownerID = new QBGUIDType(false);
                    value._ownerID.SetAsString(element_OwnerID.InnerText);
            }
            System.Xml.XmlNode element_DataExtName;
            if ( ( element_DataExtName=node["DataExtName"] ) != null) 
            {
                    value._dataExtName = new QBStringType(false);
                    value._dataExtName.SetAsString(element_DataExtName.InnerText);
            }
            // The choice is read from this same node and is always assigned.
            value._orlistTxn = Ability.QbfcNet.QbfcNet13.ORListTxn.FromXml(node);              
            System.Xml.XmlNode element_DataExtValue;
            if ( ( element_DataExtValue=node["DataExtValue"] ) != null) 
            {
                    value._dataExtValue = new QBStringType(false);
                    value._dataExtValue.SetAsString(element_DataExtValue.InnerText);
            }
            return value;
    }
    
	}
	
	#endregion
	
}
