/*
 * Recovery details attached to add and modify responses: owner choice, transaction number, edit
 * sequence and external GUID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IErrorRecovery : IQBBase
	{
		IORListOwnerTxn ORListOwnerTxn { get; }
		IQBIntType TxnNumber { get; }
		IQBStringType EditSequence { get; }
		IQBGUIDType ExternalGUID { get; }
	}
}
