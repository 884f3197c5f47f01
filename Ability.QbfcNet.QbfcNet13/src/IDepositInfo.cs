/*
 * Fields of one deposit entry: entity, account, memo, check number, payment method, class and
 * amount.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositInfo : IQBBase {
		IQBBaseRef EntityRef { get; }
		IQBBaseRef AccountRef { get; }
		IQBStringType Memo { get; }
		IQBStringType CheckNumber { get; }
		IQBBaseRef PaymentMethodRef { get; }
		IQBBaseRef ClassRef { get; }
		IQBAmountType Amount { get; }
	}
}
