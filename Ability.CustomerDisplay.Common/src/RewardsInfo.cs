/*
 * Carries one customer's reward figures from the QBPOS Customer row, plus the total and count of
 * currently redeemable rewards from CustomerReward rows.
 */
using System;

namespace Ability.CustomerDisplay.Common
{
    public class RewardsInfo
    {
        public int TrackRewards { get; set; }

        public decimal EarnBalance { get; set; }

        public decimal RewardSales { get; set; }

        public decimal RewardEarned { get; set; }

        public decimal RewardUsed { get; set; }

        public DateTime? EarnStart { get; set; }

        public decimal RewardMargin { get; set; }

        public decimal RewardAvailable { get; set; }
        
        public int RewardAvailableCount { get; set; }
    }
}
