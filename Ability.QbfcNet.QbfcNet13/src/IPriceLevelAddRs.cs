/*
 * Add response returning the resulting IPriceLevelRet plus an IErrorRecovery member.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelAddRs : IResponse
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
