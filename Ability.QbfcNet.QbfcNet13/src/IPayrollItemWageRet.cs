/*
 * Read-only wage payroll item record. It has the same identity, timestamp, EditSequence, Name and
 * IsActive members as the non-wage record, with WageType and a single ExpenseAccountRef.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPayrollItemWageRet : IQBBase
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

		IQBENWageTypeType WageType
		{
			get;
		}

		IQBBaseRef ExpenseAccountRef
		{
			get;
		}
	}
}
