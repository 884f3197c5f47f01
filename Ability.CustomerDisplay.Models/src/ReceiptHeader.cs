/*
 * Store-level header printed on a receipt. It holds a company name and address lines, three misc
 * lines, the store number and code, a customer message, and the email sender and template
 * settings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Ability.CustomerDisplay.Models
{
    public class ReceiptHeader
    {
        [JsonIgnore]
        [Key]
        public Guid Guid { get; set; } = Guid.NewGuid();
        /// <summary>
        /// These 255-character limits are validation and column hints only.
        /// </summary>
        [StringLength(255)]
        public string CompanyName { get; set; }
        [StringLength(255)]
        public string Street { get; set; }
        [StringLength(255)]
        public string CityStateZip { get; set; }
        [StringLength(255)]
        public string Misc1 { get; set; }
        [StringLength(255)]
        public string Misc2 { get; set; }
        [StringLength(255)]
        public string Misc3 { get; set; }
        public int? StoreNumber { get; set; }
        /// <summary>
        /// StoreCode has a tighter 10-character limit.
        /// </summary>
        [StringLength(10)]
        public string StoreCode { get; set; }
        /// <summary>
        /// CustomerMessage and the email fields carry no length attribute, so no limit is declared
        /// for them.
        /// </summary>
        public string CustomerMessage { get; set; }
        public bool EmailEnabled { get; set; }
        public string EmailFromName { get; set; }
        public string EmailFromAddress { get; set; }
        public string EmailReplyToAddress { get; set; }
        public string EmailSubject { get; set; }
        public string EmailBody { get; set; }
    }
}
