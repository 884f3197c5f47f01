/*
 * A typed list of returned sales tax payment check records. Append creates an init-built record,
 * adds it to the list and returns it for the caller to fill.
 */
using System;
namespace Ability.QbfcNet.QbfcNet13
{
	public class SalesTaxPaymentCheckRetList : QBBaseListType<ISalesTaxPaymentCheckRet>, ISalesTaxPaymentCheckRetList
	{
		ObjectType _type = new ObjectType(typeof(SalesTaxPaymentCheckRetList));

		#region constructor

		internal SalesTaxPaymentCheckRetList(bool init)
		{
		}
		#endregion

		#region public properties

		public override IObjectType Type
		{
			get { return _type; }
		}

		public override ISalesTaxPaymentCheckRet Append()
		{
			var obj = new SalesTaxPaymentCheckRet(true);
			this.Add(obj);
			return obj;
		}

		#endregion
	}
}
