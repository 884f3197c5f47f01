/*
 * Response whose only added payload is a PayrollItemNonWageRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPayrollItemNonWageQueryRs : IResponse
	{
		IPayrollItemNonWageRetList PayrollItemNonWageRetList
		{
			get;
		}
	}
}
