/*
 * Modifies a sales order line as either a single line or a line group, with ortype of the matching
 * enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSalesOrderLineMod : IQBBase {
        ISalesOrderLineMod SalesOrderLineMod {get;}
        ISalesOrderLineGroupMod SalesOrderLineGroupMod {get;}
        ENORSalesOrderLineMod ortype {get;}
    }
}
