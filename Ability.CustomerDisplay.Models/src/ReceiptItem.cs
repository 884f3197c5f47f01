/*
 * One receipt line. Quantity and prices are stored as set. Three read-only properties derive the
 * per-unit discount, the extended price and the return flag from them. Newtonsoft writes these
 * computed values into JSON but cannot set them when reading it back.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Ability.CustomerDisplay.Models
{
    public class ReceiptItem
    {
        [JsonIgnore]
        [Key]
        public Guid Guid { get; set; } = Guid.NewGuid();
        public long ListId { get; set; }
        public string ListIdString { get => ListId.ToString(); }
        public string ItemNumber { get; set; }
        public string ItemName { get; set; }
        public string ItemDesc { get; set; }
        public bool HasImage { get; set; }
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
        public decimal MSRP { get; set; }
        public decimal RegularPrice { get; set; }
        public decimal OriginalPrice { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Original minus charged price. For example, 10.00 and 7.50 give 2.50; the result is
        /// negative when Price exceeds OriginalPrice.
        /// </summary>
        public decimal UnitDiscount { get => OriginalPrice - Price; }
        /// <summary>
        /// For example, 7.50 × 2 gives 15.00. A returned unit with Quantity -1 gives -7.50, so
        /// returns subtract from the sum of lines.
        /// </summary>
        public decimal ExtPrice { get => Price * Quantity; }
        /// <summary>
        /// Only a negative quantity counts as a return; zero does not.
        /// </summary>
        public bool Return { get => Quantity < 0; }
        public string Attribute { get; set; }
        public string Size { get; set; }
        public string TaxCode { get; set; }
        public int NaturalPos { get; set; }
        public string SerialNum { get; set; }
        public string DiscountName { get; set; }
        public decimal? DiscountPct { get; set; }
        public int Version { get; set; }
    }
}
