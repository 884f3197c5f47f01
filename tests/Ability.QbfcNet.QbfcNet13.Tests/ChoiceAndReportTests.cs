using Ability.QbfcNet.QbfcNet13;
using Xunit;

public class ChoiceAndReportTests
{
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

        Assert.IsAssignableFrom<IQBPriceType>(mileage.StandardMileageRate);
        Assert.Equal("0.655", mileage.StandardMileageRate.ToString());
        Assert.Equal("0.70", mileage.BillableRate.ToString());
    }
}
