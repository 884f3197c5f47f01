/*
 * Employee list query with a filter choice, element selection and owner IDs. Unlike IEntityQuery,
 * it does not extend IIteratorRq.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEmployeeQuery : IQBBase
	{
		IORListQuery ORListQuery { get; }
		IBSTRList IncludeRetElementList { get; }
		IGUIDList OwnerIDList { get; }
	}
}
