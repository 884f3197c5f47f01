/*
 * Read-only payroll item metadata exposing one integer wrapper, MaxCapacity.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPayrollItemMetaData : IQBBase
	{
		IQBIntType MaxCapacity
		{
			get;
		}
	}
}
