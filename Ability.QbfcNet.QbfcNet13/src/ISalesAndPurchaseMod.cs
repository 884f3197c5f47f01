/*
 * Modify form of ISalesAndPurchase, with the same fields plus two boolean wrappers.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesAndPurchaseMod : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBStringType SalesDesc { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBPriceType SalesPrice { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef IncomeAccountRef { get; }
		
		/// <summary>
		/// ApplyIncomeAccountRefToExistingTxns follows IncomeAccountRef, just as
		/// ApplyExpenseAccountRefToExistingTxns follows ExpenseAccountRef further down.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBBoolType ApplyIncomeAccountRefToExistingTxns { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType PurchaseDesc { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBPriceType PurchaseCost { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef PurchaseTaxCodeRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ExpenseAccountRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType ApplyExpenseAccountRefToExistingTxns { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef PrefVendorRef { get; }
	}
}
