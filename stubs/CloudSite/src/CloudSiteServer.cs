// Stand-in for the cloud site behind the customer display's LocatorBaseUrl: an HTTP server on this
// machine that keeps, in memory, what the display sends it (client ids, locator updates, shutdowns,
// receipts, signatures) and answers the display's pages from it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Ability.CustomerDisplay.Models;
using Newtonsoft.Json;

namespace CloudSite
{
    public sealed class CloudSiteServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public List<Guid> ClientIds { get; } = new List<Guid>();
        public Dictionary<Guid, LocatorDto> Locators { get; } = new Dictionary<Guid, LocatorDto>();
        public List<Guid> Shutdowns { get; } = new List<Guid>();
        public List<Receipt> Receipts { get; } = new List<Receipt>();
        public List<SignatureImage> Signatures { get; } = new List<SignatureImage>();

        /// <summary>
        /// Serves at prefix, e.g. "http://127.0.0.1:22455/", until disposed.
        /// </summary>
        public CloudSiteServer(string prefix)
        {
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    lock (this)
                    {
                        Answer(context.Request, context.Response);
                    }
                }
                catch (Exception ex)
                {
                    Write(context.Response, 500, ex.Message);
                }
            }
        }

        private void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            // The display joins LocatorBaseUrl and routes with a doubled slash now and then.
            var path = string.Join("/", request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)).ToLowerInvariant();
            var query = request.QueryString;
            switch (request.HttpMethod + " " + path)
            {
                case "GET locator/generateclientid":
                    var clientId = Guid.NewGuid();
                    ClientIds.Add(clientId);
                    Write(response, 200, clientId.ToString());
                    return;
                case "POST api/locator/update":
                    var locator = Read<LocatorDto>(request);
                    Locators[locator.Id] = locator;
                    Write(response, 200, "");
                    return;
                case "POST api/receipt/upload":
                    var receipt = Read<Receipt>(request);
                    // A receipt sent again (e.g. with its signature) replaces the earlier copy.
                    Receipts.RemoveAll(r => r.ClientId == receipt.ClientId && r.ListId == receipt.ListId);
                    Receipts.Add(receipt);
                    Write(response, 200, "");
                    return;
                case "POST api/signature/upload":
                    Signatures.Add(Read<SignatureImage>(request));
                    Write(response, 200, "");
                    return;
                case "GET signature/retrieve":
                    var found = Receipts.Where(r => r.ListId.ToString() == query["listId"]).ToList();
                    Write(response, found.Count > 0 ? 200 : 404, JsonConvert.SerializeObject(found));
                    return;
                case "GET signature/customersignatureview":
                    var signatures = Signatures.Where(s => s.ClientId.ToString() == query["clientId"] && s.CustomerListId.ToString() == query["listId"]).ToList();
                    Write(response, signatures.Count > 0 ? 200 : 404, JsonConvert.SerializeObject(signatures));
                    return;
            }
            if (request.HttpMethod == "GET" && path.StartsWith("locator/shutdown/") && Guid.TryParse(path.Substring(17), out var id))
            {
                Shutdowns.Add(id);
                Locators.Remove(id);
                Write(response, 200, "");
                return;
            }
            Write(response, 404, "Not found");
        }

        private static T Read<T>(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
        }

        private static void Write(HttpListenerResponse response, int status, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            response.StatusCode = status;
            response.ContentType = body.StartsWith("[") ? "application/json" : "text/plain";
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
