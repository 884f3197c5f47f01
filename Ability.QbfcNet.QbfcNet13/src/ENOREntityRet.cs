/*
 * Names which of four returned entity kinds, customer, employee, other name or vendor, a value
 * refers to, numbered 1 to 4, with orerNA as the zero default.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies entity returned.
    /// </summary>
    public enum ENOREntityRet : int
    {
        [Description("NA")]
        orerNA = 0,

        [Description("CustomerRet")]
        orerCustomerRet = 1,

        [Description("EmployeeRet")]
        orerEmployeeRet = 2,

        [Description("OtherNameRet")]
        orerOtherNameRet = 3,

        [Description("VendorRet")]
        orerVendorRet = 4,
    }
}
