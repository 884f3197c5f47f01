/*
 * Deposit query; also an IIteratorRq, with a flag to include line items, the elements to return
 * and owner IDs.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositQuery : IIteratorRq, IQBBase {
		IORDepositQuery ORDepositQuery { get; }
		IQBBoolType IncludeLineItems { get; }
		IBSTRList IncludeRetElementList { get; }
		IGUIDList OwnerIDList { get; }
	}
}
