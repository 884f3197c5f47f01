/*
 * Tax line info: an integer TaxLineID and its name.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITaxLineInfoRet : IQBBase
	{
		IQBIntType TaxLineID { get; }
		IQBStringType TaxLineName { get; }
	}
}
