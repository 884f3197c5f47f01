/*
 * An employee postal address as eight strings, used by the employee add, modify and returned
 * shapes.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEmployeeAddress : IQBBase
	{
		IQBStringType Addr1 { get; }
		IQBStringType Addr2 { get; }
		IQBStringType Addr3 { get; }
		IQBStringType Addr4 { get; }
		IQBStringType City { get; }
		IQBStringType State { get; }
		IQBStringType PostalCode { get; }
		IQBStringType Country { get; }
	}
}
