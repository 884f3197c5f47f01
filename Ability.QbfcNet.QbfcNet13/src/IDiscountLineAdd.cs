/*
 * A discount line to add: IORDiscountLineAdd content, a taxable flag and an account.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDiscountLineAdd : IQBBase {
		IORDiscountLineAdd ORDiscountLineAdd { get; }
		IQBBoolType IsTaxable { get; }
		IQBBaseRef AccountRef { get; }
	}
}
