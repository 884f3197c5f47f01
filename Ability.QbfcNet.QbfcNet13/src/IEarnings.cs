/*
 * An earnings entry: a wage payroll item reference and an IORRate rate.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IEarnings : IQBBase {
		IQBBaseRef PayrollItemWageRef { get; }
		IORRate ORRate { get; }
	}
}
