/*
 * Request to delete data event recovery information, keyed by a SubscriberID GUID.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataEventRecoveryInfoDel : IQBBase {
		IQBGUIDType SubscriberID { get; }
	}
}
