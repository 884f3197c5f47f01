/*
 * A list of customer records whose Append makes an initialized CustomerRet, adds it and returns it
 * to be filled.
 */
using System;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	// sequenceType <CustomerRet>

	public class CustomerRetList : QBBaseListType<ICustomerRet>, ICustomerRetList
	{ 
		private ObjectType _type = new ObjectType(typeof(CustomerRetList));
		
 		/// <summary>
 		/// The init flag has no effect, and the list starts empty.
 		/// </summary>
 		internal CustomerRetList (bool init) 
			{
			}

		public override IObjectType Type
			{
			get
				{
				return _type;
				}
			}

		public override ICustomerRet Append()
			{
			CustomerRet obj	= new CustomerRet(true);
			this.Add(obj);
			return (obj);
			}
	} // ICustomerRetList
	
}// namespace
