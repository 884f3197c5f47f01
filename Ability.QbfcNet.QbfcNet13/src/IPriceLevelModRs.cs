/*
 * Same shape as IPriceLevelAddRs: an IPriceLevelRet and an IErrorRecovery.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelModRs : IResponse
	{
		IPriceLevelRet PriceLevelRet
		{
			get;
		}

		IErrorRecovery ErrorRecovery
		{
			get;
		}
	}
}
