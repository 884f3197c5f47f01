/*
 * Metadata for customer messages, exposing only a MaxCapacity integer.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerMsgMetaData : IQBBase {
		IQBIntType MaxCapacity { get; }
	}
}
