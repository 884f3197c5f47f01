namespace Ability.CustomerDisplay.Common.Models
{
    /// <summary>
    /// Customer shown on and edited from the display. ListID 0 is a customer not yet in POS.
    /// </summary>
    public class CustomerModel
    {
        public long ListID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EMail { get; set; }
        public string Phone { get; set; }
        public bool IsRewardsMember { get; set; }
        public bool JoinRewards { get; set; }
        public string Street { get; set; }
        public string Street2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public decimal AmountAvailableRewards { get; set; }
        public decimal AmountToSpendForNextReward { get; set; }
        public decimal AmountNextReward { get; set; }
    }
}
