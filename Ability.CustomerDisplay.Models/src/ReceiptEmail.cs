/*
 * Record of one email sent for a receipt: recipient, subject, message ids, status, details and an
 * open count, with creation and update times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Ability.CustomerDisplay.Models
{
    public class ReceiptEmail
    {
        /// <summary>
        /// Left out of JSON so that a Receipt serialized with its Emails list does not loop back
        /// through this link.
        /// </summary>
        [JsonIgnore]
        public Receipt Receipt { get; set; }
        [Key]
        public Guid Guid { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Set at construction; RecordUpdated stays null until something assigns it.
        /// </summary>
        public DateTimeOffset RecordCreated { get; set; } = DateTimeOffset.Now;
        public DateTimeOffset? RecordUpdated { get; set; }
        public int? MsgId { get; set; }
        public string Token { get; set; }

        public string MessageId { get; set; }

        public string Recipient { get; set; }

        public string Subject { get; set; }

        public string Status { get; set; }

        public string Details { get; set; }

        public int OpenCount { get; set; }
    }
}
