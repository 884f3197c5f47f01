/*
 * Request whose only member is an IncludeRetElementList, with no filter fields.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReceivePaymentToDepositQuery : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IBSTRList IncludeRetElementList { get; }
	}
}
