/*
 * Add request for a ship method: name, active flag and returned-element list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IShipMethodAdd : IQBBase
	{
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
