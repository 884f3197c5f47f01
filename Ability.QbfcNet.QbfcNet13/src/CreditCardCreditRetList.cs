/*
 * Holds credit card credit records as a typed list, with Append for adding a new one.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class CreditCardCreditRetList
	:QBBaseListType<ICreditCardCreditRet>
	,ICreditCardCreditRetList
	{
		internal CreditCardCreditRetList(bool init)
		{
			
		}
		private ObjectType _type = new ObjectType(typeof(CreditCardCreditRetList));
		public override IObjectType Type
		{
			get
			{
				return _type;
			}
		}
		public override ICreditCardCreditRet Append()
		{
			// The new entry is built with init true, so its fields are ready to set.
			CreditCardCreditRet __CreditCardCreditRet = new CreditCardCreditRet(true);
			this.Add(__CreditCardCreditRet);
			return __CreditCardCreditRet;
		}
	}
}
