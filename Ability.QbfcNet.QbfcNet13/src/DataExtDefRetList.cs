/*
 * A list of DataExtDefRet records whose Append creates, adds and returns a new one.
 */
namespace Ability.QbfcNet.QbfcNet13
{
  using System.Xml.Serialization;
  using System;
	#region DataExtDefRetList
	
  public class DataExtDefRetList : QBBaseListType<IDataExtDefRet>, IDataExtDefRetList
	{
		
    internal DataExtDefRetList(bool init)
		{
      if (!init) return;
		}
    
    ObjectType _type = new ObjectType(typeof(DataExtDefRetList));
    public override IObjectType Type
    {
      get{return _type;}
    }
  
		/// <summary>
		/// The new item is already in the list, so the caller fills the returned object in place.
		/// </summary>
		public override IDataExtDefRet Append ()
		{
			DataExtDefRet t = new DataExtDefRet(true);
			this.Add(t);
			return t;			
		}
	}
	
	#endregion
	
}
