/*
 * References a customer, employee, lead or vendor through IQBBaseRef properties that share one
 * type, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORListRef : IQBBase {
        IQBBaseRef CustomerRef {get;}
        IQBBaseRef EmployeeRef {get;}
        IQBBaseRef LeadRef {get;}
        IQBBaseRef VendorRef {get;}
        ENORListRef ortype {get;}
    }
}
