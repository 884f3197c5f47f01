/*
 * Reads customer rewards, rewards settings, receipt details and store header data from the POS SQL
 * Anywhere database for the customer display. A constructor picks the database version, from the
 * entry assembly or a given number, builds a connection factory and calls Init. Init confirms or
 * creates a fixed read-only login and sets Ready. Each query method checks Ready, opens a fresh
 * connection with that login, runs parameterized SQL and maps rows, or the XML stored in
 * preference row 1, into model objects. Failures while building the factory or running Init are
 * logged and kept in Error rather than thrown, and Dispose releases the factory.
 */
using Ability.CustomerDisplay.Models;
using Ability.QbposDbConnection;
using iAnywhere.Data.SQLAnywhere;
using System;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Ability.CustomerDisplay.Common
{
    public sealed class PosData : IDisposable
    {
        /// <summary>
        /// Stays null when ConnFactory construction throws; Init then returns false, Ready stays
        /// false, and Dispose skips it.
        /// </summary>
        private readonly ConnFactory _factory;
        private const string DbUsername = "abc_customerdisplay";
        private const string DbPassword = "<db-password>";

        /// <summary>
        /// Set only by Init: true once the fixed login connects or is created; every query method
        /// checks it before touching _factory.
        /// </summary>
        public bool Ready { get; set; }

        /// <summary>
        /// Holds the last failure message from construction or Init; a later successful step does
        /// not clear it, so it can hold text while Ready is true.
        /// </summary>
        public string Error { get; set; }

        public PosData()
        {
            // Runs outside the try, so a version that cannot be determined throws out of the
            // constructor instead of being recorded in Error.
            var posVersion = GetPosVersion();
            try
            {
                _factory = new ConnFactory(posVersion);
                Init();
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                CdsLogger.Exception(ex);
            }
        }



        /// <summary>
        /// Uses the caller's version number directly, skipping the entry-assembly lookup; failures
        /// are logged and stored in Error as in the parameterless constructor.
        /// </summary>
        public PosData(int version)
        {            
            try
            {
                _factory = new ConnFactory(version);
                Init();
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                CdsLogger.Exception(ex);
            }
        }

        /// <summary>
        /// Returns true as soon as one of two steps succeeds: connecting with the fixed login, or
        /// else asking the factory to create the read-only user using sysadminPassword. Only
        /// SAException is caught at each step, so other exceptions leave Init; when Init runs from
        /// a constructor they land in Error. The constructors pass no argument, so a caller can
        /// retry later with a different sysadmin password.
        /// </summary>
        public bool Init(string sysadminPassword = "")
        {
            if (_factory == null)
            {
                return false;
            }

            //Try the current user credentials
            try
            {
                // The connection is opened only to prove the credentials work and is closed at
                // once.
                _factory.GetUserConnection(DbUsername, DbPassword).Close();
                Ready = true;
                return true;
            }
            catch (SAException ex)
            {
                Error = ex.Message;
                CdsLogger.Exception(ex);
            }

            //Try to do create/check the user, using default sysadmin password
            try
            {
                _factory.CreateReadOnlyUser(sysadminPassword, DbUsername, DbPassword);
                Ready = true;
                return true;
            }
            catch (SAException ex)
            {
                Error = ex.Message;
                CdsLogger.Exception(ex);
            }

            Ready = false;
            return false;
        }

        /// <summary>
        /// Maps the entry assembly's major version to the number passed to ConnFactory: majors up
        /// to 23 drop 11 and majors from 24 drop 6, so 22 gives 11 and 25 gives 19. Any failure,
        /// such as having no entry assembly, is rethrown as a plain Exception with a fixed message.
        /// </summary>
        public static int GetPosVersion()
        {
            try
            {
                var major = Assembly.GetEntryAssembly().GetName().Version.Major;
                if (major <= 23)
                {
                    major -= 11;
                }
                else if (major >= 24)
                {
                    major -= 6;
                }
                return major;
            }
            catch
            {
                throw new Exception("Couldn't determine current POS version");
            }
        }  
        /// <summary>
        /// Returns null when no customer row has this SID; otherwise it fills the customer's reward
        /// fields, then adds the currently redeemable total from a second query on the same
        /// connection.
        /// </summary>
        public RewardsInfo GetCustomerRewardsInfo(long SID)
        {
            if (!Ready)
            {
                throw new InvalidOperationException("POS Data Connection Not Configured");
            }

            RewardsInfo rewardsInfo;
            using (var dbConn = _factory.GetUserConnection(DbUsername, DbPassword))
            {
                using (var cmd = new SACommand("SELECT * FROM QBPOS.Customer WHERE SID = :sid", dbConn))
                {
                    cmd.Parameters.AddWithValue("sid", SID);
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            return null;
                        }

                        rewardsInfo = new RewardsInfo();
                        rewardsInfo.TrackRewards = int.Parse(reader["TrackRewards"].ToString());
                        rewardsInfo.EarnBalance = (decimal)reader["EarnBalance"];
                        rewardsInfo.RewardSales = (decimal)reader["RewardSales"];
                        rewardsInfo.RewardEarned = (decimal)reader["RewardEarned"];
                        rewardsInfo.RewardUsed = (decimal)reader["RewardUsed"];
                        // The as cast yields null when the column is DBNull or not a DateTime, so
                        // a missing start date does not throw.
                        rewardsInfo.EarnStart = reader["EarnStart"] as DateTime?;
                        rewardsInfo.RewardMargin = (decimal)reader["RewardMargin"];
                    }
                }

                // Counts only Reason 0 rewards that have matured (or have no mature date) and have
                // not expired as of today. SUM over no rows is NULL, so that case gives 0 with
                // count 0. Two qualifying rows of 5 and 10 give RewardAvailable 15 and
                // RewardAvailableCount 2.
                using (var cmd = new SACommand("SELECT SUM(Amount),COUNT(*) FROM QBPOS.CustomerReward WHERE (MatureDate<=TODAY() OR MatureDate IS NULL) AND (ExpireDate >= TODAY()) AND Reason=0 AND CustSID = :sid", dbConn))
                {
                    cmd.Parameters.AddWithValue("sid", SID);
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            rewardsInfo.RewardAvailable = (reader.IsDBNull(0) ? 0 : reader.GetDecimal(0));
                            rewardsInfo.RewardAvailableCount = reader.GetInt32(1);
                        }
                    }
                }
            }

            return rewardsInfo;            
        }

        /// <summary>
        /// Parses the RewardMngr element of the XML stored in preference row 1 and returns null
        /// when that row is absent; a missing element or attribute, or a value that fails to parse,
        /// throws.
        /// </summary>
        public RewardsConfig GetRewardsConfig()
        {
            if (!Ready)
            {
                throw new InvalidOperationException("POS Data Connection Not Configured");
            }

            using (var dbConn = _factory.GetUserConnection(DbUsername, DbPassword))
            {
                using (var cmd = new SACommand("SELECT PreferenceValue FROM QBPOS.Preferences WHERE PreferenceNO = 1", dbConn))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            return null;
                        }

                        var data = reader.GetString(0);
                        // Releases the result set before parsing; the value is already held in
                        // data.
                        reader.Close();

                        var xml = XDocument.Parse(data);

                        var rewardManager = xml.XPathSelectElement("//Preferences/RewardMngr");
                        var trackingOn = rewardManager.Attribute("TrackingON").Value;
                        var purchaseThreshold = rewardManager.Attribute("PurchaseThreshold").Value;
                        var amount = rewardManager.Attribute("Amount").Value;

                        return new RewardsConfig
                        {
                            TrackingOn = bool.Parse(trackingOn),
                            RewardThreshold = decimal.Parse(purchaseThreshold),
                            RewardAmount = decimal.Parse(amount)                            
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Fills missing receipt details in place over one connection: the receipt number only when
        /// absent, the bill-to account balance when a bill-to customer exists, and EFT fields for
        /// each tender that has an EftAuth. Each reader is disposed before the next command runs on
        /// the same connection. When a query finds no row, the receipt's fields are left unchanged.
        /// </summary>
        public async Task PopulateReceiptDetails(Receipt receipt)
        {
            if (!Ready)
            {
                throw new InvalidOperationException("POS Data Connection Not Configured");
            }

            using (var dbConn = _factory.GetUserConnection(DbUsername, DbPassword))
            {
                //Get receipt number
                if (!receipt.ReceiptNumber.HasValue)
                {
                    using (var cmd = dbConn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT ReceiptNum FROM QBPOS.Receipt WHERE SID=:sid";
                        cmd.Parameters.AddWithValue("sid", receipt.ListId);                        
                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            if (await reader.ReadAsync())
                            {
                                receipt.ReceiptNumber = await reader.GetFieldValueAsync<int>(0);
                            }
                        }
                    }                      
                }

                //Get account balance
                if (receipt.BillTo?.SID > 0)
                {
                    // Reached only when BillTo is non-null with SID above 0; a null BillTo makes
                    // the lifted comparison false, so the query is skipped.
                    using (var cmd = dbConn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT AccountBalance FROM QBPOS.ReceiptCustomer WHERE SID=:sid";
                        cmd.Parameters.AddWithValue("sid", receipt.ListId);
                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            if (await reader.ReadAsync())
                            {
                                receipt.BillTo.AccountBalance = await reader.GetFieldValueAsync<decimal>(0);
                            }
                        }
                    }
                }

                //Get extra card info
                foreach (var tender in receipt.Tenders.Where(i => i.EftAuth != null))
                {
                    // Tenders without an EftAuth were filtered out by the loop; only the first
                    // matching EFT record is read for each tender.
                    using (var cmd = dbConn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT EftSID,EftEMVAID,EftEMVAppName,ReconBatchID FROM QBPOS.EftRecord WHERE ReceiptSID=:sid AND EftRef=:ref AND EftAuth=:auth";
                        cmd.Parameters.AddWithValue("sid", receipt.ListId);
                        cmd.Parameters.AddWithValue("ref", tender.EftRef);
                        cmd.Parameters.AddWithValue("auth", tender.EftAuth);

                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            if (await reader.ReadAsync())
                            {
                                tender.EftSid = await reader.GetFieldValueAsync<long>(0);
                                // Each of the three optional columns is checked for NULL, and the
                                // tender keeps its current value when the column is empty.
                                if (!await reader.IsDBNullAsync(1))
                                {
                                    tender.EftEmvAid = await reader.GetFieldValueAsync<string>(1);
                                }
                                if (!await reader.IsDBNullAsync(2))
                                {
                                    tender.EftEmvAppName = await reader.GetFieldValueAsync<string>(2);
                                }
                                if (!await reader.IsDBNullAsync(3))
                                {
                                    var batch = await reader.GetFieldValueAsync<string>(3);
                                    // Takes the five characters at indexes 26 to 30. The length
                                    // check keeps Substring in range, so a shorter batch ID leaves
                                    // MerchantAccount unchanged.
                                    if(batch != null && batch.Length >= 32)
                                    {
                                        tender.MerchantAccount = batch.Substring(26, 5);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Fills the store name, code, number, address lines and customer message from the
        /// preferences XML for the current store. Returns false instead of throwing on any failure,
        /// including when Ready is false, because the catch logs and swallows every exception.
        /// </summary>
        public async Task<bool> PopulateReceiptHeader(ReceiptHeader header)
        {
            try
            {
                if (!Ready)
                {
                    throw new InvalidOperationException("POS Data Connection Not Configured");
                }

                using (var dbConn = _factory.GetUserConnection(DbUsername, DbPassword))
                using (var cmd = dbConn.CreateCommand())
                {
                    cmd.CommandText = "SELECT PreferenceValue FROM QBPOS.Preferences WHERE PreferenceNO=1";
                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        if (!await reader.ReadAsync())
                        {
                            return false;
                        }

                        var doc = new XmlDocument();
                        var preferences = await reader.GetFieldValueAsync<string>(0);
                        doc.LoadXml(preferences);
                        // StoreNum on QBStores names the current store; the matching QBStore child
                        // supplies the header fields, and any attribute absent from it becomes
                        // null.
                        var stores = doc.SelectSingleNode("//QBStores");
                        var storeNumber = stores.Attributes["StoreNum"].Value;
                        var store = stores.SelectSingleNode("QBStore[@Number='" + storeNumber + "']");
                        header.CompanyName = store.Attributes["Name"]?.Value;
                        header.StoreCode = store.Attributes["Code"]?.Value;
                        // StoreNum must be an integer; otherwise the parse throws and the method
                        // returns false, with the header fields above already set.
                        header.StoreNumber = int.Parse(storeNumber);
                        header.Street = store.Attributes["Street"]?.Value;
                        header.CityStateZip = store.Attributes["City"]?.Value;
                        header.Misc1 = store.Attributes["Misc1"]?.Value;
                        header.Misc2 = store.Attributes["Misc2"]?.Value;
                        header.Misc3 = store.Attributes["Misc3"]?.Value;
                        // ReceiptCustMsg holds one CSV record with no header row; its fields
                        // become lines joined by CRLF, and a missing node is read as empty text.
                        // For example, Thanks,"Come again, soon" yields two lines: Thanks and Come
                        // again, soon.
                        var custmsg = Csv.CsvReader.ReadFromText(doc.SelectSingleNode("//ReceiptCustMsg")?.InnerText ?? string.Empty, new Csv.CsvOptions
                        {
                            HeaderMode = Csv.HeaderMode.HeaderAbsent
                        }).FirstOrDefault()?.Values ?? new string[0];
                        header.CustomerMessage = string.Join("\r\n", custmsg);
                        return true;
                    }
                }
            }
            catch(Exception ex)
            {
                CdsLogger.Exception(ex);
                return false;
            }
        }

        /// <summary>
        /// Disposes the connection factory when one was created; a failed constructor leaves it
        /// null.
        /// </summary>
        public void Dispose()
        {
            _factory?.Dispose();
        }
    }
}
