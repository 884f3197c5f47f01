/*
 * Keeps an ordered collection of returned refund-applied entries, where Append creates an entry
 * with all eight fields initialised, adds it, and returns it for filling.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class RefundAppliedToTxnRetList : QBBaseListType<IRefundAppliedToTxnRet>, IRefundAppliedToTxnRetList
	{
		private ObjectType _type = new ObjectType(typeof(RefundAppliedToTxnRetList));
		
		internal RefundAppliedToTxnRetList(bool init)
		{
		}
		
		public override IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		public override IRefundAppliedToTxnRet Append()
		{
			RefundAppliedToTxnRet val = new RefundAppliedToTxnRet(true);
			this.Add(val);
			return val;
		}
	}
}
