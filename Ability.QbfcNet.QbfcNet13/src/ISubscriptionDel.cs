/*
 * Subscription delete request: a subscriber GUID and a subscription type enumeration.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISubscriptionDel : IQBBase
	{
		IQBGUIDType SubscriberID { get; }
		IQBENSubscriptionTypeType SubscriptionType { get; }
	}
}
