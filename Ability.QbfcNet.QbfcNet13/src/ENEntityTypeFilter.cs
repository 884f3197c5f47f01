/*
 * Filters by one of four entity kinds, numbered 0 through 3. Customer, at 0, is the default value.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENEntityTypeFilter
	{
		[Description("Customer")]
		etfCustomer=0,
		[Description("Employee")]
		etfEmployee=1,
		[Description("OtherName")]
		etfOtherName=2,
		[Description("Vendor")]
		etfVendor=3,
	}
}
