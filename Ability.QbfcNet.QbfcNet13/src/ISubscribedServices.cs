/*
 * Subscribed services, wrapping a single IServiceList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISubscribedServices : IQBBase
	{
		IServiceList ServiceList { get; }
	}
}
