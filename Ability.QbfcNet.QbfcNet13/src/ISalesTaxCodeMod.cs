/*
 * Modify request for a sales tax code, declaring every ISalesTaxCodeAdd field plus ListID and
 * EditSequence in front.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxCodeMod : IQBBase
	{
		IQBIDType ListID { get; }
		IQBStringType EditSequence { get; }
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBBoolType IsTaxable { get; }
		IQBStringType Desc { get; }
		IQBBaseRef ItemPurchaseTaxRef { get; }
		IQBBaseRef ItemSalesTaxRef { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
