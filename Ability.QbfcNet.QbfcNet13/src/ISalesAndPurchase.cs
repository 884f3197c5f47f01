/*
 * Item detail with a sales side (SalesDesc, SalesPrice, IncomeAccountRef) and a purchase side
 * (PurchaseDesc, PurchaseCost, PurchaseTaxCodeRef, ExpenseAccountRef), plus PrefVendorRef. Prices
 * use IQBPriceType and account links use IQBBaseRef.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesAndPurchase : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBStringType SalesDesc { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBPriceType SalesPrice { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef IncomeAccountRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType PurchaseDesc { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBPriceType PurchaseCost { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef PurchaseTaxCodeRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ExpenseAccountRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef PrefVendorRef { get; }
	}
}
