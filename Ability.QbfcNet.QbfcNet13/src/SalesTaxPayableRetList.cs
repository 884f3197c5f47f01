namespace Ability.QbfcNet.QbfcNet13 
{
	using System;
	using System.Xml.Serialization;
	
	// <summary>
	// <para>Specifies the list of SalesTaxPayableRetList lists returned in a query, which contain the details of the requested SalesTaxPayables.</para> 
	// <para>SalesTaxPayableRetList is inherited from </para>
	// <para>ISalesTaxPayableRetList</para></summary>
	public class SalesTaxPayableRetList : QBBaseListType<ISalesTaxPayableRet> , ISalesTaxPayableRetList 
	{
		private ObjectType _type = new ObjectType(typeof(SalesTaxPayableRetList));

		/// <summary>
		/// The flag is unused, because an empty list needs no setup.
		/// </summary>
		internal SalesTaxPayableRetList(bool init)
		{
		}

		/// <summary> Type for this list</summary>
		public override IObjectType Type 
		{
			get { return _type; }
		}

		/// <summary>
		/// <para>Appends a new instance of ISalesTaxPayableRet to this list.</para>
		/// <para>You must call the Set method on all required data in the newly added list item.</para>
		/// </summary>
		public override ISalesTaxPayableRet Append()
		{
			// The new item is built with init true, so its nested parts exist before the caller
			// sets them.
			SalesTaxPayableRet newSalesTaxPayableRet = new SalesTaxPayableRet(true);
			this.Add(newSalesTaxPayableRet);
			return newSalesTaxPayableRet;
		}

	} // end of class
} // end of namespace
