/*
 * Holds one tender line of a receipt, with card payment, tip, fee and signature details. Equality
 * and hashing depend only on tender type, amount and index, so two instances with those three
 * values equal count as the same tender.
 */
namespace Ability.CustomerDisplay.Models
{
  using Newtonsoft.Json;
  using System;
  using System.ComponentModel.DataAnnotations;

  public class ReceiptTender : IEquatable<ReceiptTender>
  {
    public ReceiptTenderType TenderType { get; set; }

    /// <summary>
    /// Read-only text form of TenderType, recomputed on every read.
    /// </summary>
    public string TenderTypeString => TenderType.ToString();

    public string TenderName { get; set; }

    public string TenderNumber { get; set; }

    public string TenderTxnId { get; set; }

    public decimal TenderAmount { get; set; }

    public long? EftSid { get; set; }

    public decimal? TenderFee { get; set; }

    public int? EftExpMonth { get; set; }

    public int? EftExpYear { get; set; }

    public string EftAuth { get; set; }

    public string EftRef { get; set; }

    public int? EftStatus { get; set; }

    public int? EftSaleType { get; set; }

    public int? EftMethod { get; set; }

    public int? EftCrdType { get; set; }

    public bool? EftCrdPresent { get; set; }

    public long? GroupSid { get; set; }

    public decimal? CashBackAmount { get; set; }

    public bool? TenderUseInTotal { get; set; }

    public decimal? TipAmount { get; set; }

    public decimal? EftBalance { get; set; }

    public int TenderIndex { get; set; }

    public string EftEmvAid { get; set; }

    public string EftEmvAppName { get; set; }

    public string MerchantAccount { get; set; }

    public int Version { get; set; }

    public SignatureImage Signature { get; set; }

    public bool SignatureRequired { get; set; }

    public bool? SignatureRequested { get; set; }

    public bool? SignatureCompleted { get; set; }

    public int SplitIndex { get; set; }

    /// <summary>
    /// JsonIgnore keeps Guid out of JSON. A deserialized instance therefore gets a new Guid from
    /// the initializer.
    /// </summary>
    [JsonIgnore]
    [Key]
    public Guid Guid { get; set; } = Guid.NewGuid();

    /// <summary>
    /// Unlike Guid, TrackingGuid is serialized, so its value survives a JSON round trip.
    /// </summary>
    public Guid TrackingGuid { get; set; } = Guid.NewGuid();

    public bool Equals(ReceiptTender other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // The other fields are not compared. Decimal equality ignores scale, so 10.0m equals 10m.
      return this.TenderType == other.TenderType &&
             this.TenderAmount == other.TenderAmount &&
             this.TenderIndex == other.TenderIndex;
    }

    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // Requiring the exact runtime type means an instance of a derived class never equals a base
      // instance.
      if (obj.GetType() != GetType()) return false;
      return Equals((ReceiptTender)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Hashes the same three fields Equals compares, so equal tenders share a hash. The
        // unchecked block lets multiplying by 397 wrap on overflow instead of throwing.
        var hashCode = (int)this.TenderType;
        hashCode = (hashCode * 397) ^ this.TenderAmount.GetHashCode();
        hashCode = (hashCode * 397) ^ this.TenderIndex;
        return hashCode;
      }
    }
  }
}
