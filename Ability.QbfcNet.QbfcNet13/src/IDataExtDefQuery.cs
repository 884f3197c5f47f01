/*
 * Query for data extension definitions through IORDataExtDefQuery, with the elements to return.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDefQuery : IQBBase {
		IORDataExtDefQuery ORDataExtDefQuery { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
