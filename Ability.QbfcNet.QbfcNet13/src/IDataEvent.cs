/*
 * One data event: the company file path, host information, the list or transaction event itself,
 * and restore, condense and recovery times.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataEvent : IQBBase {
		IQBStringType CompanyFilePath { get; }
		IHostInfo HostInfo { get; }
		IORListTxnEvent ORListTxnEvent { get; }
		IQBDateTimeType LastRestoreTime { get; }
		IQBDateTimeType LastCondenseTime { get; }
		IQBDateTimeType DataEventRecoveryTime { get; }
	}
}
