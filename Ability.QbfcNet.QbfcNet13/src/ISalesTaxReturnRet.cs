/*
 * Returned sales tax return entry: list ID, full name and description.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxReturnRet : IQBBase
	{
		IQBIDType ListID { get; }
		IQBStringType FullName { get; }
		IQBStringType Desc { get; }
	}
}
