/*
 * Adds a sales receipt line as either a single line or a line group, with ortype of the matching
 * enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSalesReceiptLineAdd : IQBBase {
        ISalesReceiptLineAdd SalesReceiptLineAdd {get;}
        ISalesReceiptLineGroupAdd SalesReceiptLineGroupAdd {get;}
        ENORSalesReceiptLineAdd ortype {get;}
    }
}
