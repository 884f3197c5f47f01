/*
 * Recovery information returned for a subscriber: its SubscriberID and a DataEventRecoveryTime.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataEventRecoveryInfoRet : IQBBase {
		IQBGUIDType SubscriberID { get; }
		IQBDateTimeType DataEventRecoveryTime { get; }
	}
}
