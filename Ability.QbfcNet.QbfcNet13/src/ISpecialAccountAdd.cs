/*
 * Add request for a special account: type enumeration, currency reference and returned-element
 * list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISpecialAccountAdd : IQBBase
	{
		IQBENSpecialAccountTypeType SpecialAccountType { get; }
		IQBBaseRef CurrencyRef { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
