/*
 * Checks the accounting connector end to end against company data reached through the SDK session
 * manager. Load initializes an Output from the config below, Post sets the invoice fields with two
 * item lines and adds one object, and Session opens a direct SDK session to read data back or seed
 * it. The tests assert what reached the company data, how duplicates and unknown types are
 * refused, and which value lists Config offers.
 */
using System.Collections.Generic;
using System.IO;
using Ability.QbfcNet.QbfcNet13;
using DrareNo;
using DrareNo.Api;
using Xunit;

public class QuickBooksTests
{
    // Bills of type Invoice go out as "Items" bills; Receipt documents name an object type the connector lacks.
    private const string Configuration = @"<config target=""QuickBooks"">
  <connection localhost=""true"">
    <ruleset type=""Invoice""><rule type=""Items"">
      <field label=""VendorRef.FullName"" value=""Invoice.Vendor"" />
      <field label=""RefNumber"" value=""Invoice.Number"" />
      <field label=""ItemLine.ItemRef.FullName"" value=""Invoice.Item"" />
      <field label=""ItemLine.Quantity"" value=""Invoice.Quantity"" />
    </rule></ruleset>
    <ruleset type=""Receipt""><rule type=""Receipts"" /></ruleset>
  </connection>
</config>";

    private static Output Load()
    {
        // A temporary file holds the config only until Initialize has returned; the tests go on
        // using the output after it is deleted.
        string file = Path.GetTempFileName();
        File.WriteAllText(file, Configuration);
        var output = new Output();
        output.SetParameter("baseDirectory", System.AppDomain.CurrentDomain.BaseDirectory);
        Assert.True(output.Load("QuickBooks") && output.Initialize(file, null, null));
        File.Delete(file);
        return output;
    }

    private static bool Post(Output output, string type, string vendor, string number)
    {
        // Fields indexed [1] and [2] become the first and second item line; the second line's
        // quantity is 0.
        output.SetField("Invoice.Vendor", vendor);
        output.SetField("Invoice.Number", number);
        output.SetField("Invoice.Item[1]", "Widget");
        output.SetField("Invoice.Quantity[1]", "2");
        output.SetField("Invoice.Item[2]", "Bolt");
        output.SetField("Invoice.Quantity[2]", "0");
        // No files are passed: the bill is built from fields alone.
        return output.AddObject(type, number, new List<string>());
    }

    private static QBSessionManager Session()
    {
        // A separate SDK session on the same company data; each caller ends it after its requests.
        var session = new QBSessionManager();
        session.OpenConnection("", "tests");
        session.BeginSession("", ENOpenMode.omDontCare);
        return session;
    }

    [Fact]
    public void PostedBill_ReachesTheCompanyFileWithVendorRefNumberAndLines()
    {
        var output = Load();
        Assert.True(Post(output, "Invoice", "Acme Supply", "INV-100"));
        output.Finalize();

        var session = Session();
        var request = session.CreateMsgSetRequest("US", 13, 0);
        // Queries bills by reference number INV-100 and expects exactly one back.
        request.AppendBillQueryRq().ORBillQuery.RefNumberList.Add("INV-100");
        var bills = (IBillRetList)session.DoRequests(request).ResponseList.GetAt(0).Detail;
        session.EndSession();
        Assert.Equal(1, bills.Count);
        var bill = bills.GetAt(0);
        Assert.Equal("Acme Supply", bill.VendorRef.FullName.GetValue());
        var lines = bill.ORItemLineRetList;
        Assert.Equal(2, lines.Count);
        Assert.Equal("Widget", lines.GetAt(0).ItemLineRet.ItemRef.FullName.GetValue());
        Assert.Equal(2, lines.GetAt(0).ItemLineRet.Quantity.GetValue());
        Assert.Equal("Bolt", lines.GetAt(1).ItemLineRet.ItemRef.FullName.GetValue());
        Assert.Equal(0, lines.GetAt(1).ItemLineRet.Quantity.GetValue()); // a quantity not above zero stays 0
    }

    [Fact]
    public void PostedBillWithoutRefNumber_IsReportedAsAdded()
    {
        var output = Load();
        // A bill with an empty reference number must still be reported as added; the last error
        // message explains any failure.
        Assert.True(Post(output, "Invoice", "No Number Supply", ""), output.GetLastError().Message);
        output.Finalize();
    }

    [Fact]
    public void AddObject_RefusesDuplicatesOfTheSameVendorAndUnknownObjectTypes()
    {
        var output = Load();
        Assert.True(Post(output, "Invoice", "Bolt & Nut", "INV-200"));

        // A second post with the same vendor and reference number is refused as a duplicate, with
        // code FileAlreadyExists and that title.
        Assert.False(Post(output, "Invoice", "Bolt & Nut", "INV-200"));
        Assert.Equal(ErrorCode.FileAlreadyExists, output.GetLastError().Code);
        Assert.Equal("Object already exists", output.GetLastError().Title);

        Assert.True(Post(output, "Invoice", "Other Vendor", "INV-200")); // same number, other vendor: a new bill

        // The Receipt ruleset maps to type "Receipts", which the connector lacks, so AddObject
        // reports InvalidObjectType.
        Assert.False(Post(output, "Receipt", "Bolt & Nut", "INV-201"));
        Assert.Equal(ErrorCode.InvalidObjectType, output.GetLastError().Code);
        output.Finalize();
    }

    [Fact]
    public void GetList_GivesFixedListsAndTheCompanyFilesTerms()
    {
        var session = Session();
        var request = session.CreateMsgSetRequest("US", 13, 0);
        // Seeds a term so the Terms list has a known entry; the later check uses Contains because
        // other terms may exist.
        request.AppendStandardTermsAddRq().Name.SetValue("Net 30");
        session.DoRequests(request);
        session.EndSession();

        var config = new Config();
        Assert.True(config.Load("QuickBooks", System.AppDomain.CurrentDomain.BaseDirectory));
        // Config is loaded but not connected. These two lists come back fixed, and RefNumber
        // offers none.
        Assert.Equal(new[] { "Billable", "NotBillable", "HasBeenBilled" }, config.GetList("BillableStatus"));
        Assert.Equal(new[] { "LotNumber", "SerialNumber" }, config.GetList("SerialLotNumberType"));
        Assert.Empty(config.GetList("RefNumber"));
        Assert.Contains("Net 30", config.GetList("Terms"));
    }
}
