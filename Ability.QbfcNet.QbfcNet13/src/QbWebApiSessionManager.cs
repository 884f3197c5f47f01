/*
 * Implements the session-manager interfaces over HTTP. Each qbXML request is POSTed to the "sdk"
 * path beneath the base URI, and the JSON reply is unpacked into a MsgSetResponse. A single
 * HttpClient, built in the constructor with the given username, password and cookie handling, is
 * shared by all calls. Session and connection lifecycle calls do nothing, while subscriptions,
 * error recovery, out-of-process control and auth preferences throw NotSupportedException. The
 * synchronous methods block on their async counterparts run through Task.Run.
 * Configuration.LogErrors decides whether failures and qbXML error statuses are sent to Logger.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class QbWebApiSessionManager : IQBSessionManager, IDisposable, IQbSessionManagerAsync
    {
        /// <summary>
        /// Reused for every request, so cookies set by the server and the configured credentials
        /// carry across calls.
        /// </summary>
        private readonly HttpClient _httpclient;

        public QbfcConfiguration Configuration { get; } = new QbfcConfiguration();

        public bool LogErrors { get; set; } = true;

        public QbWebApiSessionManager(string uri, string username, string password)
        {
            // AllowAutoRedirect lets the handler follow redirects. The credentials are offered
            // when the server challenges for authentication.
            var handler = new HttpClientHandler
            {
                AllowAutoRedirect = true,
                UseCookies = true,
                Credentials = new NetworkCredential(username, password)
            };

            _httpclient = new HttpClient(handler)
            {
                BaseAddress = new Uri(uri)
            };
        }

        public ENConnectionType ConnectionType { get; private set; }


        public bool EnableErrorRecovery { get; set; }


        public IQBGUIDType ErrorRecoveryID { get; private set; }


        /// <summary>
        /// Reading this property always throws, so no auth-preferences object can be obtained from
        /// this manager.
        /// </summary>
        public IQBAuthPreferences QBAuthPreferences { get { throw new NotSupportedException("Auth Preferences cannot be set via QbWebApi"); } }


        public string[] QBXMLVersionsForSession { get; private set; }


        public string[] QBXMLVersionsForSubscription { get; private set; }


        public bool SaveAllMsgSetRequestInfo { get; set; }


        /// <summary>
        /// There is no session to open, since each request is a self-contained HTTP call. This
        /// method and the other lifecycle methods return immediately.
        /// </summary>
        public void BeginSession(string qbFile, ENOpenMode openMode)
        {
            //NOp
        }

        public void ClearErrorRecovery()
        {
            throw new NotSupportedException();
        }

        public void CloseConnection()
        {
            //Nop
        }

        public void CommunicateOutOfProcess(bool useOutOfProc)
        {
            throw new NotSupportedException();
        }

        public void CommunicateOutOfProcessEx(bool useOutOfProc, string outOfProcCLSID)
        {
            throw new NotSupportedException();
        }

        public IMsgSetRequest CreateMsgSetRequest(string Country, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            // Builds the request locally; nothing is sent until DoRequests or an async variant is
            // called.
            return new MsgSetRequest(Country, qbXMLMajorVersion, qbXMLMinorVersion);
        }

        public ISubscriptionMsgSetRequest CreateSubscriptionMsgSetRequest(short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            throw new NotSupportedException();
        }

        public IMsgSetResponse DoRequests(IMsgSetRequest request)
        {
            // Serializes to qbXML and reuses the string path, so object and string requests share
            // the same HTTP, parsing and logging logic.
            return DoRequestsFromXMLString(request.ToXMLString());
        }

        public Task<IMsgSetResponse> DoRequestsAsync(IMsgSetRequest request)
        {
            return DoRequestsAsync(request, CancellationToken.None);
        }

        public Task<IMsgSetResponse> DoRequestsAsync(IMsgSetRequest request, CancellationToken token)
        {
            // Goes straight to the XML-string async path without blocking a thread.
            return DoRequestsFromXmlStringAsync(request.ToXMLString());
        }

        /// <summary>
        /// Blocks on .Result, so failures come back wrapped in AggregateException; the request runs
        /// on the thread pool, so it does not depend on the caller's synchronization context.
        /// </summary>
        public IMsgSetResponse DoRequestsFromXMLString(string qbXMLRequest)
        {
            return Task.Run(() => DoRequestsFromXmlStringAsync(qbXMLRequest)).Result;
        }

        public Task<IMsgSetResponse> DoRequestsFromXmlStringAsync(string qbXmlRequest)
        {
            return DoRequestsFromXmlStringAsync(qbXmlRequest, CancellationToken.None);
        }

        /// <summary>
        /// xmlResponse and httpResponseContent are declared outside the try so the catch can attach
        /// whatever was received before a failure. Both stay null if the POST itself throws.
        /// </summary>
        public async Task<IMsgSetResponse> DoRequestsFromXmlStringAsync(string qbXmlRequest, CancellationToken token)
        {
            string xmlResponse = null;
            string httpResponseContent = null;
            try
            {
                // The body is sent as UTF-8 text/plain, which is the StringContent default.
                var postContent = new StringContent(qbXmlRequest);
                var httpResponseMessage = await _httpclient.PostAsync("sdk", postContent);
                httpResponseContent = await httpResponseMessage.Content.ReadAsStringAsync();

                // A non-success status becomes a QbWebApiException built from the status and body.
                // That throw lands in this method's own catch, so it is annotated and logged like
                // any other failure.
                if (!httpResponseMessage.IsSuccessStatusCode)
                    throw QbWebApiException.Parse(httpResponseMessage.StatusCode, httpResponseContent);

                var js = new JavaScriptSerializer();
                // The body is read as JSON carrying Xml, Message and SdkLog. A null Xml means no
                // qbXML came back, and Message becomes the exception text.
                var httpResponse = js.Deserialize<SdkResponse>(httpResponseContent);
                xmlResponse = httpResponse.Xml;
                if (xmlResponse == null)
                {
                    throw new QbWebApiException(httpResponse.Message);
                }

                var msgSetResponse = new MsgSetResponse(xmlResponse);

                // With logging off, the parsed response is returned as is, and QbSdkLogError stays
                // unset even when responses carry errors.
                if (!Configuration.LogErrors)
                    return msgSetResponse;

                // Returns early when no response has severity "Error", and an empty ResponseList
                // also passes. For example, severities Info and Warn return here, while Info and
                // Error fall through to logging.
                if (msgSetResponse.ResponseList.All(r => r.StatusSeverity != "Error"))
                    return msgSetResponse;

                Logger.LogError(qbXmlRequest, xmlResponse, "Errors in QBXML Response", httpResponse.SdkLog);
                // The service's SDK log travels with the returned response as well as going to the
                // logger.
                msgSetResponse.QbSdkLogError = httpResponse.SdkLog;
                return msgSetResponse;
            }
            catch (Exception ex)
            {
                // The request, any extracted XML and the raw HTTP body are attached to the
                // exception's Data. xmlResponse is still null when the failure happened before the
                // Xml field was read.
                ex.Data.Add("qbXMLRequest", qbXmlRequest);
                ex.Data.Add("qbXMLResponse", xmlResponse);
                ex.Data.Add("httpResponse", httpResponseContent);

                // The bare throw rethrows the original exception with its stack trace intact,
                // whether or not it was logged.
                if (!Configuration.LogErrors)
                    throw;

                Logger.LogError(qbXmlRequest, xmlResponse, ex.ToString(), null);
                throw;
            }
        }

        public Task<TResponse> DoSingleRequestAsync<TResponse>(IMsgSetRequest msgSetRequest)
            where TResponse : IResponse
        {
            return DoSingleRequestAsync<TResponse>(msgSetRequest, CancellationToken.None);
        }

        public async Task<TResponse> DoSingleRequestAsync<TResponse>(IMsgSetRequest msgSetRequest, CancellationToken token)
            where TResponse : IResponse
        {
            // Checked before any HTTP call, so a set with zero or several requests fails fast with
            // InvalidDataException.
            if (msgSetRequest.RequestList.Count != 1)
                throw new System.IO.InvalidDataException($"MsgSetRequest contains {msgSetRequest.RequestList.Count} requests - should be only one.");

            var response = await DoRequestsAsync(msgSetRequest);
            // Single() throws unless exactly one response came back. The cast throws
            // InvalidCastException if that response is not a TResponse.
            return (TResponse)response.ResponseList.Single();
        }

        public ISubscriptionMsgSetResponse DoSubscriptionRequests(ISubscriptionMsgSetRequest request)
        {
            throw new NotSupportedException();
        }

        public ISubscriptionMsgSetResponse DoSubscriptionRequestsFromXMLString(string qbXMLSubscriptionRequest)
        {
            throw new NotSupportedException();
        }

        public void EndSession()
        {
            //NOP
        }

        /// <summary>
        /// Gets the file name of the current open QuickBooks Company File
        /// </summary>
        /// <returns>Returns the file name of the current open QuickBooks Company File</returns>
        public Task<string> GetCurrentCompanyFileNameAsync()
        {
            return GetCurrentCompanyFileNameAsync(CancellationToken.None);
        }

        public async Task<string> GetCurrentCompanyFileNameAsync(CancellationToken token)
        {
            // GETs "sdk/currentcompanyfile" relative to the base address. The body is a JSON
            // string, so the deserializer removes its quotes and escapes.
            var httpResult = await _httpclient.GetAsync("sdk/currentcompanyfile");
            var httpResponseContent = await httpResult.Content.ReadAsStringAsync();

            if (!httpResult.IsSuccessStatusCode)
                throw QbWebApiException.Parse(httpResult.StatusCode, httpResponseContent);

            var js = new JavaScriptSerializer();
            return js.Deserialize<string>(httpResponseContent);
        }

        /// <summary>
        /// Gets the file name of the current open QuickBooks Company File
        /// </summary>
        /// <returns>Returns the file name of the current open QuickBooks Company File</returns>
        public string GetCurrentCompanyFileName()
        {
            // Blocks on the async call inside Task.Run, like DoRequestsFromXMLString, so errors
            // arrive wrapped in AggregateException.
            return Task.Run(() => this.GetCurrentCompanyFileNameAsync()).Result;
        }

        public IMsgSetResponse GetErrorRecoveryStatus()
        {
            throw new NotSupportedException();
        }

        public IMsgSetRequest GetSavedMsgSetRequest()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the version of QuickBooks that is installed on the users computer
        /// </summary>
        /// <returns>Retrieves information about the current running version of QuickBooks</returns>
        public Task<SdkVersion> GetVersionAsync()
        {
            return GetVersionAsync(CancellationToken.None);
        }

        /// <summary>
        ///  Gets the version of QuickBooks that is installed on the users computer
        /// </summary>
        /// <returns>Retrieves information about the current running version of QuickBooks</returns>
        public async Task<SdkVersion> GetVersionAsync(CancellationToken token)
        {
            // Follows the same pattern as the company-file query against "sdk/version". The JSON
            // object is mapped onto SdkVersion's settable properties.
            var httpResult = await _httpclient.GetAsync("sdk/version");
            var httpResponseContent = await httpResult.Content.ReadAsStringAsync();

            if (!httpResult.IsSuccessStatusCode)
                throw QbWebApiException.Parse(httpResult.StatusCode, httpResponseContent);

            var js = new JavaScriptSerializer();
            return js.Deserialize<SdkVersion>(httpResponseContent);
        }

        public void GetVersion(out short MajorVersion, out short MinorVersion, out ENReleaseLevel releaseLevel, out short releaseNumber)
        {
            // Blocking wrapper whose four out values are copied field by field from the
            // deserialized SdkVersion.
            var result = Task.Run(() => GetVersionAsync()).Result;

            MajorVersion = result.MajorVersion;
            MinorVersion = result.MinorVersion;
            releaseNumber = result.ReleaseNumber;
            releaseLevel = result.ReleaseLevel;
        }

        public bool IsErrorRecoveryInfo()
        {
            throw new NotSupportedException();
        }

        public void OpenConnection(string AppID, string AppName)
        {
            //NOP
        }

        public void OpenConnection2(string AppID, string AppName, ENConnectionType connType)
        {
            //NOP
        }

        public IEventsMsgSet ToEventsMsgSet(string qbXMLEventsResponse, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            throw new NotSupportedException();
        }

        public IMsgSetRequest ToMsgSetRequest(string qbXMLRequest)
        {
            throw new NotSupportedException();
        }

        public IMsgSetResponse ToMsgSetResponse(string qbXMLResponse, string Country, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            // Builds the response from the XML text alone, the same way the request path does.
            return new MsgSetResponse(qbXMLResponse);
        }

        public ISubscriptionMsgSetResponse ToSubscriptionMsgSetResponse(string qbXMLSubscriptionResponse, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Each step has its own empty catch, so a failure in EndSession cannot prevent
        /// CloseConnection from running.
        /// </summary>
        private void Close()
        {
            try
            {
                EndSession();
            }
            catch
            {
            }

            try
            {
                CloseConnection();
            }
            catch
            {
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
