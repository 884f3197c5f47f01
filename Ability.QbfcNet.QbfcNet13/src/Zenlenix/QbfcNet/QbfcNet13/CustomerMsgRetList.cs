/*
 * A list of customer-message records whose Append creates an initialized CustomerMsgRet, adds it
 * and returns it to be filled.
 */
using System;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	// sequenceType <CustomerMsgRet>

	public class CustomerMsgRetList : QBBaseListType<ICustomerMsgRet>, ICustomerMsgRetList
	{ 
		private ObjectType _type = new ObjectType(typeof(CustomerMsgRetList));
		
 		/// <summary>
 		/// The init flag is ignored, and the list starts empty either way.
 		/// </summary>
 		internal CustomerMsgRetList (bool init) 
			{
			}

		public override IObjectType Type
			{
			get
				{
				return _type;
				}
			}

		public override ICustomerMsgRet Append()
			{
			CustomerMsgRet obj	= new CustomerMsgRet(true);
			this.Add(obj);
			return (obj);
			}
	} // ICustomerMsgRetList
	
}// namespace
