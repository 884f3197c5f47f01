/*
 * Request to read data event recovery information for one SubscriberID.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataEventRecoveryInfoQuery : IQBBase {
		IQBGUIDType SubscriberID { get; }
	}
}
