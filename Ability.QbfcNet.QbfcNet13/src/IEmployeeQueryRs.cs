/*
 * Employee query response whose only member is an IEmployeeRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEmployeeQueryRs : IResponse
	{
		IEmployeeRetList EmployeeRetList { get; }
	}
}
