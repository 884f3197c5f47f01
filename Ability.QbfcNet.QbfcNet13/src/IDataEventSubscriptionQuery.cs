/*
 * Request to read a data event subscription by SubscriberID.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataEventSubscriptionQuery : IQBBase {
		IQBGUIDType SubscriberID { get; }
	}
}
