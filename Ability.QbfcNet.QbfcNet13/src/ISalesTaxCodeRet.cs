/*
 * Returned sales tax code record: ISalesTaxCodeMod's fields without the returned-element list,
 * with TimeCreated and TimeModified added after ListID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxCodeRet : IQBBase
	{
		IQBIDType ListID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBBoolType IsTaxable { get; }
		IQBStringType Desc { get; }
		IQBBaseRef ItemPurchaseTaxRef { get; }
		IQBBaseRef ItemSalesTaxRef { get; }
	}
}
