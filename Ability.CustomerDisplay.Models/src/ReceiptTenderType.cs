/*
 * Tender kinds with explicit numeric values, which Newtonsoft writes as numbers by default.
 */
using Newtonsoft.Json;

namespace Ability.CustomerDisplay.Models
{
    public enum ReceiptTenderType
    {
        /// <summary>
        /// Zero, the value of an unassigned field of this type.
        /// </summary>
        None = 0,
        Cash = 1,
        Check = 2,
        CreditCard = 3,
        DebitCard = 4,
        GiftCard = 5,
        Account = 6,
        Gift = 7,
        Deposit = 8,
        Split = 9,
        PayPal = 10,
        WebCredit = 11
    }
}
