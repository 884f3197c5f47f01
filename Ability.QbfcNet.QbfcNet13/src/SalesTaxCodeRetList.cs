namespace Ability.QbfcNet.QbfcNet13 
{
	using System;
	using System.Xml.Serialization;
	
	// <summary>
	// <para>Specifies the list of SalesTaxCodeRetList lists returned in a query, which contain the details of the requested SalesTaxCodes.</para> 
	// <para>SalesTaxCodeRetList is inherited from </para>
	// <para>ISalesTaxCodeRetList</para></summary>
	public class SalesTaxCodeRetList : QBBaseListType<ISalesTaxCodeRet> , ISalesTaxCodeRetList 
	{
		private ObjectType _type = new ObjectType(typeof(SalesTaxCodeRetList));

		/// <summary>
		/// The init flag is ignored here, because an empty list needs no child objects created.
		/// </summary>
		internal SalesTaxCodeRetList(bool init)
		{
		}

		/// <summary> Type for this list</summary>
		public override IObjectType Type 
		{
			get { return _type; }
		}

		/// <summary>
		/// <para>Appends a new instance of ISalesTaxCodeRet to this list.</para>
		/// <para>You must call the Set method on all required data in the newly added list item.</para>
		/// </summary>
		public override ISalesTaxCodeRet Append()
		{
			// The appended item is fully initialised, so its child aggregates exist and can be set
			// right away.
			SalesTaxCodeRet newSalesTaxCodeRet = new SalesTaxCodeRet(true);
			this.Add(newSalesTaxCodeRet);
			return newSalesTaxCodeRet;
		}

	} // end of class
} // end of namespace
