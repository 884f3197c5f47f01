/*
 * Captured customer signature tied to a receipt. It carries the customer and receipt ids, the
 * amount and date, a memo, a typed name, an error text, and the signature payload itself. The
 * payload travels in JSON but is not mapped for storage. ToString builds a one-line summary.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Ability.CustomerDisplay.Models
{
    public class SignatureImage
    {
        [JsonIgnore]
        [Key]
        public Guid Guid { get; set; } = Guid.NewGuid();
        public Guid ClientId { get; set; }
        public DateTimeOffset TimeCreated { get; set; } = DateTimeOffset.Now;
        public long CustomerListId { get; set; }
        public long ReceiptListId { get; set; }
        public string ReceiptIdentifier { get; set; }
        public decimal ReceiptAmount { get; set; }
        public DateTimeOffset ReceiptTxnDate { get; set; }
        public string Memo { get; set; }
        public string TypedName { get; set; }
        public string Error { get; set; }
        /// <summary>
        /// NotMapped keeps this out of the Entity Framework columns; JSON still includes it.
        /// </summary>
        [NotMapped]
        public string SignatureData { get; set; }
        /// <summary>
        /// These nullable flags let null mean "not set", as opposed to false.
        /// </summary>
        public bool? TypedNameEnabled { get; set; }
        public bool? Verified { get; set; }

        /// <summary>
        /// The summary leaves out SignatureData, the Guid key, TimeCreated and the two nullable
        /// flags. This keeps the image payload out of the text, and null Memo, TypedName or Error
        /// appear as empty text.
        /// </summary>
        public override String ToString()
        {
            return string.Format("ClientId: {0} CustomerListId: {1} ReceiptListId: {2} ReceiptIdentifier: {3} ReceiptAmount: {4} ReceiptDate: {5} Memo: {6} TypedName: {7} Error: {8}", ClientId, CustomerListId, ReceiptListId, ReceiptIdentifier, ReceiptAmount, ReceiptTxnDate, Memo, TypedName, Error);
        }
    }
}
