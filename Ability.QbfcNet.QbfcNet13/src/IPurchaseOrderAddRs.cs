/*
 * Add response returning the resulting IPurchaseOrderRet plus an IErrorRecovery member.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchaseOrderAddRs : IResponse
	{
		IPurchaseOrderRet PurchaseOrderRet
		{
			get;
		}

		IErrorRecovery ErrorRecovery
		{
			get;
		}
	}
}
