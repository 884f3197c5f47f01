/*
 * A returned discount line, shaped like IDiscountLineAdd but holding IORDiscountLineRet.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDiscountLineRet : IQBBase {
		IORDiscountLineRet ORDiscountLineRet { get; }
		IQBBoolType IsTaxable { get; }
		IQBBaseRef AccountRef { get; }
	}
}
