/*
 * Returns a special item as an other-charge, subtotal or group item, a subset of the kinds in
 * IORItemRet, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSpecialItemRet : IQBBase {
        IItemOtherChargeRet ItemOtherChargeRet {get;}
        IItemSubtotalRet ItemSubtotalRet {get;}
        IItemGroupRet ItemGroupRet {get;}
        ENORSpecialItemRet ortype {get;}
    }
}
