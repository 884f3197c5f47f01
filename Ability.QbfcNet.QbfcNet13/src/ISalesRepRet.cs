/*
 * Returned sales rep record: ISalesRepMod's fields without the returned-element list, with
 * TimeCreated and TimeModified added after ListID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesRepRet : IQBBase
	{
		IQBIDType ListID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBStringType Initial { get; }
		IQBBoolType IsActive { get; }
		IQBBaseRef SalesRepEntityRef { get; }
	}
}
