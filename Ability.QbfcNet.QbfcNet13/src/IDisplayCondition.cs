/*
 * Display rules as four lists: visible-if, visible-if-not, enabled-if and enabled-if-not.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDisplayCondition : IQBBase {
		IENVisibleIfList VisibleIfList { get; }
		IENVisibleIfNotList VisibleIfNotList { get; }
		IENEnabledIfList EnabledIfList { get; }
		IENEnabledIfNotList EnabledIfNotList { get; }
	}
}
