namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Add request for standard terms: name, active flag, due days, discount days, discount percent
	/// and returned-element list.
	/// </summary>
	public interface IStandardTermsAdd : IQBBase
	{
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBIntType StdDueDays { get; }
		IQBIntType StdDiscountDays { get; }
		IQBPercentType DiscountPct { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
