/*
 * Query response exposing matched time tracking entries as one ITimeTrackingRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITimeTrackingQueryRs : IResponse
	{
		ITimeTrackingRetList TimeTrackingRetList { get; }
	}
}
