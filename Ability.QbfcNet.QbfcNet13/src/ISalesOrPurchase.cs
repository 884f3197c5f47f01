/*
 * Item detail with a single Desc, an ORPrice wrapper and a single AccountRef.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesOrPurchase : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Desc { get; }
		
		Ability.QbfcNet.QbfcNet13.IORPrice ORPrice { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef AccountRef { get; }
	}
}
