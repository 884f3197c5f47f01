/*
 * Returned ship method record: list ID, creation and modification timestamps, edit sequence, name
 * and active flag.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IShipMethodRet : IQBBase
	{
		IQBIDType ListID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
	}
}
