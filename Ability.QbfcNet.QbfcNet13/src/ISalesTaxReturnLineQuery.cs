/*
 * Sales tax return line query filtered by a list of tax agency vendor references.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxReturnLineQuery : IQBBase
	{
		IQBBaseRefList TaxAgencyVendorRefList { get; }
	}
}
