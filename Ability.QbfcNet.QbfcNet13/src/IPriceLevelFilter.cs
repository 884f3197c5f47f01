/*
 * Filter for price level queries. It combines a MaxReturned integer, an active-status enum, a
 * FromModifiedDate and ToModifiedDate pair, an ORNameFilter, an ItemRef and a CurrencyFilter.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelFilter : IQBBase
	{
		IQBIntType MaxReturned
		{
			get;
		}

		IQBENActiveStatusType ActiveStatus
		{
			get;
		}

		IQBDateTimeType FromModifiedDate
		{
			get;
		}

		IQBDateTimeType ToModifiedDate
		{
			get;
		}

		IORNameFilter ORNameFilter
		{
			get;
		}

		IQBBaseRef ItemRef
		{
			get;
		}

		ICurrencyFilter CurrencyFilter
		{
			get;
		}
	}
}
