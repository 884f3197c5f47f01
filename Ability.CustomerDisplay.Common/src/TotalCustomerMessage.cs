/*
 * Message carrying two optional flags, each null when unset.
 */
namespace Ability.CustomerDisplay.Common
{
    public class TotalCustomerMessage
    {
        public bool? NewCustomerAddMembership { get; set; }

        public bool? SkipProcessing { get; set; }
    }
}
