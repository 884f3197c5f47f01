/*
 * Query for date-driven terms by an IORListQuery selector, with the elements to return.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDateDrivenTermsQuery : IQBBase {
		IORListQuery ORListQuery { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
