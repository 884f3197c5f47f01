/*
 * Purchase order query that also implements IIteratorRq. It combines an ORTxnQuery with
 * IncludeLineItems and IncludeLinkedTxns flags, an IncludeRetElementList and an OwnerIDList of
 * GUIDs.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchaseOrderQuery : IIteratorRq, IQBBase
	{
		IORTxnQuery ORTxnQuery
		{
			get;
		}

		IQBBoolType IncludeLineItems
		{
			get;
		}

		IQBBoolType IncludeLinkedTxns
		{
			get;
		}

		IBSTRList IncludeRetElementList
		{
			get;
		}

		IGUIDList OwnerIDList
		{
			get;
		}
	}
}
