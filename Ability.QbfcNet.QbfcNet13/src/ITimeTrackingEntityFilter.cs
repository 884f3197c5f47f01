/*
 * Time tracking entity filter that wraps a single ORTimeTrackingEntityFilter choice object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITimeTrackingEntityFilter : IQBBase
	{
		IORTimeTrackingEntityFilter ORTimeTrackingEntityFilter { get; }
	}
}
