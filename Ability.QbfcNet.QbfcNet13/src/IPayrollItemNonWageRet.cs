/*
 * Read-only record for one non-wage payroll item. It holds its ListID, creation and modification
 * times, EditSequence, Name, IsActive flag, NonWageType, and expense and liability account
 * references. Every member is a get-only wrapper, so callers read values through accessors such as
 * IQBBaseType's GetValue.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPayrollItemNonWageRet : IQBBase
	{
		IQBIDType ListID
		{
			get;
		}

		IQBDateTimeType TimeCreated
		{
			get;
		}

		IQBDateTimeType TimeModified
		{
			get;
		}

		IQBStringType EditSequence
		{
			get;
		}

		IQBStringType Name
		{
			get;
		}

		IQBBoolType IsActive
		{
			get;
		}

		IQBENNonWageTypeType NonWageType
		{
			get;
		}

		IQBBaseRef ExpenseAccountRef
		{
			get;
		}

		IQBBaseRef LiabilityAccountRef
		{
			get;
		}
	}
}
