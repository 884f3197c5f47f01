/*
 * Response whose only added payload is a PurchaseOrderRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchaseOrderQueryRs : IResponse
	{
		IPurchaseOrderRetList PurchaseOrderRetList
		{
			get;
		}
	}
}
