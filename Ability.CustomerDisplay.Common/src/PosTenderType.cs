namespace Ability.CustomerDisplay.Common
{
    /// <summary>
    /// Tenders that can ask for a signature. Names are stored in SignatureTenders and compared with
    /// ReceiptTenderType names.
    /// </summary>
    public enum PosTenderType
    {
        Account,
        CreditCard,
        Check,
        Cash,
        DebitCard,
        GiftCertificate,
        GiftCard
    }
}
