/*
 * Holds the rewards settings parsed from the POS preferences XML.
 */
namespace Ability.CustomerDisplay.Common
{
    public class RewardsConfig
    {
        public bool TrackingOn { get; set; }

        public decimal RewardThreshold { get; set; }

        public decimal RewardAmount { get; set; }
    }
}
