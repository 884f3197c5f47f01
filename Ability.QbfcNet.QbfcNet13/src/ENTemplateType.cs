/*
 * Seven template kinds in alphabetical order, numbered 0 to 6. ttBuildAssembly is 0 here, while
 * ENTxnType has its own ttBuildAssembly at 4, so members are qualified by type.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTemplateType
  {
    [Description("BuildAssembly")]
    ttBuildAssembly = 0,

    [Description("CreditMemo")]
    ttCreditMemo = 1,

    [Description("Estimate")]
    ttEstimate = 2,

    [Description("Invoice")]
    ttInvoice = 3,

    [Description("PurchaseOrder")]
    ttPurchaseOrder = 4,

    [Description("SalesOrder")]
    ttSalesOrder = 5,

    [Description("SalesReceipt")]
    ttSalesReceipt = 6
  }
}
