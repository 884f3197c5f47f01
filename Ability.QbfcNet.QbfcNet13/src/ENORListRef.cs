using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference to a list entity.
    /// </summary>
    public enum ENORListRef : int
    {
        /// <summary>
        /// NA (0) is the default. The reference names exactly one of the four entity kinds.
        /// </summary>
        [Description("NA")]
        orlrNA = 0,

        [Description("CustomerRef")]
        orlrCustomerRef = 1,

        [Description("EmployeeRef")]
        orlrEmployeeRef = 2,

        [Description("LeadRef")]
        orlrLeadRef = 3,

        [Description("VendorRef")]
        orlrVendorRef = 4,
    }
}
