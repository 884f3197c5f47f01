/*
 * Query response exposing matched ship methods as one IShipMethodRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IShipMethodQueryRs : IResponse
	{
		IShipMethodRetList ShipMethodRetList { get; }
	}
}
