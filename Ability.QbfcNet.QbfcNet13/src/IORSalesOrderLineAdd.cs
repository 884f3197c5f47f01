/*
 * Adds a sales order line as either a single line or a line group, with ortype of the matching
 * enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSalesOrderLineAdd : IQBBase {
        ISalesOrderLineAdd SalesOrderLineAdd {get;}
        ISalesOrderLineGroupAdd SalesOrderLineGroupAdd {get;}
        ENORSalesOrderLineAdd ortype {get;}
    }
}
