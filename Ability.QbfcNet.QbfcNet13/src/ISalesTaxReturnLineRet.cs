/*
 * Returned sales tax return line: list ID, full name and a LineType enumeration.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxReturnLineRet : IQBBase
	{
		IQBIDType ListID { get; }
		IQBStringType FullName { get; }
		IQBENLineTypeType LineType { get; }
	}
}
