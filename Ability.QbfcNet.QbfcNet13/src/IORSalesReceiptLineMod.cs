/*
 * Modifies a sales receipt line as either a single line or a line group, with ortype of the
 * matching enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSalesReceiptLineMod : IQBBase {
        ISalesReceiptLineMod SalesReceiptLineMod {get;}
        ISalesReceiptLineGroupMod SalesReceiptLineGroupMod {get;}
        ENORSalesReceiptLineMod ortype {get;}
    }
}
