/*
 * Checks how raw XML response fragments are parsed into typed responses: each test hands a single
 * response element to Parse, casts the result to the expected query-response interface and asserts
 * on the values read from it.
 */
using System.Linq;
using Ability.QbfcNet.QbfcNet13;
using Ability.QbfcNet.QbfcNet13.Reports;
using Zenlenix.QbfcNet.QbfcNet13.Reports;
using Xunit;

public class ChoiceAndReportTests
{
    /// <summary>
    /// Wraps the fragment in the message-set envelope and parses it through a session manager aimed
    /// at loopback (no request is sent here), then returns the first entry of the response list.
    /// </summary>
    private static IResponse Parse(string rs) =>
        new QbWebApiSessionManager("http://127.0.0.1/", "u", "p").ToMsgSetResponse("<QBXML><QBXMLMsgsRs>" + rs + "</QBXMLMsgsRs></QBXML>", "US", 13, 0).ResponseList.GetAt(0);

    [Fact]
    public void VehicleMileage_StandardMileageRateIsAPriceLikeTheBillableRate()
    {
        var rs = (IVehicleMileageQueryRs)Parse(@"<VehicleMileageQueryRs requestID=""0"" statusCode=""0"" statusSeverity=""Info"" statusMessage=""Status OK"">
  <VehicleMileageRet><TxnID>5-1</TxnID><VehicleRef><FullName>Van</FullName></VehicleRef><TotalMiles>100</TotalMiles>
  <StandardMileageRate>0.655</StandardMileageRate><StandardMileageTotalAmount>65.50</StandardMileageTotalAmount><BillableRate>0.70</BillableRate></VehicleMileageRet>
</VehicleMileageQueryRs>");

        var mileage = rs.VehicleMileageRetList.GetAt(0);

        // The standard rate must come back as the same price type as the billable rate, not as a
        // plain amount.
        Assert.IsAssignableFrom<IQBPriceType>(mileage.StandardMileageRate);
        Assert.Equal("0.655", mileage.StandardMileageRate.ToString());
        // The text is kept as sent: the third decimal of 0.655 survives, and so does the trailing
        // zero of 0.70.
        Assert.Equal("0.70", mileage.BillableRate.ToString());
    }

    [Fact]
    public void ReportParse_KeepsADataRowWithOneCellAndSkipsARowOfColumnTitles()
    {
        // Data row 1 repeats the column titles and is expected to be dropped; row 2 carries only
        // the column 3 cell.
        var rs = (IGeneralDetailReportQueryRs)Parse(@"<GeneralDetailReportQueryRs requestID=""0"" statusCode=""0"" statusSeverity=""Info"" statusMessage=""Status OK""><ReportRet>
  <ReportTitle>Transaction Detail</ReportTitle><NumRows>2</NumRows><NumColumns>3</NumColumns><NumColTitleRows>1</NumColTitleRows>
  <ColDesc colID=""1"" dataType=""STRTYPE""><ColTitle titleRow=""1"" value=""Account"" /><ColType>Account</ColType></ColDesc>
  <ColDesc colID=""2"" dataType=""DATETYPE""><ColTitle titleRow=""1"" value=""Date"" /><ColType>Date</ColType></ColDesc>
  <ColDesc colID=""3"" dataType=""AMTTYPE""><ColTitle titleRow=""1"" value=""Amount"" /><ColType>Amount</ColType></ColDesc>
  <ReportData>
    <DataRow rowNumber=""1""><ColData colID=""1"" value=""Account"" /><ColData colID=""2"" value=""Date"" /><ColData colID=""3"" value=""Amount"" /></DataRow>
    <DataRow rowNumber=""2""><ColData colID=""3"" value=""7.25"" /></DataRow>
  </ReportData></ReportRet></GeneralDetailReportQueryRs>");

        var report = rs.ReportRet.Parse<QbfcDetailReportDataRow>();

        // Single() on the rows proves the title row was skipped; Single() on Data proves the row
        // with one cell was kept.
        Assert.Equal(7.25m, report.ReportData.Single().Data.Single().Amount);
    }
}
