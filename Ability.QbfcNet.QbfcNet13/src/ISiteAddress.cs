/*
 * Site address: five address lines, city, state, postal code and country, without IShipToAddress's
 * name, note or default flag.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISiteAddress : IQBBase
	{
		IQBStringType Addr1 { get; }
		IQBStringType Addr2 { get; }
		IQBStringType Addr3 { get; }
		IQBStringType Addr4 { get; }
		IQBStringType Addr5 { get; }
		IQBStringType City { get; }
		IQBStringType State { get; }
		IQBStringType PostalCode { get; }
		IQBStringType Country { get; }
	}
}
