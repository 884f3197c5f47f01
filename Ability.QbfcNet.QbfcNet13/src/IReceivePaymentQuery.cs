/*
 * Query request that is both an IIteratorRq and an IQBBase, exposing ORTxnQuery, an
 * IncludeLineItems switch, IncludeRetElementList and OwnerIDList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReceivePaymentQuery : Ability.QbfcNet.QbfcNet13.IIteratorRq, IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IORTxnQuery ORTxnQuery { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IncludeLineItems { get; }
		
		Ability.QbfcNet.QbfcNet13.IBSTRList IncludeRetElementList { get; }
		
		Ability.QbfcNet.QbfcNet13.IGUIDList OwnerIDList { get; }
	}
}
