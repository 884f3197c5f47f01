/*
 * Holds a primary and a secondary emergency contact.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IEmergencyContacts : IQBBase {
		IPrimaryContact PrimaryContact { get; }
		ISecondaryContact SecondaryContact { get; }
	}
}
