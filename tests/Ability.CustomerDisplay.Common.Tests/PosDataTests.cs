/*
 * Reads rewards, store preferences and receipt details through PosData from tables that the tests
 * fill with direct inserts. The constructor upserts one preferences row so every test starts from
 * the same XML, and tests that add their own rows key them by a fresh SID from NewSid.
 */
using System;
using System.Threading.Tasks;
using Ability.CustomerDisplay.Models;
using Xunit;

namespace Ability.CustomerDisplay.Common.Tests
{
    /// <summary>
    /// Reads rows put into the stand-in QBPOS database (PostgreSQL) through the SQL Anywhere
    /// stand-in.
    /// </summary>
    public class PosDataTests
    {
        /// <summary>
        /// StoreNum picks the QBStore numbered 2 as the current store. The message is
        /// comma-separated text in which quotes guard embedded commas and a doubled quote stands
        /// for one quote.
        /// </summary>
        private const string Preferences = "<Preferences><RewardMngr TrackingON=\"True\" PurchaseThreshold=\"100.00\" Amount=\"5.50\" />" +
            "<QBStores StoreNum=\"2\"><QBStore Number=\"1\" Name=\"First\" /><QBStore Number=\"2\" Name=\"Second Store\" Code=\"S2\" Street=\"1 Main St\" City=\"Springfield, IL 62701\" Misc1=\"m1\" /></QBStores>" +
            "<ReceiptCustMsg>Thank you!,\"Returns within 30 days, with receipt\",\"Say \"\"hi\"\"\"</ReceiptCustMsg></Preferences>";

        public PosDataTests()
        {
            // The upsert puts preference 1 back to this XML even after the empty-message test has
            // overwritten it.
            TestDb.Execute("INSERT INTO QBPOS.Preferences (PreferenceNO, PreferenceValue) VALUES (1, :p0) ON CONFLICT (PreferenceNO) DO UPDATE SET PreferenceValue = :p0", Preferences);
        }

        [Fact]
        public void ReadsCustomerRewardsCountingOnlyMaturedUnexpiredRewards()
        {
            var sid = TestDb.NewSid();
            TestDb.Execute("INSERT INTO QBPOS.Customer (SID, TrackRewards, EarnBalance, RewardSales, RewardEarned, RewardUsed, RewardMargin, EarnStart) VALUES (:p0, 1, 35, 235, 10, 4.5, 2, '2024-01-02')", sid);
            // Only two of the five rewards count: 5 (matured yesterday, expires in 30 days) and
            // 2.5 (no mature date, expires today). 7 is not yet mature, 9 expired yesterday and 11
            // has reason 1, so the totals are 7.5 over 2 rewards.
            TestDb.Execute("INSERT INTO QBPOS.CustomerReward (CustSID, Amount, MatureDate, ExpireDate, Reason) VALUES " +
                "(:p0, 5, CURRENT_DATE - 1, CURRENT_DATE + 30, 0), (:p0, 2.5, NULL, CURRENT_DATE, 0), " +
                "(:p0, 7, CURRENT_DATE + 1, CURRENT_DATE + 30, 0), (:p0, 9, NULL, CURRENT_DATE - 1, 0), (:p0, 11, NULL, CURRENT_DATE + 30, 1)", sid);

            using (var posData = TestDb.OpenPosData())
            {
                var info = posData.GetCustomerRewardsInfo(sid);

                Assert.Equal(1, info.TrackRewards);
                Assert.Equal(35m, info.EarnBalance);
                Assert.Equal(4.5m, info.RewardUsed);
                Assert.Equal(new DateTime(2024, 1, 2), info.EarnStart);
                Assert.Equal(7.5m, info.RewardAvailable);
                Assert.Equal(2, info.RewardAvailableCount);
                // A SID with no customer row yields null rather than an empty info object.
                Assert.Null(posData.GetCustomerRewardsInfo(sid + 1));
            }
        }

        [Fact]
        public void ReadsRewardsConfigFromPreferencesXml()
        {
            using (var posData = TestDb.OpenPosData())
            {
                var config = posData.GetRewardsConfig();

                // The TrackingON, PurchaseThreshold and Amount attributes become the three config
                // values, with "100.00" and "5.50" read as decimals.
                Assert.True(config.TrackingOn);
                Assert.Equal(100m, config.RewardThreshold);
                Assert.Equal(5.5m, config.RewardAmount);
            }
        }

        [Fact]
        public async Task FillsReceiptNumberBalanceAndCardDetails()
        {
            var sid = TestDb.NewSid();
            TestDb.Execute("INSERT INTO QBPOS.Receipt (SID, ReceiptNum) VALUES (:p0, 4711)", sid);
            TestDb.Execute("INSERT INTO QBPOS.ReceiptCustomer (SID, AccountBalance) VALUES (:p0, 12.34)", sid);
            // From the first record's long batch id the test expects MERCH, the text after its
            // first 26 characters, as the merchant account. The five-character SHORT id yields
            // none, and the second record carries no EMV data.
            TestDb.Execute("INSERT INTO QBPOS.EftRecord (EftSID, ReceiptSID, EftRef, EftAuth, EftEMVAID, EftEMVAppName, ReconBatchID) VALUES " +
                "(:p0, :p0, 'R1', 'A1', 'A0000000031010', 'VISA CREDIT', :p1), (:p0 + 1, :p0, 'R2', 'A2', NULL, NULL, 'SHORT')", sid, "01234567890123456789012345MERCH67890");
            // Tenders are matched to EFT rows by reference and auth code; the cash tender has
            // neither and stays unmatched.
            var receipt = new Receipt { ListId = sid, BillTo = new ReceiptAddress { SID = 99 } };
            receipt.Tenders.Add(new ReceiptTender { EftRef = "R1", EftAuth = "A1" });
            receipt.Tenders.Add(new ReceiptTender { EftRef = "R2", EftAuth = "A2" });
            receipt.Tenders.Add(new ReceiptTender { TenderType = ReceiptTenderType.Cash });

            using (var posData = TestDb.OpenPosData())
            {
                await posData.PopulateReceiptDetails(receipt);
            }

            // ReceiptNumber and AccountBalance come from the Receipt and ReceiptCustomer rows
            // keyed by the receipt's ListId.
            Assert.Equal(4711, receipt.ReceiptNumber);
            Assert.Equal(12.34m, receipt.BillTo.AccountBalance);
            Assert.Equal(sid, receipt.Tenders[0].EftSid);
            Assert.Equal("A0000000031010", receipt.Tenders[0].EftEmvAid);
            Assert.Equal("VISA CREDIT", receipt.Tenders[0].EftEmvAppName);
            Assert.Equal("MERCH", receipt.Tenders[0].MerchantAccount);
            Assert.Equal(sid + 1, receipt.Tenders[1].EftSid);
            Assert.Null(receipt.Tenders[1].EftEmvAid);
            Assert.Null(receipt.Tenders[1].MerchantAccount);
            Assert.Null(receipt.Tenders[2].EftSid);
        }

        [Fact]
        public async Task ReceiptHeaderTakesCurrentStoreAndSplitsCustomerMessage()
        {
            var header = new ReceiptHeader();

            using (var posData = TestDb.OpenPosData())
            {
                Assert.True(await posData.PopulateReceiptHeader(header));
            }

            Assert.Equal("Second Store", header.CompanyName);
            Assert.Equal(2, header.StoreNumber);
            Assert.Equal("Springfield, IL 62701", header.CityStateZip);
            // The three fields are joined with CRLF, the outer quotes are dropped and the doubled
            // quote becomes one.
            Assert.Equal("Thank you!\r\nReturns within 30 days, with receipt\r\nSay \"hi\"", header.CustomerMessage);
        }

        [Fact]
        public async Task ReceiptHeaderIsReadWhenTheCustomerMessageIsEmpty()
        {
            // Here there is only one store and an empty message element, so the header still loads
            // and the message becomes an empty string.
            TestDb.Execute("UPDATE QBPOS.Preferences SET PreferenceValue = :p0 WHERE PreferenceNO = 1",
                "<Preferences><QBStores StoreNum=\"1\"><QBStore Number=\"1\" Name=\"First\" /></QBStores><ReceiptCustMsg /></Preferences>");
            var header = new ReceiptHeader();

            using (var posData = TestDb.OpenPosData())
            {
                Assert.True(await posData.PopulateReceiptHeader(header));
            }

            Assert.Equal("First", header.CompanyName);
            Assert.Equal("", header.CustomerMessage);
        }

        [Fact]
        public void RefusesToReadWhenNotReady()
        {
            using (var posData = new PosData(19))
            {
                // Clearing Ready makes reads throw InvalidOperationException instead of querying.
                posData.Ready = false;
                Assert.Throws<InvalidOperationException>(() => posData.GetRewardsConfig());
            }
        }
    }
}
