/*
 * Keeps an ordered collection of refund-applied entries, where Append creates an entry with both
 * fields initialised, adds it, and returns it so the caller can fill it in.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class RefundAppliedToTxnAddList : QBBaseListType<IRefundAppliedToTxnAdd>, IRefundAppliedToTxnAddList
	{
		private ObjectType _type = new ObjectType(typeof(RefundAppliedToTxnAddList));
		
		internal RefundAppliedToTxnAddList(bool init)
		{
		}
		
		public override IObjectType Type
		{
			get{ return _type; }
		}
		#region required interface members
		#endregion

		public override IRefundAppliedToTxnAdd Append()
		{
			RefundAppliedToTxnAdd val = new RefundAppliedToTxnAdd(true);
			this.Add(val);
			return val;
		}
	}
}
