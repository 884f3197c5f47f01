/*
 * Add request for a sales tax code: name, active and taxable flags, description, purchase and
 * sales tax item references.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxCodeAdd : IQBBase
	{
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBBoolType IsTaxable { get; }
		IQBStringType Desc { get; }
		IQBBaseRef ItemPurchaseTaxRef { get; }
		IQBBaseRef ItemSalesTaxRef { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
