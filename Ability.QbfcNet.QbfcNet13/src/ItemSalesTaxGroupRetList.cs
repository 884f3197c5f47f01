using System;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Wrapper class for the QuickBooks ItemSalesTaxGroupRet element type.
	///
	/// WARNING: This file is auto generated . 
	///          Do NOT modify this file. Any changes made to this file will be lost!
	/// </summary>
	public class ItemSalesTaxGroupRetList : QBBaseListType<IItemSalesTaxGroupRet>, IItemSalesTaxGroupRetList
	{
	    private ObjectType _type = new ObjectType(typeof(ItemSalesTaxGroupRetList));

		#region Constructors
		/// <summary>
		/// Create an instance of an ItemSalesTaxGroupRetList object. The init flag is unused, but is present to ensure
		/// method compatibility with other ItemSalesTaxGroupRetList types.
		/// </summary>
	   	internal ItemSalesTaxGroupRetList(bool init)
		{
		}
		#endregion //Constructors

		#region IQBBase Members
	    /// <summary>
	    /// Reference to the Type interface which defines properties (name and type) reported for this object.
	    /// </summary>
		public override IObjectType Type { get { return _type; } }

		#endregion // IQBBase Members

		/// <summary>
		/// Creates and adds an ItemSalesTaxGroupRet to the collection.
		/// </summary>
		public override IItemSalesTaxGroupRet Append()
		{
			// The new item is fully initialised, with empty children, so callers can set fields on
			// it straight away.
			ItemSalesTaxGroupRet itemSalesTaxGroupRet = new ItemSalesTaxGroupRet(true);
			// It is added before it is returned, so the list holds the same instance the caller
			// then edits.
			this.Add(itemSalesTaxGroupRet);
			return itemSalesTaxGroupRet;
		}
	}
}
