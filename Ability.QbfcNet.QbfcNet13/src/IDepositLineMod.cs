/*
 * One deposit line to change, located by TxnLineID, with its IORDepositLineMod content.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositLineMod : IQBBase {
		IQBIDType TxnLineID { get; }
		IORDepositLineMod ORDepositLineMod { get; }
	}
}
