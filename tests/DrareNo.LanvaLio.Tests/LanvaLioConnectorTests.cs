/*
 * Drives the document-server connector the way the host does, through Output for filing jobs and
 * Config for browsing, against an in-process DocumentServer that records every request, stored
 * resource, uploaded file and batch action. Each test gets its own server and a temporary folder
 * holding the generated config, the job log and the stored sign-in tokens, and Dispose removes
 * both. Start writes the config, loads and initializes the connector with the sign-in settings and
 * sets one field. The tests then send signals and objects and assert on what the server recorded.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DrareNo.Api;
using LanvaLioServer;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DrareNo.LanvaLio.Tests
{
    /// <summary>
    /// The connector as the host drives it, against the document-server stand-in; the sign-in page
    /// is opened by the OAuthSignIn stand-in browser.
    /// </summary>
    public class LanvaLioConnectorTests : IDisposable
    {
        /// <summary>
        /// A fresh server per test, so resource codes restart each time. The assertions rely on one
        /// counter shared by batches, units, documents and pages: standardimportbatch-1, unit-2 and
        /// document-3 in a first batch, then page-4, page-5, document-6 and page-7 in the tif test.
        /// </summary>
        private readonly DocumentServer _server = new DocumentServer();
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "lanvalio-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Resource path under which the server keeps import batches of the database named DB in
        /// the config. Every batch, unit, document and action path asserted below starts with it.
        /// </summary>
        private const string Batches = "database/code(DB)/standardimportbatch";

        public LanvaLioConnectorTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Binding port 0 lets the OS pick an unused loopback port. The listener is stopped at once
        /// so that the sign-in callback can take that port.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Takes the setter as a delegate so that Output and Config receive the same three sign-in
        /// settings: the sign-in browser program beside the tests, a callback on a free loopback
        /// port, and the temporary folder where tokens are kept.
        /// </summary>
        private void SignInParameters(Func<string, string, bool> setParameter)
        {
            setParameter("oauthBrowser", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OAuthSignIn.exe"));
            setParameter("oauthCallback", $"http://127.0.0.1:{FreePort()}/oauth2/");
            setParameter("oauthPath", _dir);
        }

        private Output Start(string formatOption)
        {
            // The format option is pasted into the LanvaLio element as raw attribute text, so an
            // empty string leaves formatId out. Per the first test, rule type ":sib:IC1" yields
            // import channel IC1, and the label "Invoice number" becomes the batch variable
            // Invoice_number. In the value ref#"R-" + Invoice.Number, the part before '#' names
            // the document variable ref, and the rest evaluates to R-4711.
            string config = Path.Combine(_dir, "lanvalio.xml");
            File.WriteAllText(config, $@"<config target=""LanvaLio"">
  <LanvaLio {formatOption} />
  <connection server=""{_server.Url.ToString().TrimEnd('/')}"" database=""DB"" username=""ann"" language=""FR"">
    <ruleset>
      <rule type="":sib:IC1"">
        <field label=""Invoice number"" value=""Invoice.Number"" />
        <field label=""x"" value=""ref#&quot;R-&quot; + Invoice.Number"" />
      </rule>
    </ruleset>
  </connection>
</config>");
            var output = new Output();
            output.SetParameter("baseDirectory", AppDomain.CurrentDomain.BaseDirectory);
            Assert.True(output.Load("LanvaLio"), output.GetLastError().Message);
            SignInParameters(output.SetParameter);
            // The log path given here is the file the failed-upload test searches for the external
            // error text.
            Assert.True(output.Initialize(config, Path.Combine(_dir, "log.txt"), ""), output.GetLastError().Message);
            // Set after Initialize; 4711 feeds both the batch variable and the document's R-4711.
            output.SetField("Invoice.Number", "4711");
            return output;
        }

        private string MakeFile(string name, int size)
        {
            string path = Path.Combine(_dir, name);
            // Each byte is i*7 truncated to 8 bits (i = 37 gives 259, stored as 3). Content
            // therefore varies along the file, so a chunk stored at the wrong offset breaks the
            // byte-for-byte comparison.
            System.IO.File.WriteAllBytes(path, Enumerable.Range(0, size).Select(i => (byte)(i * 7)).ToArray());
            return path;
        }

        [Fact]
        public void FilingJobCreatesBatchUnitDocumentUploadsInChunksAndCommits()
        {
            // One million bytes, large enough that the server receives the file in exactly two
            // PATCH requests whose concatenation must equal the source.
            string pdf = MakeFile("scan1.pdf", 1000000);
            Output output = Start("formatId=\"pdf\"");

            Assert.True(output.AddSignal("StartBatch", "batch1"));
            Assert.True(output.AddSignal("StartDocument", "doc1"));
            Assert.True(output.AddObject("Invoice", "scan1", new[] { pdf }));
            Assert.True(output.AddSignal("EndDocument", "doc1"));
            Assert.True(output.AddSignal("EndBatch", "batch1"));
            // Finalize ends the job; the sign-out it sends must be the last request the server
            // saw.
            output.Finalize();

            JObject batch = _server.Get(Batches + "/code(standardimportbatch-1)");
            Assert.Equal("IC1", (string)batch["importChannel"]);
            Assert.Equal("4711", (string)batch["variables"]["Invoice_number"]);
            JObject document = _server.Get(Batches + "/code(standardimportbatch-1)/unit/code(unit-2)/document/code(document-3)");
            Assert.Equal("scan1.pdf", (string)document["originalFilename"]);
            Assert.Equal("R-4711", (string)document["variables"]["ref"]);
            Assert.Equal("4711", (string)document["variables"]["Invoice_Number"]);
            Assert.Equal("scan1.pdf", (string)document["variables"]["file"]);
            string file = Batches + "/code(standardimportbatch-1)/unit/code(unit-2)/document/code(document-3)/file";
            Assert.Equal(System.IO.File.ReadAllBytes(pdf), _server.Files[file].ToArray());
            // Exactly two PATCH requests reach the document's file resource for this file.
            Assert.Equal(2, _server.Requests.Count(r => r == "PATCH " + file));
            // EndBatch commits the batch, and commit is the only action recorded.
            Assert.Equal(new[] { Batches + "/code(standardimportbatch-1)/commit" }, _server.Actions);
            Assert.Contains("POST signin/authorization", _server.Requests);
            Assert.Equal("POST signout", _server.Requests.Last());
        }
        [Fact]
        public void FailedUploadRollsBackDropsTheBatchsObjectsAndTheNextBatchStartsAgain()
        {
            string pdf = MakeFile("scan1.pdf", 10);
            Output output = Start("formatId=\"pdf\"");
            // From here on, the server answers requests whose path contains "/file" with an error
            // tagged USER, so the upload of the document's content fails.
            _server.Fail("/file", "USER");

            Assert.True(output.AddSignal("StartBatch", "batch1"));
            Assert.True(output.AddSignal("StartDocument", "doc1"));
            Assert.False(output.AddObject("Invoice", "scan1", new[] { pdf }));
            var error = output.GetLastError();
            // The host sees only ERRPARSE_CONFIG_INVALID with "Failed to create document", while
            // the log keeps the external error naming the batch and unit codes, and the batch is
            // rolled back at once.
            Assert.Equal(ErrorCode.ERRPARSE_CONFIG_INVALID, error.Code);
            Assert.Equal("Failed to create document", error.Message);
            Assert.Contains("External error: Upload document failed on batch standardimportbatch-1, unit unit-2", System.IO.File.ReadAllText(Path.Combine(_dir, "log.txt")));
            Assert.Equal(new[] { Batches + "/code(standardimportbatch-1)/rollback" }, _server.Actions);

            // The rolled-back batch takes no more objects and is not committed; the next one starts.
            Assert.True(output.AddObject("Invoice", "scan2", new[] { pdf }));
            Assert.True(output.AddSignal("EndBatch", "batch1"));
            Assert.True(output.AddSignal("StartBatch", "batch2"), output.GetLastError().Message);
            // Only the first object's document POST reached the server; the second AddObject
            // returned true without creating one.
            Assert.Equal(1, _server.Requests.Count(r => r.StartsWith("POST " + Batches + "/code(standardimportbatch-1)/unit/code(unit-2)/document")));
            // EndBatch after a rollback commits nothing, so the rollback stays the only action.
            Assert.Single(_server.Actions);
            // StartBatch for batch2 posts a new batch, the second POST to the batch collection.
            Assert.Equal(2, _server.Requests.Count(r => r == "POST " + Batches));
        }

        [Fact]
        public void TifFilesBecomePagesOfOneDocumentUntilTheNextStartDocument()
        {
            // Pages of 10 and 20 bytes, so the page-5 check can tell p2.tif from p1.tif.
            string page1 = MakeFile("p1.tif", 10), page2 = MakeFile("p2.tif", 20);
            Output output = Start("formatId=\"tif\"");

            Assert.True(output.AddSignal("StartBatch", "batch1"));
            Assert.True(output.AddSignal("StartDocument", "doc1"));
            // With formatId tif, all files of one AddObject become pages of one document: page-4
            // for p1.tif and page-5 for p2.tif under document-3.
            Assert.True(output.AddObject("Invoice", "scan1", new[] { page1, page2 }));
            // A new StartDocument closes document-3, so the next object opens document-6 with
            // page-7 in the same unit-2.
            Assert.True(output.AddSignal("StartDocument", "doc2"));
            Assert.True(output.AddObject("Invoice", "scan2", new[] { page1 }));

            string document = Batches + "/code(standardimportbatch-1)/unit/code(unit-2)/document/code(document-3)";
            Assert.Equal(System.IO.File.ReadAllBytes(page2), _server.Files[document + "/page/code(page-5)/file"].ToArray());
            Assert.Equal("p1.tif", (string)_server.Get(document + "/page/code(page-4)")["originalFilename"]);
            // Document-3 holds exactly its two page files and no file of its own.
            Assert.Equal(2, _server.Files.Keys.Count(k => k.StartsWith(document + "/")));
            Assert.NotNull(_server.Get(Batches + "/code(standardimportbatch-1)/unit/code(unit-2)/document/code(document-6)/page/code(page-7)"));
            Assert.DoesNotContain(document + "/file", _server.Files.Keys);
        }

        [Theory]
        [InlineData("formatId=\"bmp\"", ErrorCode.APISDK_EX_INVALID_FORMAT, "bmp is not supported", 1)]
        [InlineData("", ErrorCode.SVRCTRL_EX_MISSING_CONFIG, "Missing option: \"formatId\"", 0)]
        public void FormatOptionIsRequiredAndKnown(string formatOption, ErrorCode code, string message, int rollbacks)
        {
            string pdf = MakeFile("scan1.pdf", 10);
            Output output = Start(formatOption);

            Assert.True(output.AddSignal("StartBatch", "batch1"));
            Assert.False(output.AddObject("Invoice", "scan1", new[] { pdf }));

            Assert.Equal(code, output.GetLastError().Code);
            Assert.Equal(message, output.GetLastError().Message);
            Assert.Equal(rollbacks, _server.Actions.Count(a => a.EndsWith("/rollback")));
        }

        [Fact]
        public void BrowsingListsNewImportChannelsInTheLanguageAndReusesStoredTokens()
        {
            // Two channels are seeded; only IC1 is NEW, and its label in the configured language
            // FR is the expected node name.
            _server.Put("importchannel", "IC1", new { state = "NEW", labels = new[] { new { language = "EN", value = "Invoices" }, new { language = "FR", value = "Factures" } } });
            _server.Put("importchannel", "IC2", new { state = "CLOSED", labels = new[] { new { language = "FR", value = "Archives" } } });
            // Builds a fresh Config per connection with the same settings. Both share the token
            // folder from SignInParameters, so the second connection can find what the first
            // stored.
            Func<DrareNo.Api.Config> connect = () =>
            {
                var config = new DrareNo.Api.Config();
                Assert.True(config.Load("LanvaLio", AppDomain.CurrentDomain.BaseDirectory));
                SignInParameters(config.SetParameter);
                config.SetParameter("server", _server.Url.ToString().TrimEnd('/'));
                config.SetParameter("username", "ann");
                config.SetParameter("database", "DB");
                config.SetParameter("language", "FR");
                return config;
            };

            var first = connect();
            var nodes = first.GetNodes("");
            first.Disconnect();
            var second = connect();
            // A browser path that names no program, so the second listing can only succeed with
            // the stored tokens.
            second.SetParameter("oauthBrowser", "no-browser");
            var again = second.GetNodes("");

            var node = Assert.Single(nodes);
            Assert.Equal("IC1", node.Id);
            Assert.Equal("Factures", node.Name);
            Assert.Equal("IC1", Assert.Single(again).Id);
            // Exactly one GET signin across both connections, showing the second reused the stored
            // tokens.
            Assert.Single(_server.Requests, "GET signin");
        }
    }
}
