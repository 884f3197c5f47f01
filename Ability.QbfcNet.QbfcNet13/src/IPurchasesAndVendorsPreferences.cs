/*
 * Purchase and vendor preference section: an inventory flag, an integer DaysBillsAreDue, an
 * automatic-discount flag and a default discount account reference.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchasesAndVendorsPreferences : IQBBase
	{
		IQBBoolType IsUsingInventory
		{
			get;
		}

		IQBIntType DaysBillsAreDue
		{
			get;
		}

		IQBBoolType IsAutomaticallyUsingDiscounts
		{
			get;
		}

		IQBBaseRef DefaultDiscountAccountRef
		{
			get;
		}
	}
}
