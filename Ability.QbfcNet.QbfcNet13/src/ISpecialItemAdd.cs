/*
 * Add request for a special item: type enumeration, bar code, external GUID and returned-element
 * list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISpecialItemAdd : IQBBase
	{
		IQBENSpecialItemTypeType SpecialItemType { get; }
		IBarCode BarCode { get; }
		IQBGUIDType ExternalGUID { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
