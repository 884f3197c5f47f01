// Stand-in for the QuickBooks SDK web service (an ASP.NET Web API on a machine running QuickBooks desktop)
// that Ability.QbfcNet.QbfcNet13's QbWebApiSessionManager talks to, as a plain HTTP server on 127.0.0.1. Routes, relative to its
// base URL: POST sdk (the qbXML request as the body; JSON {Xml, Message, SdkLog, Error} back), GET sdk/version
// (JSON {MajorVersion, MinorVersion, ReleaseNumber, ReleaseLevel}), GET sdk/currentcompanyfile (a JSON string).
// Every call needs Basic credentials equal to the user and password it was started with (401 with a Basic
// challenge otherwise). Each call opens a session on the request-processor stand-in (stubs/QBXMLRP2), so what
// one transport adds, the other finds in the same process.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using Interop.QBXMLRP2;

namespace QbWebApi
{
    public class QbWebApiServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _credentials, _companyFile;

        public QbWebApiServer(int port, string user, string password, string companyFile = "")
        {
            Url = $"http://127.0.0.1:{port}/";
            _credentials = user + ":" + password;
            _companyFile = companyFile;
            _listener.Prefixes.Add(Url);
            _listener.Start();
            _listener.BeginGetContext(Serve, null);
        }

        public string Url { get; }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve(IAsyncResult pending)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(pending);
                _listener.BeginGetContext(Serve, null);
            }
            catch (Exception)
            {
                return;
            }
            lock (_listener)
                Answer(context);
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            string body = new StreamReader(request.InputStream, request.ContentEncoding).ReadToEnd();
            string authorization = request.Headers["Authorization"] ?? "";
            if (!authorization.StartsWith("Basic ") || Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))) != _credentials)
            {
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"QbWebApi\"");
                Send(context.Response, 401, null);
                return;
            }
            string route = request.HttpMethod + " " + request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            if (route == "POST /sdk")
                Send(context.Response, 200, Process(body));
            else if (route == "GET /sdk/version")
            {
                RequestProcessor2 processor = new RequestProcessor2Class();
                Send(context.Response, 200, new { processor.MajorVersion, processor.MinorVersion, processor.ReleaseNumber, ReleaseLevel = (int)processor.ReleaseLevel });
            }
            else if (route == "GET /sdk/currentcompanyfile")
                Send(context.Response, 200, InSession((processor, ticket) => processor.GetCurrentCompanyFileName(ticket)));
            else
                Send(context.Response, 404, null);
        }

        // The qbXML goes to the request processor as it came; a request it cannot process comes back as Error with its message.
        private object Process(string qbXml)
        {
            try
            {
                return new { Xml = InSession((processor, ticket) => processor.ProcessRequest(ticket, qbXml)), Message = (string)null, SdkLog = (string)null, Error = false };
            }
            catch (Exception e)
            {
                return new { Xml = (string)null, Message = e.Message, SdkLog = (string)null, Error = true };
            }
        }

        private string InSession(Func<RequestProcessor2, string, string> call)
        {
            RequestProcessor2 processor = new RequestProcessor2Class();
            processor.OpenConnection2("", "QbWebApi", QBXMLRPConnectionType.localQBD);
            string ticket = processor.BeginSession(_companyFile, QBFileMode.qbFileOpenDoNotCare);
            try
            {
                return call(processor, ticket);
            }
            finally
            {
                processor.EndSession(ticket);
                processor.CloseConnection();
            }
        }

        private static void Send(HttpListenerResponse response, int status, object answer)
        {
            response.StatusCode = status;
            if (answer != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(answer));
                response.ContentType = "application/json; charset=utf-8";
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
        }
    }
}
