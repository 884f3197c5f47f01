/*
 * Has the same seven members as IDepositInfo, under a separate type for the modification side.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositInfoMod : IQBBase {
		IQBBaseRef EntityRef { get; }
		IQBBaseRef AccountRef { get; }
		IQBStringType Memo { get; }
		IQBStringType CheckNumber { get; }
		IQBBaseRef PaymentMethodRef { get; }
		IQBBaseRef ClassRef { get; }
		IQBAmountType Amount { get; }
	}
}
