/*
 * Report filter whose only member is an IENTxnTypeFilterList named TxnTypeFilterList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReportTxnTypeFilter : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IENTxnTypeFilterList TxnTypeFilterList { get; }
	}
}
