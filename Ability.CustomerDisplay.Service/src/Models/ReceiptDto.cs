/*
 * Turns a Receipt into a plain object for the display screens, which is the type
 * ICustomerDisplayHubClient.SetReceipt sends. Create copies each scalar field across one to one.
 * It also puts the receipt's item and tender entries into lists owned by the DTO.
 */
using System;
using System.Collections.Generic;
using Ability.CustomerDisplay.Models;

namespace Ability.CustomerDisplay.Service.Models;

/// <summary>
/// What the display screens get of a receipt: its totals, lines and tenders.
/// </summary>
public class ReceiptDto
{
    public long ListId { get; set; }
    public string ReceiptIdentifier { get; set; }
    public DateTimeOffset TxnDate { get; set; }
    public decimal Subtotal { get; set; }
    public decimal Tax { get; set; }
    public decimal Total { get; set; }
    public decimal? Discount { get; set; }
    public decimal? AmountDue { get; set; }
    public decimal? AmountTendered { get; set; }
    public decimal? AmountChange { get; set; }
    public int ItemsCount { get; set; }
    public decimal ItemsTotalQty { get; set; }
    public bool Finalized { get; set; }
    public ReceiptDeliveryMethod? DeliveryMethod { get; set; }
    public ReceiptHeader Header { get; set; }
    public List<ReceiptItem> Items { get; set; }
    public List<ReceiptTender> Tenders { get; set; }

    /// <summary>
    /// Null for no receipt.
    /// </summary>
    public static ReceiptDto Create(Receipt receipt)
    {
        // A null receipt yields null rather than an empty DTO; every other path returns a filled
        // one.
        if (receipt == null)
        {
            return null;
        }

        // Items and Tenders are new lists, so adding or removing entries on the receipt afterwards
        // leaves these lists unchanged, while the entries and Header are the same objects. The
        // List<T> copy constructor throws ArgumentNullException if receipt.Items or
        // receipt.Tenders is null.
        return new ReceiptDto
        {
            ListId = receipt.ListId,
            ReceiptIdentifier = receipt.ReceiptIdentifier,
            TxnDate = receipt.TxnDate,
            Subtotal = receipt.Subtotal,
            Tax = receipt.Tax,
            Total = receipt.Total,
            Discount = receipt.Discount,
            AmountDue = receipt.AmountDue,
            AmountTendered = receipt.AmountTendered,
            AmountChange = receipt.AmountChange,
            ItemsCount = receipt.ItemsCount,
            ItemsTotalQty = receipt.ItemsTotalQty,
            Finalized = receipt.Finalized,
            DeliveryMethod = receipt.DeliveryMethod,
            Header = receipt.Header,
            Items = new List<ReceiptItem>(receipt.Items),
            Tenders = new List<ReceiptTender>(receipt.Tenders)
        };
    }
}
