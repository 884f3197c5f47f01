/*
 * Returns a sales receipt line as either a single line or a line group, with ortype of the
 * matching enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSalesReceiptLineRet : IQBBase {
        ISalesReceiptLineRet SalesReceiptLineRet {get;}
        ISalesReceiptLineGroupRet SalesReceiptLineGroupRet {get;}
        ENORSalesReceiptLineRet ortype {get;}
    }
}
