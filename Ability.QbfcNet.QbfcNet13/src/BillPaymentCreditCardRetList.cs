/*
 * Typed list of credit-card bill-payment records. Append creates a fully initialized record, adds
 * it, and returns it for the caller to fill. The constructor ignores its init flag, so an instance
 * always starts empty.
 */
using System.Collections.Generic;
using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13
{
	public class BillPaymentCreditCardRetList : QBBaseListType<IBillPaymentCreditCardRet>, IBillPaymentCreditCardRetList, IQBBaseListType<IBillPaymentCreditCardRet> , IList<IBillPaymentCreditCardRet>, ICollection<IBillPaymentCreditCardRet>, IEnumerable<IBillPaymentCreditCardRet>, System.Collections.IEnumerable, IQBBase
	{
		ObjectType _type = new ObjectType(typeof(BillPaymentCreditCardRetList));

		public override IObjectType Type
		{
			get { return _type; }
		}
		
		internal BillPaymentCreditCardRetList(bool init)
		{
		}
		
		public override IBillPaymentCreditCardRet Append()
		{
			BillPaymentCreditCardRet element = new BillPaymentCreditCardRet(true);
			this.Add(element);
			return element;
		}
	}
}
