/*
 * One deposit line to add, holding a defMacro string and its IORDepositLineAdd content.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositLineAdd : IQBBase {
		IQBStringType defMacro { get; }
		IORDepositLineAdd ORDepositLineAdd { get; }
	}
}
