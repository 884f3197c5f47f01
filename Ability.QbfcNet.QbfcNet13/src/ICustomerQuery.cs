/*
 * Customer query request; it is also an IIteratorRq and can limit returned elements and carry an
 * OwnerIDList.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerQuery : IIteratorRq, IQBBase {
		IORCustomerListQuery ORCustomerListQuery { get; }
		IBSTRList IncludeRetElementList { get; }
		IGUIDList OwnerIDList { get; }
	}
}
