using System;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A typed list of Purchase order records. 
	/// </summary>
	public class PurchaseOrderRetList : QBBaseListType<IPurchaseOrderRet>, IPurchaseOrderRetList
	{
		/// <summary>
		/// Fixed at construction and returned by Type for casting.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(PurchaseOrderRetList));
		
		/// <summary>
		/// (API internal use only.)
		/// </summary>
		internal PurchaseOrderRetList(bool init) :
			base()
		{
		}

		/// <summary>
		/// Object's type. (Used for casting.)
		/// </summary>
		override public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Appends a new, empty item at the end of the list.
	    /// </summary>
		override public IPurchaseOrderRet Append()
		{	
			// The new record is built with init true, so all its parts exist but are unset, and it
			// is added before being returned for the caller to fill.
			PurchaseOrderRet item = new PurchaseOrderRet(true);
			this.Add(item);
			return item;
		}
		
	}
}
