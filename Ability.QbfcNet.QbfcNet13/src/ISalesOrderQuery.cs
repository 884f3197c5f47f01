/*
 * Query request that is both an IIteratorRq and an IQBBase, filtered through ORTxnNoAccountQuery.
 * It has IncludeLineItems and IncludeLinkedTxns switches, an IncludeRetElementList and an
 * OwnerIDList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesOrderQuery : Ability.QbfcNet.QbfcNet13.IIteratorRq, IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IORTxnNoAccountQuery ORTxnNoAccountQuery { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IncludeLineItems { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IncludeLinkedTxns { get; }
		
		Ability.QbfcNet.QbfcNet13.IBSTRList IncludeRetElementList { get; }
		
		Ability.QbfcNet.QbfcNet13.IGUIDList OwnerIDList { get; }
	}
}
