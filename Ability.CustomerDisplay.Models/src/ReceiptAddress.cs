/*
 * Address record used for a receipt's bill-to and ship-to parties. It has a generated Guid key
 * that is left out of JSON, a long SID, name and company fields, street, city, state, zip and
 * country fields, four phone slots, and an optional account balance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Ability.CustomerDisplay.Models
{
    public class ReceiptAddress
    {
        /// <summary>
        /// Excluded from JSON, so a deserialized address always gets a new key from this
        /// initializer.
        /// </summary>
        [JsonIgnore]
        [Key]
        public Guid Guid { get; set; } = Guid.NewGuid();
        public long SID { get; set; }
        /// <summary>
        /// StringLength gives data-annotation limits for validation and column size; the attribute
        /// does not trim values on assignment.
        /// </summary>
        [StringLength(100)]
        public string FullName { get; set; }
        [StringLength(82)]
        public string Company { get; set; }
        public bool IsCompany { get; set; }
        [StringLength(60)]
        public string FirstName { get; set; }
        [StringLength(60)]
        public string LastName { get; set; }
        [StringLength(30)]
        public string Title { get; set; }
        [StringLength(82)]
        public string Street { get; set; }
        [StringLength(82)]
        public string Street2 { get; set; }
        [StringLength(62)]
        public string City { get; set; }
        [StringLength(42)]
        public string State { get; set; }
        [StringLength(20)]
        public string Zip { get; set; }
        [StringLength(64)]
        public string Country { get; set; }
        [StringLength(198)]
        public string Email { get; set; }
        [StringLength(80)]
        public string Phone1 { get; set; }
        [StringLength(80)]
        public string Phone2 { get; set; }
        [StringLength(80)]
        public string Phone3 { get; set; }
        [StringLength(80)]
        public string Phone4 { get; set; }
        /// <summary>
        /// Null means no balance was supplied, as opposed to a zero balance.
        /// </summary>
        public decimal? AccountBalance { get; set; }
    }
}
