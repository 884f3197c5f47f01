/*
 * Holds static state shared by the addon parts and builds signature-retrieval URLs. The URLs are
 * opened for either the last completed sale or the receipt selected in history. Each entry point
 * checks that its source receipt exists, then passes its id and date to OpenRetrieval.
 */
using System;
using System.Diagnostics;
using Ability.CustomerDisplay.Common;
using static Ability.CustomerDisplay.Common.Config;
using Ability.CustomerDisplay.Models;
using Ability.CustomerDisplay.Service;
using Intuit.RSG.AddonContracts.Host;

namespace Ability.CustomerDisplay.QbposAddon
{
  public static class Shared
  {
    public static CustomerDisplayService Cds;

    public static IPOSEntityReader SelectedReceiptEntity;
    public static IPOSEntityReader SelectedCustomerEntity;

    /// <summary>
    /// While this is null, OpenLastReceipt and EmailLastReceipt show a message and open nothing.
    /// </summary>
    public static Receipt LastReceipt;

    public static T GetValue<T>(this IPOSDataReader reader, string fieldName)
    {
      // The failure is rethrown with the field name and the target type, so the log shows which
      // read failed.
      try
      {
        return reader.GetFieldValue<T>(fieldName);
      }
      catch (Exception e)
      {
        throw new Exception($"Error getting {fieldName} as {typeof(T).Name}", e);
      }
    }

    public static void OpenRetrieval(long listId, DateTime txnDate, bool email = false)
    {
      try
      {
        // Callers pass only the date part, so the round-trip "O" format always gives a midnight
        // time, for example "...T00:00:00.0000000".
        var uri = $"{Settings.LocatorBaseUrl}Signature/Retrieve?listId={listId}&txnDate={txnDate:O}";
        if (email)
          uri += $"&email=1";
        // The URL is handed to the system's default handler. Any failure is only logged and is not
        // shown to the user.
        Process.Start(uri);
      }
      catch (Exception e)
      {
        CdsLogger.Exception(e);
      }
    }

    public static void OpenLastReceipt()
    {
      if (LastReceipt == null)
      {
        DialogView.ShowMessage("No prior receipt available - make a sale first!", 10);
        return;
      }
      OpenRetrieval(LastReceipt.ListId, LastReceipt.TxnDate.Date);
    }

    public static void EmailLastReceipt()
    {
      if (LastReceipt == null)
      {
        DialogView.ShowMessage("No prior receipt available - make a sale first!", 10);
        return;
      }
      OpenRetrieval(LastReceipt.ListId, LastReceipt.TxnDate.Date, email: true);
    }

    public static void RetrieveSelectedReceipt()
    {
      // If no receipt is selected, the method returns without any message.
      if (SelectedReceiptEntity == null)
        return;

      // DocSID and DocDate supply the id and the date. The time is dropped, the same as on the
      // last-receipt path.
      OpenRetrieval(SelectedReceiptEntity.GetFieldValue<long>("DocSID"), SelectedReceiptEntity.GetFieldValue<DateTime>("DocDate").Date);
    }

    public static void EmailSelectedReceipt()
    {
      if (SelectedReceiptEntity == null)
        return;

      OpenRetrieval(SelectedReceiptEntity.GetFieldValue<long>("DocSID"), SelectedReceiptEntity.GetFieldValue<DateTime>("DocDate").Date, email: true);
    }
  }
}
