/*
 * Receipt model for one sales transaction. It holds totals, payment, tax and shipping figures, a
 * header, bill-to and ship-to addresses, and child lists of items, tenders and emails. A few
 * read-only properties derive display values from ListId. The key, the tracking id and the
 * creation time are filled in at construction, so each new instance starts with its own ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.RegularExpressions;

namespace Ability.CustomerDisplay.Models
{
    public class Receipt
    {
        /// <summary>
        /// Serialized under the name "guid" in place of the ignored Guid key. It has no setter, so
        /// it is never read back, and a deserialized receipt keeps the new Guid from its
        /// initializer.
        /// </summary>
        [JsonProperty(propertyName: "guid")]
        public Guid GuidResult { get => Guid; }
        [JsonIgnore]
        [Key]
        public Guid Guid { get; set; } = Guid.NewGuid();
        public long ListId { get; set; }
        /// <summary>
        /// Gives the id as text; JSON numbers above 2^53 lose precision when a JavaScript client
        /// parses them.
        /// </summary>
        public string ListIdString { get => ListId.ToString(); }
        /// <summary>
        /// Groups the absolute id into four-digit blocks, each followed by a dash. For example,
        /// -123456789 gives "1234-5678-9" and 12345678 gives "1234-5678-". Math.Abs throws
        /// OverflowException for long.MinValue.
        /// </summary>
        public string ReceiptIdentifier { get => Regex.Replace(Math.Abs(ListId).ToString(), ".{4}", "$0-"); }
        /// <summary>
        /// This is separate from the Guid key and is also newly generated for each instance.
        /// </summary>
        public Guid TrackingGuid { get; set; } = Guid.NewGuid();
        public DateTimeOffset TxnDate { get; set; }
        public decimal Subtotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// The nullable amounts use null for "not supplied", which stays distinct from a real zero.
        /// </summary>
        public decimal? AmountDue { get; set; }
        public decimal? AmountTendered { get; set; }
        public decimal? AmountChange { get; set; }
        public int? ReceiptNumber { get; set; }
        public int? StoreNumber { get; set; }
        public int? WorkstationNumber { get; set; }
        public string Cashier { get; set; }
        public string Store { get; set; }
        public string TaxLocation { get; set; }
        public string Associate { get; set; }
        public decimal? Discount { get; set; }
        public decimal? TaxRate { get; set; }
        public decimal? PaymentOnAccount { get; set; }
        public string PoNumber { get; set; }
        public decimal? Shipping { get; set; }
        public int? ShipTaxCode { get; set; }
        public decimal? ShipTaxPct { get; set; }
        public decimal? ShipTaxAmt { get; set; }
        public DateTimeOffset? ShipDate { get; set; }
        [StringLength(100)]
        public string ShipProvider { get; set; }
        [StringLength(100)]
        public string TrackingNumber { get; set; }
        [StringLength(20)]
        public string PromoCode { get; set; }
        public int? ShipCarrier { get; set; }
        public long? ShipTaxSid { get; set; }
        public string TipReceiver { get; set; }
        public string Permissions { get; set; }
        public string SoNumber { get; set; }
        public int ItemsCount { get; set; }
        public decimal ItemsTotalQty { get; set; }
        public DateTimeOffset DocTime { get; set; }
        public string Comments { get; set; }
        public string Tender { get; set; }
        public string PriceLevel { get; set; }
        /// <summary>
        /// Stamped with the local time and offset when the object is constructed; a value in
        /// incoming JSON replaces it.
        /// </summary>
        public DateTimeOffset TimeCreated { get; set; } = DateTimeOffset.Now;
        public Guid ClientId { get; set; }
        public string UploadError { get; set; }
        public bool Finalized { get; set; }
        public int Version { get; set; }

        public ReceiptHeader Header { get; set; }
        public ReceiptAddress BillTo { get; set; }
        public ReceiptAddress ShipTo { get; set; }
        /// <summary>
        /// Null here is distinct from Unknown, which is the enum's zero value.
        /// </summary>
        public ReceiptDeliveryMethod? DeliveryMethod { get; set; }
        /// <summary>
        /// The child lists start empty, so items, tenders and emails can be added without a null
        /// check.
        /// </summary>
        public List<ReceiptItem> Items { get; set; } = new List<ReceiptItem>();
        public List<ReceiptTender> Tenders { get; set; } = new List<ReceiptTender>();
        public List<ReceiptEmail> Emails { get; set; } = new List<ReceiptEmail>();
    }
    public enum ReceiptDeliveryMethod
    {
        /// <summary>
        /// Zero, so an unassigned non-nullable field of this type reads as Unknown.
        /// </summary>
        Unknown = 0,
        None = 1,
        Print = 2,
        Email = 3,
        EmailAndPrint = 4
    }
}
