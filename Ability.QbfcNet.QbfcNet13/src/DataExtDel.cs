namespace Ability.QbfcNet.QbfcNet13
{
  using System.Xml;
  using System.Xml.Serialization;
  using System;

	#region DataExtDel
	
  /// <summary>
	/// A set of fields used to delete a custom field in an object.
  /// </summary>
  		
	public class DataExtDel : IDataExtDel
	{
    /// <summary>
    /// The element order below, OwnerID, DataExtName and then the ORListTxn choice, is the order
    /// ToXml writes them in.
    /// </summary>
    private QBGUIDType _ownerID;
    private QBStringType _dataExtName;
    private ORListTxn _orlistTxn;
    /// <summary>
    /// With init true every part is created empty. A field left null by FromXml is skipped.
    /// </summary>
    internal DataExtDel(bool init)
    {
      if (!init) return;
      _ownerID = new QBGUIDType(true);
      _dataExtName = new QBStringType(true);
      _orlistTxn = new ORListTxn(true);
    }
    private ObjectType _type = new ObjectType(typeof(DataExtDel));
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
    /// An OwnerID or DataExtName that is not set is left out. If ToXmlString returns null, the
    /// element is still written, but empty.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent)
    {
          // A field left null by FromXml is skipped.
          if (_ownerID != null && _ownerID.IsSet()) 
          {
            var element_OwnerID = parent.OwnerDocument.CreateElement("OwnerID");
            var value_OwnerID = _ownerID.ToXmlString();
            if(value_OwnerID != null) element_OwnerID.InnerText = value_OwnerID;
            parent.AppendChild(element_OwnerID);
          }
          // A field left null by FromXml is skipped.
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
    }

    internal static DataExtDel FromXml(System.Xml.XmlNode node)
    {
            var value = new DataExtDel(false);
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
            // The choice is read from this same node, because its elements are written directly
            // under it.
            value._orlistTxn = Ability.QbfcNet.QbfcNet13.ORListTxn.FromXml(node);              
            return value;
    }
    
	}
	
	#endregion
	
}
