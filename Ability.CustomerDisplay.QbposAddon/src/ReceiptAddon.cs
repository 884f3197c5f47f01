/*
 * Connects the point-of-sale receipt screen to a customer-facing display. Each receipt change from
 * the host's document stream is mapped into a reused Receipt model and pushed to the display. A
 * change of bill-to customer triggers a QBPOSXML customer query whose result is shown on the
 * display. Display events (customer search, image request, payment choice, signature, customer
 * update, delivery choice) are held in pending fields; cdsApplyPendingReceiptChanges writes them
 * into the live receipt entity and then clears them. When a change arrives for a different DocSID,
 * the previous receipt is finalized, enriched and uploaded on a background task.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reactive.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Ability.CustomerDisplay.Common;
using Ability.CustomerDisplay.Common.Models;
using Ability.CustomerDisplay.Models;
using Ability.CustomerDisplay.Service;
using Intuit.RSG.AddonContracts;
using Intuit.RSG.AddonContracts.Host;

namespace Ability.CustomerDisplay.QbposAddon
{
  /// <summary>
  /// MEF exports this as an IAddon tagged for the receipt area, so the host composes it and passes
  /// IPOSService to the importing constructor.
  /// </summary>
  [Export(typeof(IAddon))]
  [AddonMetadata(Area = POSArea.Receipt)]
  public sealed class ReceiptAddon : IAddon, IDisposable
  {
    /// <summary>
    /// This field is filled by the importing constructor and also by MEF field import. The
    /// constructor subscribes through its own parameter, so it does not need the field.
    /// </summary>
    [Import]
    private IPOSService _service;

    /// <summary>
    /// Subscription to every receipt change. It is null when the license check fails, which is why
    /// Dispose uses ?. on it.
    /// </summary>
    private readonly IDisposable _whenReceiptChanged;
    /// <summary>
    /// DocSID of the receipt being tracked. Zero means none yet, so the first change received never
    /// finalizes anything.
    /// </summary>
    private long _currentDocSid;
    /// <summary>
    /// Subscription that fires only when BillToCustSID differs from the previous receipt
    /// notification.
    /// </summary>
    private readonly IDisposable _whenCustomerChanged;
    /// <summary>
    /// Phone or email text waiting to be written to BillToLookup. Null means nothing is pending;
    /// the field is cleared once the write succeeds.
    /// </summary>
    private string _customerSearch;
    /// <summary>
    /// Last receipt entity received from the host, and the target of every field write. While it is
    /// null, pending changes stay queued.
    /// </summary>
    private IPOSEntity _currentReceiptEntity;
    /// <summary>
    /// Typed name from the last accepted signature, shown on the Signature comment line. It is
    /// reset when a new receipt starts.
    /// </summary>
    private string _currentSignatureTypedName;
    /// <summary>
    /// Polled by the customer-search loops. It is set by posOnCustomerChanged, and by
    /// cdsApplyPendingReceiptChanges when the attached customer already matches the search.
    /// </summary>
    private bool _customerFound;
    /// <summary>
    /// True when the item ExtPrice total is negative. In that case checkSigAndFinalState never
    /// moves the display to Finalized.
    /// </summary>
    private bool _receiptHasReturns;
    /// <summary>
    /// Comment text last written by UpdateReceiptComments, used to skip writes that would change
    /// nothing. An empty string means nothing has been written for this receipt.
    /// </summary>
    private string _currentReceiptComments = "";
    /// <summary>
    /// Payment method the customer picked on the display, shown as the "Customer Requests:" line.
    /// It is cleared once the receipt is fully paid.
    /// </summary>
    private string _customerRequestPayment;
    /// <summary>
    /// ListID returned by the last customer add or modify, waiting to be written to BillToLookup.
    /// Zero means nothing is pending.
    /// </summary>
    private long _customerListId;
    /// <summary>
    /// Customer found for the current bill-to id. It is null when no customer is attached or the
    /// lookup found none.
    /// </summary>
    private CustomerModel _customer;
    /// <summary>
    /// Set five seconds after the company header loads; until then UpdateReceiptComments leaves the
    /// receipt comments untouched. Dispose clears it again.
    /// </summary>
    private bool _loaded;

    /// <summary>
    /// Model for the current receipt. It is reused across changes so items and tenders keep their
    /// identity and flags. It is null between receipts.
    /// </summary>
    private Receipt _currentReceiptModel;
    /// <summary>
    /// Company header attached to every receipt model. It stays null until the background load
    /// finishes.
    /// </summary>
    private ReceiptHeader _receiptHeader;

    [ImportingConstructor]
    public ReceiptAddon(IPOSService service)
    {
      _service = service;
      // Per-receipt signature state starts empty.
      _currentSignatureTypedName = null;

      try
      {
        CdsLogger.Write("ReceiptAddon Entered", CdsLogger.PosLoggerSeverity.Debug);

        // Returning here leaves both subscriptions and all display handlers unset, so the addon
        // stays inert.
        if (!License.IsValid)
        {
          CdsLogger.Write("ReceiptAddon.ctor --- License Error, Addon Not Loaded", CdsLogger.PosLoggerSeverity.Info);
          return;
        }

        // DistinctUntilChanged passes the first value and then only changes. For bill-to ids 0,
        // 42, 42, 7, posOnCustomerChanged runs for 0, 42 and 7.
        _whenCustomerChanged = service.WhenDocumentChanged
                  .Where(x => x.SchemaType == POSSchemaType.Receipt)
                  .DistinctUntilChanged(x => Shared.GetValue<Int64>(x, "BillToCustSID"))
                  .Subscribe(posOnCustomerChanged);

        // Runs on every receipt notification, including those that also reached the customer
        // subscription above.
        _whenReceiptChanged = service.WhenDocumentChanged
          .Where(x => x.SchemaType == POSSchemaType.Receipt)
          .Subscribe(posOnReceiptChanged);

        // CustomerSearch and SignatureReceived are assigned, replacing any earlier delegate. The
        // other handlers are added with += and are the ones Dispose removes.
        Shared.Cds.CustomerSearch = cdsOnCustomerSearch;
        Shared.Cds.ImageRequest += cdsOnImageRequest;
        Shared.Cds.SetPayment += cdsOnSetPayment;
        Shared.Cds.SignatureReceived = cdsOnSignatureReceived;
        Shared.Cds.UpdateCustomer += cdsOnUpdateCustomer;
        Shared.Cds.SetReceiptSelection += cdsOnSetReceiptSelection;

        // Loads the company header, copies the email settings into it, then waits five seconds
        // before enabling comment updates. The continuation runs whether or not the task faulted.
        _ = Task.Run(async () =>
          {
            await posGetCompanyInfo();

            // Only applies the email settings if a header was set.
            if (_receiptHeader != null)
            {
              _receiptHeader.EmailEnabled = Config.Settings.Email.Enabled;
              _receiptHeader.EmailFromName = Config.Settings.Email.FromName;
              _receiptHeader.EmailFromAddress = Config.Settings.Email.FromAddress;
              _receiptHeader.EmailReplyToAddress = Config.Settings.Email.ReplyToAddress;
              _receiptHeader.EmailSubject = Config.Settings.Email.Subject;
              _receiptHeader.EmailBody = Config.Settings.Email.Body;
            }

            // Delays _loaded so comments are not written right after startup.
            await Task.Delay(5000);
            _loaded = true;
          }).ContinueWith(t => CdsLogger.Exception(t.Exception));
      }
      catch (Exception e)
      {
        // A failure here leaves only the members set before it, since the rest of the constructor
        // is skipped.
        CdsLogger.Write("AbilityAddons.New() --- " + e.Message, CdsLogger.PosLoggerSeverity.Info);
        CdsLogger.Exception(e);
      }
    }

    /// <summary>
    /// Puts the display back to idle first, then drops both subscriptions and the += handlers. An
    /// exception is logged, and _loaded is still cleared afterwards.
    /// </summary>
    public void Dispose()
    {
      try
      {
        Shared.Cds.SetState(DisplayState.Idle);
        _whenReceiptChanged?.Dispose();
        _whenCustomerChanged?.Dispose();

        Shared.Cds.ImageRequest -= cdsOnImageRequest;
        Shared.Cds.SetPayment -= cdsOnSetPayment;
        Shared.Cds.UpdateCustomer -= cdsOnUpdateCustomer;
        Shared.Cds.SetReceiptSelection -= cdsOnSetReceiptSelection;
      }
      catch (Exception e)
      {
        CdsLogger.Exception(e);
      }

      // With _loaded false, any later call to UpdateReceiptComments returns without writing.
      _loaded = false;
    }

    /// <summary>
    /// Handles a change of bill-to customer. Zero means the customer was removed, so the display's
    /// customer is cleared. Otherwise the customer is queried over QBPOSXML and shown, and setting
    /// _customerFound releases the polling loops in cdsOnCustomerSearch and cdsOnUpdateCustomer.
    /// </summary>
    private void posOnCustomerChanged(IPOSEntity receipt)
    {
      try
      {
        var billToCustSid = Shared.GetValue<Int64>(receipt, "BillToCustSID");
        if (billToCustSid == 0)
        {
          _customerFound = false;
          Shared.Cds.SetCustomer(null);
          _customer = null;
          return;
        }
        _customer = posGetCustomerByListId(billToCustSid);
        _customerFound = true;

        Shared.Cds.SetCustomer(_customer);
        // Showing a customer also returns the display to the receipt view.
        Shared.Cds.SetState(DisplayState.Receipt);
      }
      catch (Exception e)
      {
        CdsLogger.Exception(e);
      }
    }

    /// <summary>
    /// Handles every receipt change. A DocSID that differs from a nonzero tracked one means a new
    /// receipt: if 100 is tracked and 101 arrives, the model for 100 is finalized and the
    /// per-receipt fields are reset before 101 is built.
    /// </summary>
    private void posOnReceiptChanged(IPOSEntity posEntity)
    {
      try
      {
        var docSid = Shared.GetValue<Int64>(posEntity, "DocSID");
        if (_currentDocSid != 0 && _currentDocSid != docSid)
        {
          // The old model is handed over before the field is cleared, so the background finalize
          // works on its own reference.
          cdsReceiptFinalize(_currentReceiptModel);

          _currentReceiptModel = null;
          _customerRequestPayment = null;
          _currentSignatureTypedName = null;
          _customer = null;
          _currentReceiptComments = "";
        }
        _currentDocSid = docSid;

        _currentReceiptEntity = posEntity;

        // The model must be rebuilt first, because UpdateReceiptComments and checkSigAndFinalState
        // read _currentReceiptModel.
        cdsUpdateReceipt(posEntity);
        cdsApplyPendingReceiptChanges();
        checkSigAndFinalState();
      }
      catch (Exception e)
      {
        CdsLogger.Exception(e);
      }
    }

    /// <summary>
    /// Marks the receipt finalized and publishes it as Shared.LastReceipt right away. A background
    /// task then fills in details, through PosData when it is ready or a SalesReceiptQuery
    /// otherwise, and uploads the receipt.
    /// </summary>
    private void cdsReceiptFinalize(Receipt currentReceiptModel)
    {
      DialogView.ShowMessage("Processing receipt...", 10);

      currentReceiptModel.Finalized = true;
      Shared.Cds.SetFinalState();
      Shared.LastReceipt = currentReceiptModel;

      _ = Task.Run(async () =>
      {
        try
        {
          using (var pd = new PosData())
          {
            if (pd.Ready)
            {
              await pd.PopulateReceiptDetails(currentReceiptModel);
            }
            else
            {
              populateReceiptNumberSdk(currentReceiptModel);
            }
            UploadManager.Upload(currentReceiptModel);
          }
        }
        catch (Exception e)
        {
          CdsLogger.Exception(e);
        }
        // Placed after the catch so the processing dialog is hidden even when enrichment or upload
        // fails.
        DialogView.HideAny();
      });
    }

    /// <summary>
    /// Queries the sales receipt by TxnID, using the model's ListId (its DocSID), and copies
    /// SalesReceiptNumber into ReceiptNumber. A missing SalesReceiptRet throws, and the caller's
    /// catch logs it.
    /// </summary>
    private void populateReceiptNumberSdk(Receipt currentReceiptModel)
    {
      var xml = new XDocument(new XDeclaration("1.0", "UTF-8", "no"),
        new XProcessingInstruction("qbposxml", "version=\"3.0\""),
          new XElement("QBPOSXML", new XElement("QBPOSXMLMsgsRq", new XAttribute("onError", "stopOnError"),
              new XElement("SalesReceiptQueryRq",
                  new XElement("TxnID", new XText(currentReceiptModel.ListId.ToString()))))));
      // XDocument.ToString omits the XML declaration, so one is prepended by hand.
      var sXML = @"<?xml version=""1.0"" encoding=""UTF-8""?>" + xml;
      var response = _service.ProcessQBPOSXMLRequest(sXML);
      var doc = XDocument.Parse(response) ?? throw new Exception("Could not parse pos response: " + response);
      // Only the first child of QBPOSXMLMsgsRs, the single query response, is read.
      var element = doc.Element("QBPOSXML")?.Element("QBPOSXMLMsgsRs")?.Elements().FirstOrDefault();
      // The severity check ignores case. A non-INFO status is only logged; parsing continues.
      if (element?.Attribute("statusSeverity")?.Value.ToUpper() != "INFO")
      {
        CdsLogger.Write("SalesReceiptQueryRq: Unexpected pos response: " + response, CdsLogger.PosLoggerSeverity.Info);
      }
      var salesReceiptRet = element?.Element("SalesReceiptRet");
      if (salesReceiptRet == null)
      {
        throw new Exception("Error retrieving Company Info");
      }

      var saleNumberEl = salesReceiptRet.Element("SalesReceiptNumber");
      // ReceiptNumber changes only when the value parses as an Int32.
      if (Int32.TryParse(saleNumberEl?.Value, out var saleNumber))
        currentReceiptModel.ReceiptNumber = saleNumber;
    }

    /// <summary>
    /// Looks up a customer by ListID and maps its name, contact and bill address into a
    /// CustomerModel, or returns null when no CustomerRet comes back. Rewards figures are added
    /// only when PosData is ready, tracking is on, and rewards info exists for the customer.
    /// </summary>
    private CustomerModel posGetCustomerByListId(long listId)
    {
      var xml = new XDocument(new XDeclaration("1.0", "UTF-8", "no"),
        new XProcessingInstruction("qbposxml", "version=\"3.0\""),
          new XElement("QBPOSXML", new XElement("QBPOSXMLMsgsRq", new XAttribute("onError", "stopOnError"),
              new XElement("CustomerQueryRq",
                  new XElement("ListID", listId)))));
      var sXML = @"<?xml version=""1.0"" encoding=""UTF-8""?>" + xml;
      var response = _service.ProcessQBPOSXMLRequest(sXML);
      var doc = XDocument.Parse(response) ?? throw new Exception("Could not parse pos response: " + response);
      var element = doc.Element("QBPOSXML")?.Element("QBPOSXMLMsgsRs")?.Elements().FirstOrDefault();
      // Unlike the other queries, this comparison is case-sensitive against "Info". Either way a
      // mismatch is only logged.
      if (element?.Attribute("statusSeverity")?.Value != "Info")
      {
        CdsLogger.Write("GetCustomerByListId: Unexpected pos response: " + response, CdsLogger.PosLoggerSeverity.Info);
      }
      var customer = element?.Element("CustomerRet");
      if (customer == null)
      {
        return null;
      }
      
      var billAddress = customer.Element("BillAddress");
      // IsRewardsMember must hold true or false: Boolean.Parse throws on anything else, and the
      // exception ends in posOnCustomerChanged's catch.
      var customerModel = new CustomerModel
      {
        ListID = listId,
        FirstName = XElementValue(customer, "FirstName"),
        LastName = XElementValue(customer, "LastName"),
        EMail = XElementValue(customer, "EMail"),
        Phone = XElementValue(customer, "Phone"),
        IsRewardsMember = Boolean.Parse(XElementValue(customer, "IsRewardsMember")),
        Street = XElementValue(billAddress, "Street"),
        Street2 = XElementValue(billAddress, "Street2"),
        City = XElementValue(billAddress, "City"),
        State = XElementValue(billAddress, "State"),
        PostalCode = XElementValue(billAddress, "PostalCode"),
      }; 
      using (var pd = new PosData())
      {
        if (!pd.Ready)
        {
          return customerModel;
        }
        
        var config = pd.GetRewardsConfig();
        if (!config.TrackingOn)
        {
          return customerModel;
        }
        
        var rewardsInfo = pd.GetCustomerRewardsInfo(listId);
        
        if (rewardsInfo == null)
        {
          return customerModel;
        }

        customerModel.AmountAvailableRewards = rewardsInfo.RewardAvailable;
        // Amount still to spend is threshold minus earned balance; with a threshold of 100 and a
        // balance of 35 it is 65.
        customerModel.AmountToSpendForNextReward = config.RewardThreshold - rewardsInfo.EarnBalance;
        customerModel.AmountNextReward = config.RewardAmount;
      }

      return customerModel;
    }

    /// <summary>
    /// Requests the inventory pictures for an item ListID and collects one base64 picture per
    /// returned item. The list is created before the request is sent, so a failed request or parse
    /// returns an empty or partial list, not null.
    /// </summary>
    private List<string> posLoadImagesFromListIDs(long listId)
    {
      List<string> images = null;
      try
      {
        StringBuilder strRequest = new StringBuilder();

        XmlDocument doc = new XmlDocument();

        strRequest.Clear();
        strRequest.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?><?qbposxml version=\"3.0\"?>");
        strRequest.Append("<QBPOSXML>");
        strRequest.Append("<QBPOSXMLMsgsRq onError = \"stopOnError\">");
        strRequest.Append("<ItemInventoryPicturesQueryRq requestID=\"234523\">");
        strRequest.Append("<OwnerID>0</OwnerID>");
        // The ListID is inserted here, so the later String.Format has no placeholders left to
        // fill.
        strRequest.AppendFormat("<ListID>{0}</ListID>", listId);
        strRequest.Append("</ItemInventoryPicturesQueryRq>");
        strRequest.Append("</QBPOSXMLMsgsRq>");
        strRequest.Append("</QBPOSXML>");
        images = new List<string>();

        //Perform POS_Request
        String strRspXML = _service.ProcessQBPOSXMLRequest(String.Format(strRequest.ToString(), listId));

        //Read strRspXML
        doc.LoadXml(strRspXML);

        XmlNodeList xmlNodeList = doc.SelectNodes("//QBPOSXML/QBPOSXMLMsgsRs/ItemInventoryPicturesQueryRs/ItemInventoryPicturesRet");

        if (xmlNodeList != null)
          foreach (XmlNode propNode in xmlNodeList)
          {
            string strImage = string.Empty;
            // Each pass overwrites strImage, so only the last picture node of an item counts, and
            // an empty last node drops that item.
            var imageNodeList = propNode.SelectNodes("ItemInventoryPicture");
            if (imageNodeList != null)
              foreach (XmlNode imageNode in imageNodeList)
              {
                strImage = IsNullXml(imageNode.SelectSingleNode("EncodedPicture"), string.Empty).ToString();
              }
            if (strImage != string.Empty)
            {
              images.Add(strImage);
            }
          }
      }
      catch (Exception ex)
      {
        CdsLogger.Write(" --- LoadImagesFromListIDs() --- " + ex.Message, CdsLogger.PosLoggerSeverity.Info);
      }
      return images;
    }

    /// <summary>
    /// Adds a customer when ListID is 0 and modifies the existing one otherwise. Only non-null
    /// fields are written. The ListID from the response is queued in _customerListId and applied,
    /// so the receipt is switched to that customer.
    /// </summary>
    private void posAddUpdateCustomer(CustomerModel customer)
    {
      var xml = new XDocument(new XDeclaration("1.0", "UTF-8", "no"));
      xml.Add(new XProcessingInstruction("qbposxml", "version=\"3.0\""));
      var doc = new XElement("QBPOSXML");
      xml.Add(doc);

      var qbposRequest = new XElement("QBPOSXMLMsgsRq", new XAttribute("onError", "stopOnError"));
      doc.Add(qbposRequest);

      XElement cust;
      if (customer.ListID == 0)
        cust = new XElement("CustomerAddRq", new XElement("CustomerAdd"));
      else
        cust = new XElement("CustomerModRq", new XElement("CustomerMod", new XElement("ListID", customer.ListID)));

      qbposRequest.Add(cust);

      // Moves to the inner CustomerAdd or CustomerMod element, which is where the field elements
      // belong.
      cust = cust.Elements().First();

      XAddElementIfNotNull(cust, "EMail", customer.EMail);
      // Boolean values are never null, so IsOkToEMail and IsRewardsMember are always sent.
      XAddElementIfNotNull(cust, "IsOkToEMail", true);
      XAddElementIfNotNull(cust, "FirstName", customer.FirstName);
      // Joining rewards on the display marks the customer as a member even if the stored flag was
      // false.
      XAddElementIfNotNull(cust, "IsRewardsMember", customer.IsRewardsMember || customer.JoinRewards);
      XAddElementIfNotNull(cust, "LastName", customer.LastName);
      XAddElementIfNotNull(cust, "Phone", customer.Phone);

      // The BillAddress element is always sent, even when every address field is null.
      var addr = new XElement("BillAddress");
      cust.Add(addr);
      XAddElementIfNotNull(addr, "City", customer.City);
      XAddElementIfNotNull(addr, "Country", customer.Country);
      XAddElementIfNotNull(addr, "PostalCode", customer.PostalCode);
      XAddElementIfNotNull(addr, "State", customer.State);
      XAddElementIfNotNull(addr, "Street", customer.Street);
      XAddElementIfNotNull(addr, "Street2", customer.Street2);

      var sXML = @"<?xml version=""1.0"" encoding=""UTF-8""?>" + xml;
      var response = _service.ProcessQBPOSXMLRequest(sXML);
      var responseDoc = XDocument.Parse(response) ?? throw new Exception("Could not parse pos response: " + response);
      var element = responseDoc.Element("QBPOSXML")?.Element("QBPOSXMLMsgsRs")?.Elements().FirstOrDefault();
      if (element?.Attribute("statusSeverity")?.Value.ToUpper() != "INFO")
      {
        CdsLogger.Write("AddUpdateCustomer: Unexpected pos response: " + response, CdsLogger.PosLoggerSeverity.Info);
      }
      // A response without a ListID parses as 0, which cdsApplyPendingReceiptChanges treats as
      // nothing to apply.
      _customerListId = long.Parse(element?.Element("CustomerRet")?.Element("ListID")?.Value ?? "0");
      cdsApplyPendingReceiptChanges();
    }

    /// <summary>
    /// Fills the receipt header from PosData when it is ready and PopulateReceiptHeader succeeds.
    /// Otherwise it falls back to a CompanyQuery. A missing CompanyRet or Address throws to the
    /// constructor's background task, leaving _receiptHeader unset.
    /// </summary>
    private async Task posGetCompanyInfo()
    {
      using (var pd = new PosData())
      {
        if (pd.Ready)
        {
          var dbHeader = new ReceiptHeader();
          if (await pd.PopulateReceiptHeader(dbHeader))
          {
            _receiptHeader = dbHeader;
            return;
          }
        }

        var xml = new XDocument(new XDeclaration("1.0", "UTF-8", "no"),
          new XProcessingInstruction("qbposxml", "version=\"3.0\""),
            new XElement("QBPOSXML", new XElement("QBPOSXMLMsgsRq", new XAttribute("onError", "stopOnError"),
                    new XElement("CompanyQueryRq"))));
        var sXML = @"<?xml version=""1.0"" encoding=""UTF-8""?>" + xml;
        var response = _service.ProcessQBPOSXMLRequest(sXML);
        var doc = XDocument.Parse(response) ?? throw new Exception("Could not parse pos response: " + response);

        var element = doc.Element("QBPOSXML")?.Element("QBPOSXMLMsgsRs")?.Elements().FirstOrDefault();
        if (element?.Attribute("statusSeverity")?.Value.ToUpper() != "INFO")
        {
          CdsLogger.Write("PosGetCompanyInfo: Unexpected pos response: " + response, CdsLogger.PosLoggerSeverity.Info);
        }
        var companyRet = element?.Element("CompanyRet");
        if (companyRet == null)
        {
          throw new Exception("Error retrieving Company Info");
        }

        var header = new ReceiptHeader
        {
          CompanyName = companyRet.Element("CompanyName")?.Value,
        };

        var address = companyRet.Element("Address") ?? throw new Exception("Company Address null");
        header.Street = address.Element("Street")?.Value;
        header.CityStateZip = address.Element("CityStateZIP")?.Value;
        header.Misc1 = address.Element("Misc1")?.Value;
        header.Misc2 = address.Element("Misc2")?.Value;
        header.Misc3 = address.Element("Misc3")?.Value;
        header.StoreCode = companyRet.Element("StoreCode")?.Value;
        
        // StoreNumber is set only when the value parses. Otherwise it keeps the ReceiptHeader
        // default.
        if (Int32.TryParse(companyRet.Element("StoreNumber")?.Value, out var storeNum))
        {
          header.StoreNumber = storeNum;
        }
        _receiptHeader = header;
      }
    }

    /// <summary>
    /// Rebuilds the receipt model in place from the host entity, then pushes it to the display.
    /// Version goes up by one per call, every item and tender seen is stamped with it, and whatever
    /// keeps an older stamp is removed. If Version goes from 3 to 4, an item deleted on the POS
    /// stays at 3 and is dropped.
    /// </summary>
    private void cdsUpdateReceipt(IPOSEntity posEntity)
    {
      var r = _currentReceiptModel ?? (_currentReceiptModel = new Receipt());

      r.Header = _receiptHeader;
      r.ListId = Shared.GetValue<long>(posEntity, "DocSID");
      r.TxnDate = Shared.GetValue<DateTime>(posEntity, "DocDate");
      r.DocTime = Shared.GetValue<DateTime>(posEntity, "DocTime");
      r.Subtotal = (decimal) Shared.GetValue<double>(posEntity, "Subtotal");
      r.Tax = (decimal) Shared.GetValue<double>(posEntity, "DocTax");
      r.TaxRate = (decimal) Shared.GetValue<double>(posEntity, "DocTaxPrc");
      r.Total = (decimal) Shared.GetValue<double>(posEntity, "Total");
      r.AmountDue = (decimal) Shared.GetValue<double>(posEntity, "Due");
      r.AmountChange = (decimal) Shared.GetValue<double>(posEntity, "Change");
      r.PriceLevel = Shared.GetValue<string>(posEntity, "PrcLvlFormOnly");
      r.ItemsCount = Shared.GetValue<int>(posEntity, "ItemsCount");
      r.ItemsTotalQty = (decimal) Shared.GetValue<double>(posEntity, "InvcTotalQty");
      r.WorkstationNumber = Shared.GetValue<int>(posEntity, "Workstation");
      r.Store = Shared.GetValue<string>(posEntity, "Store");
      r.TaxLocation = Shared.GetValue<string>(posEntity, "TaxArea");
      r.Associate = Shared.GetValue<string>(posEntity, "Associate");
      r.Cashier = Shared.GetValue<string>(posEntity, "Cashier");

      // The nullable read comes first so an absent value stays null instead of becoming zero. The
      // same pattern repeats for the other optional amounts.
      r.Discount = Shared.GetValue<double?>(posEntity, "Discount") == null ? (decimal?) null : (decimal) Shared.GetValue<double>(posEntity, "Discount");
      r.PaymentOnAccount = Shared.GetValue<double?>(posEntity, "POA") == null ? (decimal?) null : (decimal?) Shared.GetValue<double>(posEntity, "POA");
      r.PoNumber = Shared.GetValue<string>(posEntity, "CustPONumber");
      r.SoNumber = Shared.GetValue<string>(posEntity, "SOLookup");
      r.PromoCode = Shared.GetValue<string>(posEntity, "PromoCode");
      r.TipReceiver = Shared.GetValue<string>(posEntity, "TipReceiver");
      r.Permissions = Shared.GetValue<string>(posEntity, "Permissions");

      r.Shipping = Shared.GetValue<double?>(posEntity, "Shipping") == null ? (decimal?) null : (decimal?) Shared.GetValue<double>(posEntity, "Shipping");
      r.ShipTaxCode = Shared.GetValue<int?>(posEntity, "ShipTaxCode");
      r.ShipTaxSid = Shared.GetValue<long?>(posEntity, "ShipTaxSID");
      r.ShipTaxPct = Shared.GetValue<double?>(posEntity, "ShipTaxPercent") == null ? (decimal?) null : (decimal?) Shared.GetValue<double>(posEntity, "ShipTaxPercent");
      r.ShipTaxAmt = Shared.GetValue<double?>(posEntity, "ShipTaxAmount") == null ? (decimal?) null : (decimal?) Shared.GetValue<double>(posEntity, "ShipTaxAmount");
      r.ShipDate = Shared.GetValue<DateTime?>(posEntity, "ShipDate") == null ? (DateTime?) null : Shared.GetValue<DateTime>(posEntity, "ShipDate");
      r.ShipCarrier = Shared.GetValue<int?>(posEntity, "ShipCarrier");
      r.ShipProvider = Shared.GetValue<string>(posEntity, "ShippingProvider");
      r.TrackingNumber = Shared.GetValue<string>(posEntity, "TrackingNum");
      r.Comments = Shared.GetValue<string>(posEntity, "Comments");
      r.Tender = Shared.GetValue<string>(posEntity, "Tender");
      r.Version++;

      // BillTo is reused and refreshed while a customer id is present, and set to null when there
      // is none.
      var toCustSid = Shared.GetValue<Int64?>(posEntity, "BillToCustSID");
      if (toCustSid.HasValue)
      {
        var custSid = toCustSid.GetValueOrDefault();
        if (r.BillTo == null)
        {
          r.BillTo = new ReceiptAddress();
        }

        r.BillTo.SID = custSid;
        r.BillTo.FullName = Shared.GetValue<string>(posEntity, "BillToFullName");
        r.BillTo.Company = Shared.GetValue<string>(posEntity, "BillToCustCompany");
        r.BillTo.IsCompany = Shared.GetValue<bool>(posEntity, "BillToIsCompany");
        r.BillTo.FirstName = Shared.GetValue<string>(posEntity, "BillToFName");
        r.BillTo.LastName = Shared.GetValue<string>(posEntity, "BillToLName");
        r.BillTo.Title = Shared.GetValue<string>(posEntity, "BillToTitle");
        r.BillTo.Street = Shared.GetValue<string>(posEntity, "BillToAddr1");
        r.BillTo.Street2 = Shared.GetValue<string>(posEntity, "BillToStreet2");
        r.BillTo.City = Shared.GetValue<string>(posEntity, "BillToAddr2");
        r.BillTo.State = Shared.GetValue<string>(posEntity, "BillToAddr3");
        r.BillTo.Zip = Shared.GetValue<string>(posEntity, "BillToZip");
        r.BillTo.Country = Shared.GetValue<string>(posEntity, "BillToCountry");
        r.BillTo.Phone1 = Shared.GetValue<string>(posEntity, "BillToPhone1");
        r.BillTo.Phone2 = Shared.GetValue<string>(posEntity, "BillToPhone2");
        r.BillTo.Email = Shared.GetValue<string>(posEntity, "EMail");
      }
      else
      {
        r.BillTo = null;
      }

      // ShipTo is rebuilt on every call, and only when a shipping provider is set.
      if (r.ShipProvider != null)
      {
        var shipTo = new ReceiptAddress
        {
          FullName = Shared.GetValue<string>(posEntity, "ShipToFullName"),
          Company = Shared.GetValue<string>(posEntity, "ShipToCustCompany"),
          Street = Shared.GetValue<string>(posEntity, "ShipToAddr1"),
          Street2 = Shared.GetValue<string>(posEntity, "ShipToStreet2"),
          City = Shared.GetValue<string>(posEntity, "ShipToAddr2"),
          State = Shared.GetValue<string>(posEntity, "ShipToAddr3"),
          Zip = Shared.GetValue<string>(posEntity, "ShipToZip"),
          Country = Shared.GetValue<string>(posEntity, "ShipToCountry"),
          Phone1 = Shared.GetValue<string>(posEntity, "ShipToPhone1"),
          Phone2 = Shared.GetValue<string>(posEntity, "ShipToPhone2"),
          Phone3 = Shared.GetValue<string>(posEntity, "ShipToPhone3"),
          Phone4 = Shared.GetValue<string>(posEntity, "ShipToPhone4"),
        };
        r.ShipTo = shipTo;
      }
      else
      {
        r.ShipTo = null;
      }

      // The entity must also implement IPOSDocumentItems. Otherwise the cast throws and
      // posOnReceiptChanged logs it.
      var model = (IPOSDocumentItems) posEntity;

      if (r.Items == null)
      {
        r.Items = new List<ReceiptItem>();
      }
      foreach (var posData in model.Items)
      {
        var itemSid = Shared.GetValue<Int64>(posData, "ItemSID");
        var itemPos = Shared.GetValue<Int32>(posData, "NaturalPos");
        // Lines are matched on ItemSID plus NaturalPos, so two lines of the same item stay
        // separate models.
        var rItem = r.Items.FirstOrDefault(i => i.ListId == itemSid && i.NaturalPos == itemPos);
        if (rItem == null)
        {
          rItem = new ReceiptItem();
          r.Items.Add(rItem);
          rItem.ListId = Shared.GetValue<Int64>(posData, "ItemSID");
          rItem.NaturalPos = Shared.GetValue<Int32>(posData, "NaturalPos");
        }
        rItem.ItemNumber = Shared.GetValue<Int32?>(posData, "ItemNum").ToString();
        rItem.ItemName = Shared.GetValue<string>(posData, "Desc1");
        rItem.ItemDesc = Shared.GetValue<string>(posData, "Desc2");
        rItem.Price = (decimal) Shared.GetValue<double>(posData, "InvcItemPrc");
        rItem.Quantity = (decimal) Shared.GetValue<double>(posData, "Qty");
        rItem.HasImage = false;
        rItem.MSRP = (decimal) Shared.GetValue<double>(posData, "MSRP");
        rItem.OriginalPrice = (decimal) Shared.GetValue<double>(posData, "DocItemOrigPrc");
        rItem.RegularPrice = (decimal) Shared.GetValue<double>(posData, "QBPrc1");
        rItem.Unit = Shared.GetValue<string>(posData, "UnitOfMeasure");
        rItem.Attribute = Shared.GetValue<string>(posData, "Attr");
        rItem.Size = Shared.GetValue<string>(posData, "Size");
        rItem.TaxCode = Shared.GetValue<string>(posData, "TaxCd");
        rItem.SerialNum = Shared.GetValue<string>(posData, "SerialNum");
        rItem.DiscountName = Shared.GetValue<string>(posData, "DocItemDiscLvl");
        rItem.DiscountPct = Shared.GetValue<double?>(posData, "DocItmUsrDisc") == null ? (decimal?) null : (decimal) Shared.GetValue<double>(posData, "DocItmUsrDisc");
        rItem.Version = r.Version;
      }
      r.Items.RemoveAll(i => i.Version < r.Version);
      // A negative total, such as a return-only sale, counts as having returns.
      _receiptHasReturns = r.Items.Sum(i => i.ExtPrice) < 0;

      var tendersModel = (IPOSReceiptTenders) posEntity;

      var index = 0;
      var dictTTypeCounter = new Dictionary<int, int>();

      foreach (var posData in tendersModel.Tenders)
      {
        // tIndex is the tender's position in the host list. splitIndex counts earlier tenders of
        // the same type, so [Cash, Card, Cash] gets 1, 1, 2.
        var tIndex = index++;
        var tenderType = Shared.GetValue<int>(posData, "TenderType");

        if (!dictTTypeCounter.ContainsKey(tenderType))
          dictTTypeCounter.Add(tenderType, 0);
        dictTTypeCounter[tenderType]++;
        var splitIndex = dictTTypeCounter[tenderType];

        var tenderName = Shared.GetValue<string>(posData, "TenderName");
        var tenderAmount = (decimal) Shared.GetValue<double>(posData, "TenderAmount");
        var eftRef = Shared.GetValue<string>(posData, "EftRef");

        var totalPosTendersOfType = tendersModel.Tenders.Count(t => Shared.GetValue<int>(t, "TenderType") == tenderType);
        var countModTendersOfType = r.Tenders.Count(t => (int) t.TenderType == tenderType);
        // If the host now has fewer tenders of this type than the model, every model tender of
        // that type is rebuilt. For example, 3 cash tenders in the model and 2 on the host sets
        // deleteAll.
        var deleteAll = totalPosTendersOfType < countModTendersOfType;

        // A model tender matches only when type, name, amount and EftRef are all equal.
        var sameTenders = r.Tenders
              .Where(t => (int) t.TenderType == tenderType)
              .Where(t => t.TenderName == tenderName)
              .Where(t => t.TenderAmount == tenderAmount)
              .Where(t => t.EftRef == eftRef).ToList();

        if (deleteAll && sameTenders.Count > 1)
        {
          sameTenders.ForEach(x =>
          {
            r.Tenders.Remove(x);
          });

          //delete all of this kind, so we create a new ReceiptTender with new the SplitIndex and Version
          sameTenders.Clear();
        }

        sameTenders.RemoveAll(t => !(t.SplitIndex == splitIndex));
        ReceiptTender rtender;
        // Existing tenders are reused, keeping their signature flags, only when exactly one match
        // remains at the same split index and no rebuild is needed. Otherwise a new tender is
        // added, and the unmatched ones fall to the version sweep below.
        if (sameTenders.Count == 1 && !deleteAll)
        {
          rtender = sameTenders.Single();
        }
        else
        {
          rtender = new ReceiptTender();
          r.Tenders.Add(rtender);
        }

        rtender.TenderType = Shared.GetValue<ReceiptTenderType>(posData, "TenderType");
        rtender.TenderName = tenderName;
        rtender.TenderIndex = tIndex;
        rtender.TenderAmount = tenderAmount;
        rtender.EftRef = eftRef;
        rtender.SplitIndex = splitIndex;
        rtender.TenderNumber = Shared.GetValue<string>(posData, "TenderNumber");
        rtender.TenderTxnId = Shared.GetValue<string>(posData, "TenderTxnID");
        rtender.TenderUseInTotal = Shared.GetValue<bool?>(posData, "TenderUseInTotal");
        rtender.CashBackAmount = Shared.GetValue<double?>(posData, "CashBackAmount") == null ? (decimal?) null : (decimal?) Shared.GetValue<double>(posData, "CashBackAmount");
        rtender.TipAmount = Shared.GetValue<double?>(posData, "TipAmount") == null ? (decimal?) null : (decimal?) Shared.GetValue<double>(posData, "TipAmount");
        rtender.EftBalance = Shared.GetValue<double?>(posData, "EftBalance") == null ? (decimal?) null : (decimal?) Shared.GetValue<double>(posData, "EftBalance");
        rtender.EftAuth = Shared.GetValue<string>(posData, "EftAuth");
        rtender.EftExpMonth = Shared.GetValue<int?>(posData, "EftExpMonth");
        rtender.EftExpYear = Shared.GetValue<int?>(posData, "EftExpYear");
        rtender.EftStatus = Shared.GetValue<int?>(posData, "EftStatus");
        rtender.EftSaleType = Shared.GetValue<int?>(posData, "EftSaleType");
        rtender.EftMethod = Shared.GetValue<int?>(posData, "EftMethod");
        rtender.EftCrdType = Shared.GetValue<int?>(posData, "EftCrdType");
        rtender.EftCrdPresent = Shared.GetValue<bool?>(posData, "EftCrdPresent");
        rtender.EftSid = Shared.GetValue<long?>(posData, "EftSID");
        rtender.GroupSid = Shared.GetValue<long?>(posData, "GroupSID");
        rtender.Version = r.Version;
      }

      r.Tenders.RemoveAll(t => !(t.Version == r.Version));
      // Only positive tenders count toward AmountTendered, and AmountChange is recomputed from it.
      // Tenders of 50 and 20 against a 62.50 total give 70 tendered and 7.50 change, replacing the
      // host's Change value.
      r.AmountTendered = r.Tenders.Where(i => i.TenderAmount > 0).Sum(i => i.TenderAmount);
      r.AmountChange = r.AmountTendered - r.Total;

      _currentReceiptModel = r;
      Shared.Cds.SetReceipt(r);
    }

    /// <summary>
    /// Writes the queued customer search text and customer ListID into BillToLookup, then refreshes
    /// the comments. If a write throws, the exception is swallowed, and because clearing happens
    /// after the write, the value stays queued for the next call.
    /// </summary>
    private void cdsApplyPendingReceiptChanges()
    {
      if (_currentReceiptEntity == null)
        return;
      try
      {
        if (_customerSearch != null)
        {
          _currentReceiptEntity.SetFieldString("BillToLookup", _customerSearch);
          // The attached customer already matches, so no bill-to change will be reported.
          if (_customer != null && (_customer.Phone == _customerSearch || _customer.EMail == _customerSearch))
            _customerFound = true;
          _customerSearch = null;
        }
        // Setting BillToLookup by ListID attaches the customer that posAddUpdateCustomer just
        // saved.
        if (_customerListId != 0)
        {
          _currentReceiptEntity.SetFieldValue<long>("BillToLookup", _customerListId);
          _customerListId = 0;
        }
        UpdateReceiptComments();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Keeps three prefixed lines in the receipt's Comments field: requested payment, receipt
    /// identifier, and signature. A null message removes its line, an existing line is overwritten,
    /// and a new line is inserted at the top. Lines without these prefixes are kept.
    /// </summary>
    private void UpdateReceiptComments()
    {
      if (!_loaded)
      {
        return;
      }
      // With no customer and no items there is nothing worth annotating.
      if (_customer == null && !_currentReceiptModel.Items.Any())
      {
        return;
      }
      var messages = new Dictionary<string, string>();

      string requestPayment = null;
      if (_customerRequestPayment != null)
        requestPayment = _customerRequestPayment;
      messages.Add("Customer Requests: ", requestPayment);

      string identifier = null;
      if (Config.Settings.ReceiptIncludeIdentifier)
        identifier = _currentReceiptModel.ReceiptIdentifier;
      messages.Add("Receipt ID: ", identifier);

      string sig = null;
      // The signature line appears once any tender has a completed signature. The typed name is
      // appended when there is one.
      if (_currentReceiptModel.Tenders.Any(i => i.SignatureCompleted == true))
      {
        sig = "On File";
        if (!string.IsNullOrWhiteSpace(_currentSignatureTypedName))
        {
          sig += ": " + _currentSignatureTypedName;
        }
      }
      messages.Add("Signature: ", sig);

      var current = string.Join("\n", messages.Select((i) => i.Key + i.Value)).Trim();
      // early return if nothing changed since the last update.
      if (current == _currentReceiptComments)
        return;

      // Empty lines are dropped when the existing comments are split, so rejoining removes blank
      // lines.
      var lines = (Shared.GetValue<string>(_currentReceiptEntity, "Comments") ?? string.Empty).Split(new[] {"\n"}, StringSplitOptions.RemoveEmptyEntries).ToList();

      foreach (var messageSet in messages)
      {
        var prefix = messageSet.Key;
        var msg = messageSet.Value;
        if (msg == null)
        {
          // remove existing lines with this prefix
          lines.RemoveAll(line => line.StartsWith(prefix));
        }
        else if (lines.Any(i => i.StartsWith(prefix)))
        {
          // overwrite existing
          lines = lines.Select(line => line.StartsWith(prefix) ? prefix + msg : line).ToList();
        }
        else
        {
          // not any that are null, not replacing a line, so put it on top.
          lines.Insert(0, prefix + msg);
        }
      }

      var fullLine = string.Join("\n", lines);
      _currentReceiptEntity.SetFieldString("Comments", fullLine);
      CdsLogger.Write("Updating receipt comments to: " + fullLine, CdsLogger.PosLoggerSeverity.Info);
      // Stores the composed text, not the full comment, so comment lines other than these three do
      // not trigger rewrites.
      _currentReceiptComments = current;
    }

    /// <summary>
    /// Picks the display state in priority order. An outstanding signature comes first, then any
    /// amount still due. No tenders or a return sale leaves the state unchanged. Otherwise the
    /// requested-payment line is removed and the display moves to Finalized.
    /// </summary>
    private void checkSigAndFinalState()
    {
      if (waitingForSignature())
      {
        Shared.Cds.SetState(DisplayState.Signature);
        return;
      }

      if (_currentReceiptModel.AmountDue != 0)
      {
        Shared.Cds.SetState(DisplayState.Receipt);
        return;
      }

      if (_currentReceiptModel.Tenders.Count == 0)
        return;

      if (_receiptHasReturns)
        return;

      _customerRequestPayment = null;
      cdsApplyPendingReceiptChanges();

      Shared.Cds.SetState(DisplayState.Finalized);
    }

    /// <summary>
    /// Any stops at the first tender that needs a signature, so only that tender is requested in
    /// this pass. Tenders before it have their SignatureRequired refreshed.
    /// </summary>
    private bool waitingForSignature()
    {
      return _currentReceiptModel.Tenders.Any(shouldGetSignature);
    }

    /// <summary>
    /// A tender needs a signature when its type name is listed in SignatureTenders and no signature
    /// is completed yet. Account tenders with a negative amount are exempt. When one is needed, the
    /// tender is sent to the display and the clerk is shown a prompt.
    /// </summary>
    private bool shouldGetSignature(ReceiptTender tender)
    {
      if (tender.SignatureCompleted == true)
      {
        return false;
      }
      var tenderCode = tender.TenderType.ToString();
      tender.SignatureRequired = Config.Settings.SignatureTenders.Contains(tenderCode);
      if (tender.TenderType == ReceiptTenderType.Account && tender.TenderAmount < 0)
      {
        tender.SignatureRequired = false;
      }
      if (!tender.SignatureRequired)
      {
        return false;
      }
      tender.SignatureRequested = true;
      Shared.Cds.SetSignatureTender(tender);

      Shared.Cds.SetState(DisplayState.Receipt);
      Shared.Cds.SetState(DisplayState.Signature);
      DialogView.ShowMessage("Ask customer to sign on Customer Display." + "\r\n" +
        $"Tender: {tender.TenderType} Amount: {tender.TenderAmount:c}", 30);
      return true;
    }

    private void cdsOnSetPayment(object sender, Common.Events.PaymentEventArgs paymentEventArgs)
    {
      // The choice is queued, then applied to the comments at once.
      _customerRequestPayment = paymentEventArgs.PaymentMethod;
      cdsApplyPendingReceiptChanges();
    }

    /// <summary>
    /// Answers the display's image request with the first picture found for the item, or HasImage
    /// false when there is none.
    /// </summary>
    private void cdsOnImageRequest(object sender, Common.Events.ImageRequestEventArgs e)
    {
      var images = posLoadImagesFromListIDs(e.ListId);
      if (images.Count > 0)
      {
        e.HasImage = true;
        e.ImageBase64 = images.FirstOrDefault();
        return;
      }
      e.HasImage = false;
    }

    /// <summary>
    /// With verification on, the display shows Finalized while the clerk judges the signature. An
    /// accepted signature completes it; a rejected one goes back through checkSigAndFinalState to
    /// pick the next state.
    /// </summary>
    private void cdsOnSignatureReceived(SignatureImage signatureImage)
    {
      if (Config.Settings.DisplaySettings.VerifySignature)
      {
        Shared.Cds.SetState(DisplayState.Finalized);
        VerifySignatureView.ShowVerify(signatureImage.SignatureData, signatureImage.TypedName, result =>
        {
          signatureImage.Verified = result;
          if (result)
          {
            cdsSignatureComplete(signatureImage);
          }
          else
          {
            checkSigAndFinalState();
          }
        });
        return;
      }
      cdsSignatureComplete(signatureImage);
    }

    /// <summary>
    /// Records the typed name for the comment line, then re-evaluates the state so the next
    /// tender's signature, or the final state, follows. The confirmation message is skipped when
    /// verification is on, because the clerk has already seen the signature.
    /// </summary>
    private void cdsSignatureComplete(SignatureImage signatureImage)
    {
      _currentSignatureTypedName = signatureImage.TypedName;

      var name = "Customer";
      if (!string.IsNullOrWhiteSpace(signatureImage.TypedName))
        name = signatureImage.TypedName;
      if (!Config.Settings.DisplaySettings.VerifySignature)
      {
        DialogView.ShowMessage(name + " completed signature!", 10);
      }
      checkSigAndFinalState();
    }

    /// <summary>
    /// Runs on a background task. It sends the display a message that either asks to add membership
    /// or skips processing. If an email is given, it searches the receipt by that email first, so
    /// an existing customer is modified instead of duplicated. Then it adds or updates the
    /// customer.
    /// </summary>
    private void cdsOnUpdateCustomer(object sender, Common.Events.UpdateCustomerEventArgs e)
    {
      Task.Factory.StartNew(() =>
      {
        if (e.Customer.JoinRewards && Config.Settings.DisplaySettings.EnableTotalCustomer && Config.Settings.DisplaySettings.RewardsAndMembershipLinked)
        {
          Shared.Cds.TotalCustomerMessage(new TotalCustomerMessage {NewCustomerAddMembership = true, SkipProcessing = false});
        }
        else
        {
          Shared.Cds.TotalCustomerMessage(new TotalCustomerMessage {SkipProcessing = true, NewCustomerAddMembership = false});
        }
        if (!string.IsNullOrWhiteSpace(e.Customer.EMail))
        {
          _customerSearch = e.Customer.EMail;
          _customerFound = false;
          cdsApplyPendingReceiptChanges();
          var count = 0;
          // Waits for the host to report the customer for up to 11 sleeps of 100 ms, about 1.1
          // seconds. The break comes once count reaches 11.
          while (!_customerFound)
          {
            System.Threading.Thread.Sleep(100);
            count++;
            if (count > 10)
            {
              break;
            }
          }
          if (_customerFound)
          {
            // We found a customer by email... just update their profile with new email and name

            if (_customer != null)
            {
              // Reusing the found ListID turns the later request into a CustomerMod for that
              // record.
              e.Customer.ListID = _customer.ListID;
              e.Customer.LastName = _customer.LastName;
            }
          }
        }

        if (string.IsNullOrWhiteSpace(e.Customer.LastName))
        {
          // The host's customer record gets a last name from phone, or from email when phone is
          // null, when none was entered.
          e.Customer.LastName = e.Customer.Phone ?? e.Customer.EMail;
        }
        posAddUpdateCustomer(e.Customer);
      });
    }

    /// <summary>
    /// Records how the customer wants the receipt and tells the clerk which save action matches.
    /// The mode is compared case-insensitively, and an unknown mode is recorded as Unknown with no
    /// message. The comments are refreshed and the model is pushed back to the display.
    /// </summary>
    private void cdsOnSetReceiptSelection(object sender, Common.Events.SetReceiptEventArgs e)
    {
      string msg = null;
      switch (e.Mode.ToLower())
      {
        case "email":
          _currentReceiptModel.DeliveryMethod = ReceiptDeliveryMethod.Email;
          if (Config.Settings.Email.Enabled)
          {
            msg = "Save Only (Receipt will be emailed automatically)";
          }
          else if (VersionInfo.QbposVersion >= 19)
          {
            msg = "Save & Email";
          }
          else
          {
            msg = "Save & Print, then email from Sales History";
          }
          break;
        case "emailandprint":
          _currentReceiptModel.DeliveryMethod = ReceiptDeliveryMethod.EmailAndPrint;
          if (Config.Settings.Email.Enabled)
          {
            msg = "Save & Print (Receipt will be emailed automatically)";
          }
          else
          {
            msg = "Save & Print, then email from Sales History";
          }
          break;
        case "print":
          _currentReceiptModel.DeliveryMethod = ReceiptDeliveryMethod.Print;
          msg = "Save & Print";
          break;
        case "none":
          _currentReceiptModel.DeliveryMethod = ReceiptDeliveryMethod.None;
          msg = "Save Only (No Receipt)";
          break;
        default:
          _currentReceiptModel.DeliveryMethod = ReceiptDeliveryMethod.Unknown;
          break;
      }
      cdsApplyPendingReceiptChanges();
      Shared.Cds.SetReceipt(_currentReceiptModel);
      if (msg != null)
        DialogView.ShowMessage(msg, 10);
    }

    /// <summary>
    /// Writes the phone into BillToLookup and waits for the host to report a customer. It polls up
    /// to 5 times at 100 ms, about half a second, and then returns whether one was found. A null
    /// phone returns false without searching.
    /// </summary>
    private async Task<bool> cdsOnCustomerSearch(string phone)
    {
      if (phone == null)
      {
        return false;
      }
      _customerSearch = phone;
      _customerFound = false;
      cdsApplyPendingReceiptChanges();
      var count = 0;
      while (!_customerFound && count++ < 5)
      {
        await Task.Delay(100);
      }
      return _customerFound;
    }

    /// <summary>
    /// Returns null when either the parent or the child element is missing.
    /// </summary>
    private static string XElementValue(XContainer parent, string name)
    {
      return parent?.Element(name)?.Value;
    }

    /// <summary>
    /// Null values add no element. Any other value becomes the element's text.
    /// </summary>
    private static void XAddElementIfNotNull(XContainer elementParent, string elementName, object value)
    {
      if (value != null)
      {
        elementParent.Add(new XElement(elementName, value));
      }
    }

    /// <summary>
    /// Returns the node's InnerText, or the fallback when the node is null.
    /// </summary>
    private static object IsNullXml(XmlNode incoming, object nullReturnValue)
    {
      return (incoming?.InnerText ?? nullReturnValue);
    }
  }
}
