/*
 * Builds one request set, sends it through a QuickBooks session and prints what comes back. Main
 * first opens the connection and begins a session, then fills a vendor add, a bill add with two
 * expense lines and a bill query. It sends the set once and walks the responses by index. Print
 * formats each returned bill and its expense lines. The session must be begun before
 * CreateMsgSetRequest and DoRequests, and it is ended before the connection is closed.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13.Example
{
    /// <summary>
    /// Sends one request set (a vendor add, a bill add with two expense lines, a bill query) and prints the typed responses:
    ///   Ability.QbfcNet.QbfcNet13.Example.exe [company.qbw]           through the desktop request processor
    ///   Ability.QbfcNet.QbfcNet13.Example.exe url user password        through the QbWebApi web service
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Three or more arguments select the web service with url, user and password in that
            // order; fewer select the desktop processor.
            IQBSessionManager session = args.Length >= 3 ? new QbWebApiSessionManager(args[0], args[1], args[2]) : new QBSessionManager();
            try
            {
                session.OpenConnection("", "QBFC.NET example");
                // Only a single argument is taken as the company file name; with zero or three or
                // more arguments an empty name is passed.
                session.BeginSession(args.Length == 1 ? args[0] : "", ENOpenMode.omDontCare);
                session.GetVersion(out short major, out short minor, out ENReleaseLevel level, out short release);
                Console.WriteLine($"QuickBooks SDK {major}.{minor} {level} {release}, company file '{session.GetCurrentCompanyFileName()}'");

                // Requests are built for the US edition at SDK version 13.0.
                var request = session.CreateMsgSetRequest("US", 13, 0);
                // roeContinue lets later requests in the set still run when an earlier one fails,
                // so the bill query is still answered if the vendor add is rejected.
                request.Attributes.OnError = ENRqOnError.roeContinue;
                request.AppendVendorAddRq().Name.SetValue("Acme Supplies");
                var bill = request.AppendBillAddRq();
                // The bill names its vendor by the name added just above, so the vendor add is
                // appended first.
                bill.VendorRef.FullName.SetValue("Acme Supplies");
                bill.RefNumber.SetValue("INV-1001");
                bill.TxnDate.SetValue(new DateTime(2024, 3, 5));
                var rent = bill.ExpenseLineAddList.Append();
                rent.AccountRef.FullName.SetValue("Rent");
                // The two expense lines sum to 842.50.
                rent.Amount.SetValue(800.00);
                var power = bill.ExpenseLineAddList.Append();
                power.AccountRef.FullName.SetValue("Utilities");
                power.Amount.SetValue(42.50);
                power.Memo.SetValue("March");
                // The query selects bills by the same RefNumber, so it can return this bill along
                // with any other bill that has that number.
                request.AppendBillQueryRq().ORBillQuery.RefNumberList.Add("INV-1001");

                var responses = session.DoRequests(request).ResponseList;
                for (int i = 0; i < responses.Count; i++)
                {
                    var response = responses.GetAt(i);
                    Console.WriteLine($"{response.Type.GetAsString()}: {response.StatusCode} {response.StatusSeverity} {response.StatusMessage}");
                    // Detail is matched by type: the vendor add yields IVendorRet, the bill add
                    // IBillRet, and the bill query an IBillRetList that is printed entry by entry.
                    if (response.Detail is IVendorRet vendor)
                        Console.WriteLine($"  vendor {vendor.ListID.GetValue()} {vendor.Name.GetValue()}");
                    else if (response.Detail is IBillRet added)
                        Print("added", added);
                    else if (response.Detail is IBillRetList found)
                        for (int j = 0; j < found.Count; j++)
                            Print("found", found.GetAt(j));
                }
                session.EndSession();
                session.CloseConnection();
                return 0;
            }
            catch (AggregateException e) when (e.InnerException is QbWebApiException)
            {
                // Web service failures arrive wrapped in AggregateException and only the inner
                // message is printed; any other exception propagates out of Main.
                Console.WriteLine("QbWebApi error: " + e.InnerException.Message);
                return 1;
            }
        }

        /// <summary>
        /// Prints one bill's header and then each of its expense lines; a null Memo prints as an
        /// empty field through the ?. operator.
        /// </summary>
        private static void Print(string what, IBillRet bill)
        {
            // Dates print as yyyy-MM-dd and money with two decimals, so 42.5 shows as 42.50.
            Console.WriteLine($"  {what} bill {bill.TxnID.GetValue()} {bill.RefNumber.GetValue()} {bill.TxnDate.GetValue():yyyy-MM-dd} vendor {bill.VendorRef.FullName.GetValue()} amount due {bill.AmountDue.GetValue():0.00}");
            for (int i = 0; i < bill.ExpenseLineRetList.Count; i++)
            {
                var line = bill.ExpenseLineRetList.GetAt(i);
                Console.WriteLine($"    expense {line.AccountRef.FullName.GetValue()} {line.Amount.GetValue():0.00} {line.Memo?.GetValue()}");
            }
        }
    }
}
