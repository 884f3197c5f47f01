/*
 * Exercises the qbXML request and response layer. BuildRequestSet fills one message set with a
 * bill add and a customer query; tests serialize that set to XML, run it through the desktop
 * session manager, or post it through QbWebApiSessionManager. AnswerOnce runs a one-request
 * HttpListener on a free loopback port that returns a chosen status and body and yields the posted
 * text. That lets the web-session tests compare the sent XML with ToXMLString and check how
 * JSON-wrapped replies and HTTP failures are handled. Other tests parse fixed XML through
 * ToMsgSetResponse, and one runs QbWebApiServer alongside a desktop session to check that both see
 * the same records.
 */
using System;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using Ability.QbfcNet.QbfcNet13;
using Ability.QbfcNet.QbfcNet13.Reports;
using Zenlenix.QbfcNet.QbfcNet13.Reports;
using Xunit;

public class QbfcNetTests
{
    /// <summary>
    /// The order of the Append calls sets element and requestID order: the bill is request 0 and
    /// the customer query is request 1. The vendor name contains &amp;, &lt; and a non-ASCII letter
    /// to test escaping.
    /// </summary>
    private static IMsgSetRequest BuildRequestSet(IQBSessionManager session)
    {
        var request = session.CreateMsgSetRequest("US", 13, 0);
        // This becomes onError="continueOnError" on the QBXMLMsgsRq element.
        request.Attributes.OnError = ENRqOnError.roeContinue;
        var bill = request.AppendBillAddRq();
        bill.VendorRef.FullName.SetValue("Smith & Sons <Café>");
        bill.TxnDate.SetValue(new DateTime(2024, 3, 5));
        bill.RefNumber.SetValue("INV-7");
        var expense = bill.ExpenseLineAddList.Append();
        expense.AccountRef.FullName.SetValue("Utilities");
        // The double 12.5 is written with two decimals, as "12.50".
        expense.Amount.SetValue(12.5);
        // Append returns the OR wrapper, and setting ItemLineAdd selects that branch of the item
        // line choice.
        bill.ORItemLineAddList.Append().ItemLineAdd.ItemRef.FullName.SetValue("Widget");
        var query = request.AppendCustomerQueryRq();
        query.iterator.SetValue(ENiterator.itStart);
        query.ORCustomerListQuery.CustomerListFilter.MaxReturned.SetValue(10);
        // Limits the returned customer fields to FullName; the element is written after
        // MaxReturned.
        query.IncludeRetElementList.Add("FullName");
        return request;
    }

    [Fact]
    public void RequestSet_WritesBillAddAndCustomerQueryAsQbXml()
    {
        // The web session is used only to build and serialize the set. Nothing is sent, so the URL
        // needs no listener.
        var xml = BuildRequestSet(new QbWebApiSessionManager("http://127.0.0.1/", "u", "p")).ToXMLString();

        Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
        Assert.Contains("<?qbxml version=\"13.0\"?>", xml);
        // The declaration says utf-8, yet the non-ASCII letter is written as a numeric character
        // reference, and & and < as entities.
        Assert.Contains("<FullName>Smith &amp; Sons &lt;Caf&#xE9;&gt;</FullName>", xml);
        var msgs = XDocument.Parse(xml).Root.Element("QBXMLMsgsRq");
        Assert.Equal("continueOnError", (string)msgs.Attribute("onError"));
        var rqs = msgs.Elements().ToList();
        Assert.Equal(new[] { "BillAddRq", "CustomerQueryRq" }, rqs.Select(e => e.Name.LocalName));
        // requestID counts from 0 in append order.
        Assert.Equal(new[] { "0", "1" }, rqs.Select(e => (string)e.Attribute("requestID")));
        var bill = rqs[0].Element("BillAdd");
        // The exact child sequence is asserted, so any field added to BuildRequestSet must keep
        // this order.
        Assert.Equal(new[] { "VendorRef", "TxnDate", "RefNumber", "ExpenseLineAdd", "ItemLineAdd" }, bill.Elements().Select(e => e.Name.LocalName));
        Assert.Equal("2024-03-05", bill.Element("TxnDate").Value);
        Assert.Equal("12.50", bill.Element("ExpenseLineAdd").Element("Amount").Value);
        Assert.Equal("Start", (string)rqs[1].Attribute("iterator"));
        Assert.Equal(new[] { "MaxReturned", "IncludeRetElement" }, rqs[1].Elements().Select(e => e.Name.LocalName));
    }

    [Fact]
    public void SessionManager_AddsThenFindsABillThroughTheRequestProcessor()
    {
        // The desktop session needs OpenConnection and BeginSession before DoRequests, and the
        // using block disposes it.
        using (var session = new QBSessionManager())
        {
            session.OpenConnection("", "Tests");
            session.BeginSession("", ENOpenMode.omDontCare);
            // Response 0 belongs to the bill add, and its Detail is the created bill. That bill's
            // TxnID is compared with the one found by RefNumber below.
            var added = (IBillRet)session.DoRequests(BuildRequestSet(session)).ResponseList.GetAt(0).Detail;

            var query = session.CreateMsgSetRequest("US", 13, 0);
            query.AppendBillQueryRq().ORBillQuery.RefNumberList.Add("INV-7");
            var response = session.DoRequests(query).ResponseList.GetAt(0);

            // Status 0 means the query succeeded.
            Assert.Equal(0, response.StatusCode);
            var found = ((IBillRetList)response.Detail).GetAt(0);
            Assert.Equal(added.TxnID.GetValue(), found.TxnID.GetValue());
            Assert.Equal("Smith & Sons <Café>", found.VendorRef.FullName.GetValue());
        }
    }

    /// <summary>
    /// Holds three responses: a bill with an expense line, an item line and an item group holding a
    /// nested item line; two customers; and an error response with status 3140 and no detail
    /// element. All amounts use a dot as the decimal separator.
    /// </summary>
    private const string Response = @"<?xml version=""1.0""?><QBXML><QBXMLMsgsRs>
<BillAddRs requestID=""0"" statusCode=""0"" statusSeverity=""Info"" statusMessage=""Status OK""><BillRet>
  <TxnID>1A-1700000000</TxnID><TxnNumber>12</TxnNumber><VendorRef><ListID>80000001-1</ListID><FullName>Smith &amp; Sons</FullName></VendorRef>
  <TxnDate>2024-03-05</TxnDate><AmountDue>42.50</AmountDue><RefNumber>INV-7</RefNumber><IsPaid>false</IsPaid>
  <ExpenseLineRet><TxnLineID>1B-1</TxnLineID><AccountRef><FullName>Utilities</FullName></AccountRef><Amount>12.50</Amount></ExpenseLineRet>
  <ItemLineRet><TxnLineID>1C-1</TxnLineID><ItemRef><FullName>Widget</FullName></ItemRef><Quantity>3</Quantity><Amount>30.00</Amount></ItemLineRet>
  <ItemGroupLineRet><TxnLineID>1D-1</TxnLineID><ItemGroupRef><FullName>Kit</FullName></ItemGroupRef><TotalAmount>0.00</TotalAmount>
    <ItemLineRet><TxnLineID>1E-1</TxnLineID><ItemRef><FullName>Bolt</FullName></ItemRef></ItemLineRet></ItemGroupLineRet>
</BillRet></BillAddRs>
<CustomerQueryRs requestID=""1"" statusCode=""0"" statusSeverity=""Info"" statusMessage=""Status OK"" iteratorRemainingCount=""0"" iteratorID=""{abc}"">
  <CustomerRet><ListID>10000-1</ListID><Name>Ann</Name><FullName>Ann</FullName><Balance>5.00</Balance></CustomerRet>
  <CustomerRet><ListID>20000-1</ListID><Name>Bob</Name><FullName>Bob</FullName><IsActive>true</IsActive></CustomerRet>
</CustomerQueryRs>
<InvoiceAddRs requestID=""2"" statusCode=""3140"" statusSeverity=""Error"" statusMessage=""There is an invalid reference to QuickBooks Customer &quot;Zed&quot;."" />
</QBXMLMsgsRs></QBXML>";

    private static int FreePort()
    {
        // Binds port 0 on loopback, reads the assigned port and releases it so the HttpListener
        // can take it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    // A one-shot stand-in for the QbWebApi service on 127.0.0.1: answers the next request and hands back its body.
    private static Task<string> AnswerOnce(out string url, HttpStatusCode status, string body)
    {
        // HttpListener prefixes must end with a slash, which this URL has.
        url = $"http://127.0.0.1:{FreePort()}/";
        var listener = new HttpListener();
        listener.Prefixes.Add(url);
        // The listener is started before the method returns, so a request sent right after
        // AnswerOnce is not refused.
        listener.Start();
        return Task.Run(() =>
        {
            // Blocks a pool thread until the single request arrives. The body is read before the
            // answer is written, and then the listener is closed.
            var ctx = listener.GetContext();
            var posted = new StreamReader(ctx.Request.InputStream).ReadToEnd();
            ctx.Response.StatusCode = (int)status;
            var bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
            listener.Close();
            // The task's result is the posted body, which tests compare with ToXMLString.
            return posted;
        });
    }

    [Fact]
    public async Task WebApiSession_DoRequests_SendsTheSetAndParsesTypedResponses()
    {
        // The reply is JSON: an SdkResponse with the qbXML response in Xml and the log text in
        // SdkLog, serialized with JavaScriptSerializer.
        var posted = AnswerOnce(out var url, HttpStatusCode.OK, new JavaScriptSerializer().Serialize(new SdkResponse { Xml = Response, SdkLog = "sdk log text" }));
        var session = new QbWebApiSessionManager(url, "user", "secret");
        var request = BuildRequestSet(session);

        var response = session.DoRequests(request);

        // The request body must be exactly the set's XML text.
        Assert.Equal(request.ToXMLString(), await posted);
        Assert.Equal(3, response.ResponseList.Count);
        var billRs = Assert.IsAssignableFrom<IBillAddRs>(response.ResponseList.GetAt(0));
        var bill = Assert.IsAssignableFrom<IBillRet>(billRs.Detail);
        Assert.Equal("1A-1700000000", bill.TxnID.GetValue());
        Assert.Equal(12, bill.TxnNumber.GetValue());
        Assert.Equal("Smith & Sons", bill.VendorRef.FullName.GetValue());
        Assert.Equal(new DateTime(2024, 3, 5), bill.TxnDate.GetValue());
        Assert.Equal(42.5, bill.AmountDue.GetValue());
        Assert.Equal(12.5, bill.ExpenseLineRetList.GetAt(0).Amount.GetValue());
        // ORItemLineRetList holds the item line and the item group in document order, and the
        // nested item line stays inside the group.
        Assert.Equal(2, bill.ORItemLineRetList.Count);
        Assert.Equal("Widget", bill.ORItemLineRetList.GetAt(0).ItemLineRet.ItemRef.FullName.GetValue());
        var group = bill.ORItemLineRetList.GetAt(1);
        Assert.Equal(ENORItemLineRet.orilrItemGroupLineRet, group.ortype);
        Assert.Equal("Kit", group.ItemGroupLineRet.ItemGroupRef.FullName.GetValue());
        Assert.Equal("Bolt", group.ItemGroupLineRet.ItemLineRetList.GetAt(0).ItemRef.FullName.GetValue());

        var customers = Assert.IsAssignableFrom<ICustomerQueryRs>(response.ResponseList.GetAt(1)).CustomerRetList;
        Assert.Equal(new[] { "Ann", "Bob" }, customers.Select(c => c.FullName.GetValue()));
        Assert.Equal(5.0, customers.GetAt(0).Balance.GetValue());

        // The third response has no matching request in the set but is still parsed. Since it has
        // no detail element, Detail is null.
        var error = response.ResponseList.GetAt(2);
        Assert.Equal(3140, error.StatusCode);
        Assert.Equal("Error", error.StatusSeverity);
        Assert.Equal("There is an invalid reference to QuickBooks Customer \"Zed\".", error.StatusMessage);
        Assert.Null(error.Detail);
        // SdkLog from the JSON comes out as QbSdkLogError.
        Assert.Equal("sdk log text", response.QbSdkLogError);
    }

    // The caller's thread is blocked, as a UI thread is while it waits: it never runs what is posted to it.
    private sealed class BlockedThreadContext : SynchronizationContext
    {
        /// <summary>
        /// Post discards the callback, so any continuation posted to this context never runs.
        /// DoRequests can return only if it does not resume on the caller's context.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) { }
    }

    [Fact]
    public async Task WebApiSession_DoRequests_DoesNotWaitForTheBlockedCallersThread()
    {
        var posted = AnswerOnce(out var url, HttpStatusCode.OK, new JavaScriptSerializer().Serialize(new SdkResponse { Xml = Response }));
        var session = new QbWebApiSessionManager(url, "user", "secret");
        // LongRunning gives the call its own thread, so the blocked context is set only on that
        // thread.
        var call = Task.Factory.StartNew(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new BlockedThreadContext());
            return session.DoRequests(BuildRequestSet(session)).ResponseList.Count;
        }, TaskCreationOptions.LongRunning);

        // The 30-second wait turns a hang into a test failure instead of blocking the run.
        Assert.True(call.Wait(TimeSpan.FromSeconds(30)), "DoRequests never returned");
        Assert.Equal(3, call.Result);
        await posted;
    }

    [Fact]
    public void RequestAndResponse_KeepTheDecimalDotUnderACommaCulture()
    {
        var culture = Thread.CurrentThread.CurrentCulture;
        // de-DE writes decimals with a comma. Switching the thread's culture checks that both
        // writing and parsing keep the dot; the original culture is restored in finally.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            var session = new QbWebApiSessionManager("http://127.0.0.1/", "u", "p");
            Assert.Equal("12.50", XDocument.Parse(BuildRequestSet(session).ToXMLString()).Descendants("Amount").Single().Value);
            // ToMsgSetResponse parses a qbXML string directly, without HTTP, using the same
            // country and version arguments as CreateMsgSetRequest.
            var bill = (IBillRet)session.ToMsgSetResponse(Response, "US", 13, 0).ResponseList.GetAt(0).Detail;
            Assert.Equal(42.5, bill.AmountDue.GetValue());
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void WebApiSession_ReachesTheRecordsOfTheDesktopSession()
    {
        // Both objects are disposed by using. The web session goes through the HTTP server while
        // the desktop session opens its own connection, so a match shows that both reach the same
        // records.
        using (var service = new QbWebApi.QbWebApiServer(FreePort(), "clerk", "s3cret"))
        using (var desktop = new QBSessionManager())
        {
            var web = new QbWebApiSessionManager(service.Url, "clerk", "s3cret");
            var added = (IBillRet)web.DoRequests(BuildRequestSet(web)).ResponseList.GetAt(0).Detail;

            desktop.OpenConnection("", "Tests");
            desktop.BeginSession("", ENOpenMode.omDontCare);
            var query = desktop.CreateMsgSetRequest("US", 13, 0);
            // The bill is looked up by the TxnID that the web session returned.
            query.AppendBillQueryRq().ORBillQuery.TxnIDList.Add(added.TxnID.GetValue());
            var found = ((IBillRetList)desktop.DoRequests(query).ResponseList.GetAt(0).Detail).GetAt(0);

            Assert.Equal("Smith & Sons <Café>", found.VendorRef.FullName.GetValue());
            Assert.Equal(12.5, found.ExpenseLineRetList.GetAt(0).Amount.GetValue());
        }
    }

    /// <summary>
    /// Each case gives a status, a body and the expected message: the JSON ExceptionMessage for a
    /// 500, a fixed text for a 401 with an empty body, and the status name for a body that is not
    /// JSON.
    /// </summary>
    [Theory]
    [InlineData(HttpStatusCode.InternalServerError, "{\"Message\":\"An error has occurred.\",\"ExceptionMessage\":\"QuickBooks is not running.\"}", "QuickBooks is not running.")]
    [InlineData(HttpStatusCode.Unauthorized, "", "HTTP 401 Unauthorized - check username and password")]
    [InlineData(HttpStatusCode.BadGateway, "<html><body>Bad Gateway</body></html>", "BadGateway")]
    public async Task WebApiSession_HttpFailure_ThrowsWithTheServiceMessage(HttpStatusCode status, string body, string message)
    {
        var posted = AnswerOnce(out var url, status, body);
        var session = new QbWebApiSessionManager(url, "user", "secret");
        var request = BuildRequestSet(session);

        // The failure arrives as an AggregateException whose inner exception is QbWebApiException,
        // and its Data keeps the sent XML under qbXMLRequest.
        var ex = Assert.IsType<QbWebApiException>(Assert.Throws<AggregateException>(() => session.DoRequests(request)).InnerException);

        // Awaiting posted confirms the listener received the request.
        await posted;
        Assert.Equal(message, ex.Message);
        Assert.Equal(request.ToXMLString(), ex.Data["qbXMLRequest"]);
    }

    [Fact]
    public void ReportResponse_ParsesIntoTypedRowsGroupedUnderTextRows()
    {
        const string xml = @"<QBXML><QBXMLMsgsRs><GeneralDetailReportQueryRs requestID=""0"" statusCode=""0"" statusSeverity=""Info"" statusMessage=""Status OK""><ReportRet>
  <ReportTitle>Transaction Detail</ReportTitle><ReportSubtitle>March 2024</ReportSubtitle><ReportBasis>Cash</ReportBasis>
  <NumRows>4</NumRows><NumColumns>3</NumColumns><NumColTitleRows>1</NumColTitleRows>
  <ColDesc colID=""1"" dataType=""STRTYPE""><ColTitle titleRow=""1"" value=""Account"" /><ColType>Account</ColType></ColDesc>
  <ColDesc colID=""2"" dataType=""DATETYPE""><ColTitle titleRow=""1"" value=""Date"" /><ColType>Date</ColType></ColDesc>
  <ColDesc colID=""3"" dataType=""AMTTYPE""><ColTitle titleRow=""1"" value=""Amount"" /><ColType>Amount</ColType></ColDesc>
  <ReportData>
    <DataRow rowNumber=""1""><ColData colID=""1"" value=""Opening"" /><ColData colID=""3"" value=""1.00"" /></DataRow>
    <TextRow rowNumber=""2"" value=""Utilities"" />
    <DataRow rowNumber=""3""><ColData colID=""1"" value=""Utilities"" /><ColData colID=""2"" value=""2024-03-05"" /><ColData colID=""3"" value=""12.50"" /></DataRow>
    <SubtotalRow rowNumber=""4""><ColData colID=""3"" value=""12.50"" /></SubtotalRow>
  </ReportData></ReportRet></GeneralDetailReportQueryRs></QBXMLMsgsRs></QBXML>";
        // The report XML is parsed without HTTP and cast to the report response type.
        var rs = (IGeneralDetailReportQueryRs)new QbWebApiSessionManager("http://127.0.0.1/", "u", "p").ToMsgSetResponse(xml, "US", 13, 0).ResponseList.GetAt(0);

        // Rows are grouped under the preceding TextRow. The DataRow before any TextRow falls into
        // a group with a null name, and the SubtotalRow adds no data row, so each group holds a
        // single row.
        var report = rs.ReportRet.Parse<QbfcDetailReportDataRow>();

        Assert.Equal("Transaction Detail", report.ReportTitle);
        Assert.Equal(ENReportBasis.rbCash, report.ReportBasis);
        Assert.Equal(new string[] { null, "Utilities" }, report.ReportData.Select(g => g.Name));
        // The first row has no Date column, only Account and Amount.
        Assert.Equal(1.00m, report.ReportData[0].Data.Single().Amount);
        var row = report.ReportData[1].Data.Single();
        Assert.Equal("Utilities", row.Account);
        Assert.Equal(new DateTime(2024, 3, 5), row.Date);
        Assert.Equal(12.50m, row.Amount);
    }

    [Fact]
    public void PriceLevelResponse_ReportsTheFixedPercentageBranch()
    {
        const string xml = @"<QBXML><QBXMLMsgsRs><PriceLevelQueryRs requestID=""0"" statusCode=""0"" statusSeverity=""Info"" statusMessage=""Status OK"">
  <PriceLevelRet><ListID>80000001-1</ListID><Name>Wholesale</Name><PriceLevelType>FixedPercentage</PriceLevelType><PriceLevelFixedPercentage>-10.00</PriceLevelFixedPercentage></PriceLevelRet>
</PriceLevelQueryRs></QBXMLMsgsRs></QBXML>";
        var rs = (IPriceLevelQueryRs)new QbWebApiSessionManager("http://127.0.0.1/", "u", "p").ToMsgSetResponse(xml, "US", 13, 0).ResponseList.GetAt(0);

        // ORPriceLevelRet is a choice, and ortype tells which branch the XML filled; here it is
        // the fixed percentage element, whose negative value is kept.
        var or = rs.PriceLevelRetList.GetAt(0).ORPriceLevelRet;

        Assert.Equal(ENORPriceLevelRet.orplrPriceLevelFixedPercentage, or.ortype);
        Assert.Equal(-10.0, or.PriceLevelFixedPercentage.GetValue());
    }
}
