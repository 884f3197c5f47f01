/*
 * Runs the document-library connector against two in-process servers: one answers Graph calls from
 * the Site description, the other issues sign-in codes and tokens. Their addresses reach the
 * connector through environment variables. StoreTokens writes the token store the connector reads
 * from its oauthPath, so filing tests start signed in with a chosen expiry. FileInvoice writes a
 * config with two folder rules and one document rule and runs one filing job. The tests check
 * browsing, chunked uploads, field values, overwrite modes, token refresh and connect errors
 * through what the Graph server recorded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using DrareNo.Api;
using DrareNo.Base;
using OAuthSignIn;
using Xunit;
using Graph = GraphServer.GraphServer;

namespace DrareNo.SharePoint365.Tests
{
    /// <summary>
    /// The connector against the Graph and sign-in stand-ins; the connector takes their addresses
    /// from DRARENO_GRAPH_URL / DRARENO_LOGIN_URL, so the tests of this class run one at a time.
    /// </summary>
    public class SharePoint365Tests : IDisposable
    {
        /// <summary>
        /// One site with two lists: a generic list, and a document library with drive drive1 and
        /// two content types. Single quotes are swapped for double quotes before the Graph server
        /// gets the text. FileSize is read-only, and the browsing test expects it left out of the
        /// index fields.
        /// </summary>
        private const string Site = @"{'sites':[{'id':'site1','server':'contoso.sharepoint.com:/sites/team','lists':[
  {'id':'tasks','displayName':'Tasks','list':{'template':'genericList'}},
  {'id':'lib1','displayName':'Documents','list':{'template':'documentLibrary'},'drive':{'id':'drive1'},'contentTypes':[
    {'id':'0x012000BB','name':'Folder','columns':[]},
    {'id':'0x010100AA','name':'Invoice','columns':[
      {'id':'col-title','name':'Title','type':'text','text':{}},
      {'id':'col-amount','name':'Amount','type':'currency'},
      {'id':'col-status','name':'Status','type':'choice','choice':{'choices':['Open','Paid']}},
      {'id':'col-due','name':'Due','type':'dateTime','dateTime':{'format':'dateTime'}},
      {'id':'col-size','name':'FileSize','type':'number','readOnly':true}]}]}]}]}";

        private readonly string _dir = Path.Combine(Path.GetTempPath(), "sp365-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so both servers are listening by the
        /// time their addresses go into the environment.
        /// </summary>
        private readonly Graph _graph = new Graph(FreePort(), Site.Replace('\'', '"'));
        private readonly SignInServer _signIn = new SignInServer(FreePort());

        public SharePoint365Tests()
        {
            Directory.CreateDirectory(_dir);
            // Process-wide variables, overwritten by every test of this class with the addresses
            // of its own servers.
            Environment.SetEnvironmentVariable("DRARENO_GRAPH_URL", _graph.Url);
            Environment.SetEnvironmentVariable("DRARENO_LOGIN_URL", _signIn.Url);
        }

        public void Dispose()
        {
            _graph.Dispose();
            _signIn.Dispose();
            Directory.Delete(_dir, true);
        }

        private static int FreePort()
        {
            // Binding port 0 lets the OS pick an unused loopback port, released at once for a
            // server or callback to take.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private string Write(string name, string text)
        {
            File.WriteAllText(Path.Combine(_dir, name), text);
            return Path.Combine(_dir, name);
        }

        /// <summary>
        /// Stores tokens for ann@contoso as a sign-in would; without a refresh token given, signs in
        /// at the sign-in stand-in (its authorize page answers a code, its token endpoint tokens).
        /// </summary>
        private string StoreTokens(long expiresAt, string refreshToken = null)
        {
            string access = "token0";
            if (refreshToken == null)
            {
                var authorize = (HttpWebRequest)WebRequest.Create(_signIn.Url + "authorize?redirect_uri=http%3A%2F%2F127.0.0.1%2Fcb");
                // The redirect must not be followed, because the code is read from the Location
                // header of the redirect itself.
                authorize.AllowAutoRedirect = false;
                using (WebResponse response = authorize.GetResponse())
                {
                    string code = Regex.Match(response.Headers["Location"], "code=([^&]+)").Groups[1].Value;
                    var tokens = new WebClient().UploadString(_signIn.Url + "token", "code=" + code).FromJson<Dictionary<string, string>>();
                    access = tokens["access_token"];
                    refreshToken = tokens["refresh_token"];
                }
            }
            string stored = JsonHelper.ToJson(new Dictionary<string, object> { ["token"] = access, ["refreshToken"] = refreshToken, ["expiresAt"] = expiresAt });
            // Keyed by user@tenant from the connection, with the token set nested as a JSON string
            // under "tokens".
            Write("OAuthBrokerDelegate.tokens.json", JsonHelper.ToJson(new Dictionary<string, object> { ["ann@contoso"] = new Dictionary<string, string> { ["tokens"] = stored } }));
            return access;
        }

        /// <summary>
        /// Files the files as an Invoice through the host API: folders Invoices/{Year}, documents
        /// named INV-{Number}{extension} with their metadata. Null when filed, else the last error.
        /// </summary>
        private ErrorMessage FileInvoice(string overwrite, string status, string database = "lib1", params string[] files)
        {
            // The first rule creates or takes Invoices at the library root, and the second a
            // folder inside it named by the year. The third names each document INV- plus the
            // number plus the file's extension, so one object with a .pdf and a .tif gives two
            // documents. Field labels are column ids.
            string config = Write("config.xml", $@"<config target=""SharePoint365"">
  <connection server=""contoso.sharepoint.com:/sites/team"" database=""{database}"" tenant=""contoso"" user=""ann"">
    <ruleset type=""Invoice"">
      <rule type=""0x012000BB"" path=""/"" name='""Invoices""' />
      <rule type=""0x012000BB"" name=""Invoice.Year"" />
      <rule type=""0x010100AA"" name='""INV-"" + Invoice.Number + extension' overwrite=""{overwrite}"">
        <field label=""col-title"" value='""Invoice "" + Invoice.Number' />
        <field label=""col-amount"" value=""Invoice.Amount"" />
        <field label=""col-status"" value=""Invoice.Status"" />
        <field label=""col-due"" value=""Invoice.Due"" />
      </rule>
    </ruleset>
  </connection>
</config>");
            var output = new Output();
            output.SetParameter("baseDirectory", AppDomain.CurrentDomain.BaseDirectory);
            Assert.True(output.Load("SharePoint365"));
            output.SetParameter("oauthPath", _dir);
            Assert.True(output.Initialize(config, null, ""));
            // Amount carries a thousands separator and Due a space between date and time. The
            // filing test expects 1234.5 and an ISO value ending in Z.
            foreach (var field in new Dictionary<string, string> { ["Invoice.Number"] = "7", ["Invoice.Year"] = "2024", ["Invoice.Amount"] = "1,234.50", ["Invoice.Status"] = status, ["Invoice.Due"] = "2020-03-05 15:30:00" })
                output.SetField(field.Key, field.Value);
            // With no files given, a.pdf is written with content "v-" plus the status, so the
            // overwrite test can tell which filing's content won.
            bool done = output.AddObject("Invoice", "doc1", files.Length > 0 ? files : new[] { Write("a.pdf", "v-" + status) });
            output.Finalize();
            // Null means filed; otherwise the error is read after Finalize.
            return done ? null : output.GetLastError();
        }

        [Fact]
        public void BrowsingSignsInThroughTheBrowserAndAnswersFromGraph()
        {
            var config = new DrareNo.Api.Config();
            Assert.True(config.Load("SharePoint365"));
            config.SetParameter("oauthPath", _dir);
            config.SetParameter("oauthCallback", $"http://127.0.0.1:{FreePort()}/oauth/");
            config.SetParameter("oauthBrowser", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OAuthSignIn.exe"));
            config.SetParameter("server", "contoso.sharepoint.com:/sites/team");
            config.SetParameter("tenant", "contoso");
            config.SetParameter("user", "ann");

            // The first connect signs in and stores the tokens; the library is chosen afterwards.
            Assert.False(config.Connect());
            Assert.Contains("ann@contoso", File.ReadAllText(Path.Combine(_dir, "OAuthBrokerDelegate.tokens.json")));
            // Only the document library is offered as a database; the generic list is not.
            Assert.Equal(new[] { "lib1:Documents" }, config.GetDatabases().Select(d => d.Id + ":" + d.Name));
            config.SetParameter("database", "lib1");
            Assert.True(config.Connect());

            // The Folder and Invoice content types map to the models Folder and Document.
            Assert.Equal(new[] { "Folder:Folder", "Invoice:Document" }, config.GetObjectTypes("").Select(t => t.Name + ":" + t.Model));
            // Column types text, currency, choice and dateTime map to String, Money, List and
            // DateTime; the read-only FileSize is left out.
            Assert.Equal(new[] { "Title:String", "Amount:Money", "Status:List", "Due:DateTime" }, config.GetIndexFields("0x010100AA").Select(f => f.Name + ":" + f.Type));
            // A choice column's values are fetched by its column id.
            Assert.Equal(new[] { "Open", "Paid" }, config.GetList("col-status"));
            Assert.Equal(ErrorCode.NONE, config.GetLastError().Code);
        }

        [Fact]
        public void FilingJobCreatesTheFoldersUploadsTheFilesAndSetsTheirFields()
        {
            // Valid for another hour, so no refresh is expected and every Graph call carries
            // token0.
            StoreTokens(Tools.ToUnixTimeMillis(DateTime.Now.AddHours(1)), "refresh0");
            // Over 8 MiB: an upload session in fragments of 4 MiB.
            var scan = new byte[9000000];
            new Random(1).NextBytes(scan);
            File.WriteAllBytes(Path.Combine(_dir, "scan.tif"), scan);

            Assert.Null(FileInvoice("always", "Paid", "lib1", Write("a.pdf", "pdf"), Path.Combine(_dir, "scan.tif")));

            Assert.Equal("pdf", System.Text.Encoding.UTF8.GetString(_graph.Content("Invoices/2024/INV-7.pdf")));
            Assert.Equal(scan, _graph.Content("Invoices/2024/INV-7.tif"));
            // 9,000,000 bytes in 4,194,304-byte fragments give the ranges 0-4194303,
            // 4194304-8388607 and 8388608-8999999, the last holding 611,392 bytes.
            Assert.Equal(new[] { "bytes 0-4194303/9000000", "bytes 4194304-8388607/9000000", "bytes 8388608-8999999/9000000" },
                _graph.Requests.Where(r => r.StartsWith("PUT upload/")).Select(r => r.Substring(r.IndexOf(" bytes") + 1)));
            var item = _graph.ListItem("Invoices/2024/INV-7.pdf");
            Assert.Equal("0x010100AA", (string)item["contentType"]["id"]);
            // Title comes from its expression, Amount is stored as 1234.5, and Due keeps its clock
            // time with a Z suffix.
            Assert.Equal("Invoice 7|1234.5|Paid|2020-03-05T15:30:00Z", string.Join("|", new[] { "Title", "Amount", "Status", "Due" }.Select(f => (string)item["fields"][f])));
            // The year folder carries the Folder content type.
            Assert.Equal("0x012000BB", (string)_graph.ListItem("Invoices/2024")["contentType"]["id"]);
            Assert.All(_graph.Tokens, t => Assert.Equal("token0", t));
        }

        [Theory]
        [InlineData("always", null, "v-Paid", "Paid", null)]
        [InlineData("never", ErrorCode.E_ALREADYEXIST, "v-Paid", "Paid", null)]
        [InlineData("increment", null, "v-Open", "Open", null)]
        [InlineData("rename", null, "v-Paid", "Paid", "v-Open")]
        public void SecondFilingFollowsTheOverwriteMode(string overwrite, ErrorCode? error, string content, string status, string renamed)
        {
            StoreTokens(Tools.ToUnixTimeMillis(DateTime.Now.AddHours(1)), "refresh0");
            // The first filing, with status Paid, writes "v-Paid".
            Assert.Null(FileInvoice(overwrite, "Paid"));

            // The folders exist by now: they are taken again.
            Assert.Equal(error, FileInvoice(overwrite, "Open")?.Code);

            // Per the rows, never returns E_ALREADYEXIST. Always and never keep the first filing's
            // content and Paid status, and increment takes the second's "v-Open" and Open. Rename
            // keeps the first and files the second as "INV-7 1.pdf".
            Assert.Equal(content, System.Text.Encoding.UTF8.GetString(_graph.Content("Invoices/2024/INV-7.pdf")));
            Assert.Equal(status, (string)_graph.ListItem("Invoices/2024/INV-7.pdf")["fields"]["Status"]);
            // Null unless a renamed copy exists at that path.
            Assert.Equal(renamed, _graph.Content("Invoices/2024/INV-7 1.pdf") is byte[] b ? System.Text.Encoding.UTF8.GetString(b) : null);
            // Folders are taken again and never renamed, whatever the document's mode.
            Assert.Null(_graph.ListItem("Invoices 1"));
        }

        [Fact]
        public void ExpiredTokenIsRefreshedBeforeTheCalls()
        {
            // Signs in for real but stores the tokens with expiresAt 1, long past, so the
            // connector has to refresh before its Graph calls.
            string expired = StoreTokens(1);

            Assert.Null(FileInvoice("always", "Paid"));

            // No Graph call carried the expired token, and all calls carried one and the same new
            // token.
            Assert.DoesNotContain(expired, _graph.Tokens);
            Assert.Single(_graph.Tokens.Distinct());
        }

        [Theory]
        [InlineData("refused", "lib1", ErrorCode.TokenError)]
        [InlineData(null, "tasks", ErrorCode.E_INVALIDVALUE)]
        public void ConnectFailureIsReportedWithItsCode(string refreshToken, string database, ErrorCode code)
        {
            // Row "refused" stores an expired token whose refresh token "refused" ends in
            // TokenError. The null row stores a valid token but names "tasks", a generic list
            // rather than a document library, which gives E_INVALIDVALUE.
            StoreTokens(refreshToken != null ? 1 : Tools.ToUnixTimeMillis(DateTime.Now.AddHours(1)), refreshToken ?? "refresh0");

            Assert.Equal(code, FileInvoice("always", "Paid", database)?.Code);
            // In either case nothing is created in the library.
            Assert.Null(_graph.ListItem("Invoices"));
        }
    }
}
