/*
 * Returns a sales order line as either a single line or a line group, with ortype of the matching
 * enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSalesOrderLineRet : IQBBase {
        ISalesOrderLineRet SalesOrderLineRet {get;}
        ISalesOrderLineGroupRet SalesOrderLineGroupRet {get;}
        ENORSalesOrderLineRet ortype {get;}
    }
}
