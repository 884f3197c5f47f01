/*
 * Metadata for customer types, exposing only a MaxCapacity integer.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerTypeMetaData : IQBBase {
		IQBIntType MaxCapacity { get; }
	}
}
