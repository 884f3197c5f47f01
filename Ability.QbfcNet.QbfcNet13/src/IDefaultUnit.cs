/*
 * Pairs a unit string with the purpose it is used for.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDefaultUnit : IQBBase {
		IQBENUnitUsedForType UnitUsedFor { get; }
		IQBStringType Unit { get; }
	}
}
