/*
 * Ship-to address: a name, five address lines, city, state, postal code, country, a note and a
 * DefaultShipTo flag, so it holds ISiteAddress's fields and more.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IShipToAddress : IQBBase
	{
		IQBStringType Name { get; }
		IQBStringType Addr1 { get; }
		IQBStringType Addr2 { get; }
		IQBStringType Addr3 { get; }
		IQBStringType Addr4 { get; }
		IQBStringType Addr5 { get; }
		IQBStringType City { get; }
		IQBStringType State { get; }
		IQBStringType PostalCode { get; }
		IQBStringType Country { get; }
		IQBStringType Note { get; }
		IQBBoolType DefaultShipTo { get; }
	}
}
