/*
 * Starts the customer display service once for the whole test class through an xUnit class
 * fixture, then checks what it serves over HTTP, what its locator reports to the cloud site
 * server, and how hub errors are annotated. RunningService builds the cloud site server and
 * in-memory settings first and writes the display files under the settings root. It then calls Run
 * and polls until the binding answers. Dispose reverses this: it stops the service, polls until
 * requests fail, then disposes the site. Each test class instance points the process-wide
 * Config.Settings back at the fixture's settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Ability.CustomerDisplay.Common;
using CloudSite;
using Microsoft.AspNet.SignalR;
using Xunit;

namespace Ability.CustomerDisplay.Service.Tests
{
    /// <summary>
    /// CustomerDisplayService.Run on a free 127.0.0.1 port, its locator on the cloud site stand-in.
    /// Run can start once per process, so the tests share it.
    /// </summary>
    public sealed class RunningService : IDisposable
    {
        public RunningService()
        {
            // The site server is created before the settings and before Run, so it is already
            // listening at the prefix that Settings writes into LocatorBaseUrl.
            var cloudPrefix = TestSetup.FreePrefix();
            Site = new CloudSiteServer(cloudPrefix);
            Settings = TestSetup.Settings(cloudPrefix);
            // The root is a fresh temp folder, so the image subfolder must be created before
            // item.png is written. index.html matches the Template name set in TestSetup.Settings.
            Directory.CreateDirectory(Path.Combine(Settings.RootPath, "image"));
            File.WriteAllText(Path.Combine(Settings.RootPath, "index.html"), "<html>display</html>");
            // The file's contents are never checked; the tests read only its content type and
            // caching headers.
            File.WriteAllBytes(Path.Combine(Settings.RootPath, "image", "item.png"), new byte[] { 137, 80, 78, 71 });

            CustomerDisplayService.Run();
            // Readiness is checked with a real request: Get returns null while the connection
            // fails, so Eventually waits up to ten seconds for any response.
            TestSetup.Eventually(() => Get("/") != null);
        }

        public CloudSiteServer Site { get; }
        public ConfigSettings Settings { get; }
        public HttpClient Http { get; } = new HttpClient();

        /// <summary>
        /// Sends a blocking GET to Binding plus path; Binding has no trailing slash, so path starts
        /// with "/". A connection failure comes out of .Result as AggregateException and becomes
        /// null, which Eventually treats as not listening. Error statuses such as 404 still return
        /// a response.
        /// </summary>
        public HttpResponseMessage Get(string path)
        {
            try
            {
                return Http.GetAsync(Settings.Binding + path).Result;
            }
            catch (AggregateException)
            {
                return null;
            }
        }

        public void Dispose()
        {
            // The service is stopped and polled until GET / fails before the site server is
            // disposed.
            CustomerDisplayService.Stop();
            TestSetup.Eventually(() => Get("/") == null);
            Site.Dispose();
        }
    }

    public class RunningServiceTests : IClassFixture<RunningService>
    {
        private readonly RunningService _service;

        public RunningServiceTests(RunningService service)
        {
            _service = service;
            // Config.Settings is static, so each test instance resets it to the fixture's settings
            // in case other code in the process assigned it.
            Config.Settings = service.Settings;
        }

        [Fact]
        public void RunServesTheDisplayPageUncached()
        {
            var page = _service.Get("/");

            Assert.Equal("<html>display</html>", page.Content.ReadAsStringAsync().Result);
            Assert.Equal("text/html", page.Content.Headers.ContentType.MediaType);
            // The page must carry both no-cache and no-store, while the image in the next test
            // must have no Cache-Control header at all.
            Assert.True(page.Headers.CacheControl.NoCache && page.Headers.CacheControl.NoStore);
        }

        [Fact]
        public void ImagesKeepCachingAndUnknownPathsGetTheWelcomePage()
        {
            var image = _service.Get("/image/item.png");
            var unknown = _service.Get("/nothing-here");

            Assert.Equal("image/png", image.Content.Headers.ContentType.MediaType);
            // A null CacheControl means no Cache-Control header was sent for the image.
            Assert.Null(image.Headers.CacheControl);
            // A path with no file still gets a response, a page containing "successfully started",
            // and that page is checked only for no-cache.
            Assert.Contains("successfully started", unknown.Content.ReadAsStringAsync().Result);
            Assert.True(unknown.Headers.CacheControl.NoCache);
        }

        [Fact]
        public void LocatorPublishesTheBindingAndShutsDownOnTheCloudSite()
        {
            var id = _service.Settings.LocatorClientId.Value;

            // The locator registration is polled for. Every read of the site's Locators and
            // Shutdowns is done under a lock on the Site object.
            TestSetup.Eventually(() => { lock (_service.Site) return _service.Site.Locators.ContainsKey(id); });
            string serverUrl;
            lock (_service.Site)
                serverUrl = _service.Site.Locators[id].ServerUrl;
            // Shutdown is called after ServerUrl was read, so the assertions cover both the
            // published binding and the shutdown recorded for this client id.
            Locator.Shutdown();

            Assert.Equal(_service.Settings.Binding, serverUrl);
            lock (_service.Site)
                Assert.Contains(id, _service.Site.Shutdowns);
            Assert.Equal(_service.Settings.Binding, _service.Settings.LiveUrl);
        }

        [Fact]
        public void HubErrorsCarryTheCallDetailsExceptCancellations()
        {
            // The handlers are attached one at a time and removed after use, because Instance is
            // shared by every test in the process.
            CustomerDisplayService.SetReceiptSelectionEventHandler fail = (s, e) => throw new InvalidOperationException("no receipt");
            CustomerDisplayService.SetReceiptSelectionEventHandler cancel = (s, e) => throw new TaskCanceledException();
            // Connects an in-process client of CustomerDisplayHub with a RecordingClient on the
            // client side; the using block disposes the connection.
            using (var connection = HubClientConnection.Connect<CustomerDisplayHub>(new RecordingClient()))
            {
                CustomerDisplayService.Instance.SetReceiptSelection += fail;
                var error = Assert.Throws<InvalidOperationException>(() => connection.Invoke("SetReceiptSelection", "email").GetAwaiter().GetResult());
                CustomerDisplayService.Instance.SetReceiptSelection -= fail;
                CustomerDisplayService.Instance.SetReceiptSelection += cancel;
                var cancelled = Assert.Throws<TaskCanceledException>(() => connection.Invoke("SetReceiptSelection", "print").GetAwaiter().GetResult());
                CustomerDisplayService.Instance.SetReceiptSelection -= cancel;

                // The failing call's exception carries the hub name, the method name and the
                // argument under its parameter name "mode". The cancelled call's exception gets no
                // Data entries.
                Assert.Equal("CustomerDisplayHub", error.Data["Hub"]);
                Assert.Equal("SetReceiptSelection", error.Data["MethodDescriptor"]);
                Assert.Equal("email", error.Data["mode"]);
                Assert.Empty(cancelled.Data);
            }
        }
    }
}
