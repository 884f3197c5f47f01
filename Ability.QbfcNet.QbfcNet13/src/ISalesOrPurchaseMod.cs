/*
 * Same fields as ISalesOrPurchase, plus an ApplyAccountRefToExistingTxns boolean wrapper placed
 * after AccountRef.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesOrPurchaseMod : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Desc { get; }
		
		Ability.QbfcNet.QbfcNet13.IORPrice ORPrice { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef AccountRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType ApplyAccountRefToExistingTxns { get; }
	}
}
