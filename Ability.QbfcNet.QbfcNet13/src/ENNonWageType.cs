/*
 * Five non-wage kinds numbered 0 to 4, each tagged with a Description of its name minus the nwt
 * prefix; default(ENNonWageType) is nwtAddition.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Specifies non-wage type.
    /// </summary>
    public enum ENNonWageType : int
    {
        [Description("Addition")]
        nwtAddition = 0,

        [Description("CompanyContribution")]
        nwtCompanyContribution = 1,

        [Description("Deduction")]
        nwtDeduction = 2,

        [Description("DirectDeposit")]
        nwtDirectDeposit = 3,

        [Description("Tax")]
        nwtTax = 4,
    }
}
