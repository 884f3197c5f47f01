/*
 * Sends typed requests to a server's REST API over two transports: one long-lived HttpClient for
 * the Async methods, and per-attempt HttpWebRequest wrappers for the synchronous ones. Each public
 * Send method builds a relative endpoint with ComputeRestPath and serializes the body with
 * APIMessageSerializer. It then goes through the SendAsync or Send core, which resends after a 401
 * with an invalidated token or when a RequestError handler asks for it. InterpretResponse turns
 * the reply into T or into a typed service exception. Binary payloads travel inline, or through a
 * chunked exchange (create an upload, then PATCH chunks whose offsets the server must confirm),
 * chosen by UseLargeFileUploadProtocol. Both transports share the Context tokens, the
 * AuthenticationHandler, the certificate handler, and the Timeout, Encoding and buffer settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using HeyRed.Mime;
using LanvaLio.Enums;
using LanvaLio.Events;
using LanvaLio.Exceptions;
using LanvaLio.Extensions;
using LanvaLio.Serialization;
using LanvaLio.Serialization.JsonConverters;
using LanvaLio.Types;
using Newtonsoft.Json;
using NLog;

namespace LanvaLio.Connection
{
    /// <summary>
    /// Class to hold all information about a connection to a server
    /// </summary>
    public sealed class Connection: IConnection, IDisposable
    {
        /// <summary>
        /// Default timeout for sync and async http connections in milliseconds
        /// </summary>
        public const int HttpDefaultTimeout = 100000; // 100 secondes

        /// <summary>
        /// Default chunk size (in bytes ) used to upload large files
        /// </summary>
        public static int LargeFileUploadChunkSize { get; set; } = 972800;

    #region FIELDS

        /// <summary>
        /// Built around certificateValidationHandler, so the async transport consults the same
        /// trust decisions as the synchronous callback; disposed and set to null together with
        /// httpClient.
        /// </summary>
        private ClientHandler httpClientHandler;

        /// <summary>
        /// Its BaseAddress is WorkflowServiceUrl, so every endpoint given to SendAsyncAux is a
        /// relative path such as api/rest/...; its Timeout also backs the public Timeout property,
        /// which the synchronous Execute copies onto each request.
        /// </summary>
        private HttpClient httpClient;

        /// <summary>
        /// One serializer for both transports: URL parameter text, JSON request bodies, success
        /// payloads and MServerError bodies all go through it.
        /// </summary>
        private readonly APIMessageSerializer messageSerializer = new APIMessageSerializer();

        /// <summary>
        /// After a failed TLS handshake, SendAsync and Send ask it for the certificate rejected for
        /// a URL; it also keeps the certificates and thumbprints trusted afterwards through the
        /// Store and Ignore recovery actions.
        /// </summary>
        private readonly CertificateValidationHandler certificateValidationHandler = new CertificateValidationHandler();

        /// <summary>
        /// Created in the constructor with this connection and released in Dispose; it sets the
        /// Authorization header on each outgoing request, and its lock guards token invalidation
        /// after a 401.
        /// </summary>
        private AuthenticationHandler authenticationHandler;

        /// <summary>
        /// Makes Dispose run its release steps once; later calls return before touching the already
        /// nulled clients.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Stored with a trailing slash by the WorkflowServiceUrl setter; CreateWebRequest resolves
        /// synchronous endpoints against this field at call time.
        /// </summary>
        private Uri workflowServiceUrl;

        /// <summary>
        /// Stored with a trailing slash by the AuthenticationServiceUrl setter, so relative
        /// authentication paths are appended rather than replacing the last segment.
        /// </summary>
        private Uri authenticationUrl;

        /// <summary>
        /// Context for authentication service address Url - (W)
        /// </summary>
        private const string AuthenticationServiceContext = "pulse_auth/";

        /// <summary>
        /// Context for Pulse web services address Url - (W)
        /// </summary>
        private const string WorkflowServiceContext = "ws/";

        /// <summary>
        /// Context for Pulse REST Api address Url - (W)
        /// </summary>
        private const string RestApiUrlPart = "api/rest";

        /// <summary>
        /// Json media type
        /// </summary>
        private const string JsonMediaType = "application/json";

        /// <summary>
        /// multipart/form-data message form part name
        /// </summary>
        private const string MessageFormDataPartName = "message";
        
        /// <summary>
        /// Logger
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Use the large file upload protocol to send binary data
        /// </summary>
        public Boolean UseLargeFileUploadProtocol { get; set; } = true;

        /// <summary>
        /// Size of the buffer used to read streams
        /// </summary>
        public int StreamReadingChunkSize { get; set; } = 4096;

        /// <summary>
        /// Maximum size of downloaded binary data kept in memory, above it the data is written in a temporary file
        /// </summary>
        public long MaxMemorySizeForBinaryData { get; set; } = 2097152L;

        /// <summary>
        /// Encoding used for requests and responses
        /// </summary>
        public Encoding Encoding { get; set; } = Encoding.UTF8;

        /// <summary>
        /// Raised when a request fails
        /// </summary>
        public event EventHandler<RequestErrorEventArgs> RequestError;

        /// <summary>
        /// Timeout of http requests
        /// </summary>
        public TimeSpan Timeout
        {
            // Setting this changes the HttpClient timeout directly, and Execute reads it for each
            // synchronous request, so one value governs both transports.
            get { return httpClient.Timeout; }
            set { httpClient.Timeout = value; }
        }

        /// <summary>
        /// True if no user or service is signed in
        /// </summary>
        public Boolean IsAnonymous
        {
            // && binds tighter than ||, so the connection is anonymous when there is no context,
            // no tokens, or the refresh token has expired on a non-service connection. Example:
            // tokens present, refresh token expired, ServiceConnection true gives false.
            get { return Context == null || Context.Tokens == null || Context.Tokens.IsRefreshTokenExpired && !Context.ServiceConnection; }
        }

        /// <summary>
        /// Url of the web services
        /// </summary>
        public Uri WorkflowServiceUrl
        {
            // Returns a new Uri built from the stored string, which already carries the trailing
            // slash added by the setter.
            get { return new Uri(workflowServiceUrl.OriginalString); }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                workflowServiceUrl = value.OriginalString.EndsWith("/") ? value : new Uri(value.OriginalString + "/");
            }
        }

        /// <summary>
        /// Url of the authentication service
        /// </summary>
        public Uri AuthenticationServiceUrl
        {
            get { return new Uri(authenticationUrl.OriginalString); }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                // Same trailing-slash rule as WorkflowServiceUrl; a null value throws before the
                // stored URL is replaced.
                authenticationUrl = value.OriginalString.EndsWith("/") ? value : new Uri(value.OriginalString + "/");
            }
        }

        /// <summary>
        /// Context of the connection
        /// </summary>
        public ConnectionContext Context { get; }

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Builds both service URLs from one server root, then creates the HttpClient, then the
        /// AuthenticationHandler; a null context is replaced by a new ConnectionContext, so Context
        /// is never null once construction finishes.
        /// </summary>
        public Connection(Uri serverUrl, ConnectionContext context)
        {
            var serverBaseUrl = serverUrl.OriginalString.EndsWith("/") ? serverUrl : new Uri(serverUrl.OriginalString + "/");
            WorkflowServiceUrl = new Uri(serverBaseUrl, WorkflowServiceContext);
            AuthenticationServiceUrl = new Uri(serverBaseUrl, AuthenticationServiceContext);
            InitializeSyncConnection();
            // Runs after the URLs are assigned because the HttpClient copies WorkflowServiceUrl
            // into BaseAddress at creation; a later change to WorkflowServiceUrl reaches the
            // synchronous CreateWebRequest but not this client.
            InitializeAsyncConnection();
            // The handler gets a reference to this connection; Dispose releases it after both
            // transports.
            authenticationHandler = new AuthenticationHandler(this);
            Context = context ?? new ConnectionContext();
        }

        /// <summary>
        /// Delegates with a fresh context, which the main constructor keeps as is.
        /// </summary>
        public Connection(Uri serverUrl) : this(serverUrl, new ConnectionContext())
        {
        }

        #endregion

        #region METHODS

        #region Authenticate

        /// <summary>
        /// The sign-in and sign-out members only forward to the AuthenticationHandler created in
        /// the constructor; the request paths below consult that same handler for the Authorization
        /// header and the token lock.
        /// </summary>
        public Task SignInAuthorizationCodeAsync(String authorizationCode) {
            return authenticationHandler.SignInAuthorizationCodeAsync(authorizationCode);
        }

        public Task SignInAuthorizationCodeAsync(String authorizationCode, CancellationToken cancellation) {
            return authenticationHandler.SignInAuthorizationCodeAsync(authorizationCode,cancellation);
        }



        public Task SignInServiceAsync(String clientId, String clientSecret) {
            return authenticationHandler.SignInServiceAsync(clientId,clientSecret);
        }


        public Task SignInServiceAsync(String clientId, String clientSecret, CancellationToken cancellation) {
            return authenticationHandler.SignInServiceAsync(clientId,clientSecret, cancellation);
        }



        public Task SignInUserAsync(String clientId, String clientSecret, String username, String password) {
            return authenticationHandler.SignInUserAsync(clientId,clientSecret,username,password);
        }

        public Task SignInUserAsync(String clientId, String clientSecret, String username, String password, CancellationToken cancellation) {
            return authenticationHandler.SignInUserAsync(clientId,clientSecret,username,password,cancellation);
        }


        public Task SignOutAsync() {
            return authenticationHandler.SignOutAsync();
        }

        public Task SignOutAsync(CancellationToken cancellation) {
            return authenticationHandler.SignOutAsync(cancellation);
        }

        /// <summary>
        /// Blocking counterparts of the async sign-in and sign-out calls, forwarded in the same way
        /// to the same handler.
        /// </summary>
        public void SignInAuthorizationCode(String authorizationCode) {
            authenticationHandler.SignInAuthorizationCode(authorizationCode);
        }

        public void SignInService(String clientId, String clientSecret) {
            authenticationHandler.SignInService(clientId, clientSecret);
        }

        public void SignInUser(String clientId, String clientSecret, String username, String password) {
            authenticationHandler.SignInUser(clientId, clientSecret, username, password);
        }

        public void SignOut() {
            authenticationHandler.SignOut();
        }
        
        #endregion
        

        #region Common

        /// <summary>
        /// Wrapper for a GET
        /// </summary>
        /// <typeparam name="T">Type of object returned by GET, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="queryArgsNames">Query arguments</param>
        /// <param name="queryArgsValues">Query arguments values</param>
        public async Task<T> SendGetAsync<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, String[] queryArgsNames, Messages.IMessage[] queryArgsValues)
        {
            #region Log

            // Runs before the try block, so a failure while formatting the log is not logged as a
            // GET error; path values are rendered unescaped and query values escaped, the same
            // flags ComputeRestPath and AddQueryArgs pass, and both arrays must be non-null while
            // debug logging is on.
            if (Logger.IsDebugEnabled)
            {
                String[] pathArgsValuesAsString = pathArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, false, Encoding)).ToArray();

                String[] queryArgsValuesAsString = queryArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, true, Encoding)).ToArray();

                Logger.Debug($"SendGet<{typeof(T)}>:\nPath: {path}\npathArgsNames: [{String.Join(",", pathArgsNames)}]\npathArgsValues: [{String.Join(",", pathArgsValuesAsString)}]\n" +
                             "queryArgsNames: [" + String.Join(",", queryArgsNames) + "]\nqueryArgsValues: [" + String.Join(",", queryArgsValuesAsString) + "]\n");
            }

            #endregion

            try
            {
                // Yields a path relative to the HttpClient base address, such as api/rest/...,
                // with placeholders and the database already filled in.
                var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);
                
                // Query arguments are added only when both arrays are given; individual null
                // values are skipped inside AddQueryArgs.
                if (queryArgsNames != null && queryArgsValues != null)
                {
                    endpoint = AddQueryArgs(endpoint, queryArgsNames, queryArgsValues);
                }

                // GET sends no content; InterpretResponseAsync maps a 2xx body to T and any other
                // status to a typed exception.
                return await GetMessageAsync<T>(endpoint, HttpMethod.Get, null);
            }
            catch (Exception e)
            {
                // Logs and rethrows the same exception, so callers still see the typed service or
                // transport exception.
                Logger.Error(e, "An exception occured durring a GET to the REST Api.");
                throw;
            }
        }

        /// <summary>
        /// GET without query arguments (the form the newer services call)
        /// </summary>
        public Task<T> SendGetAsync<T>(String path, String[] pathArgsNames = null, Messages.IMessage[] pathArgsValues = null) => SendGetAsync<T>(path, pathArgsNames ?? new String[0], pathArgsValues ?? new Messages.IMessage[0], new String[0], new Messages.IMessage[0]);

        /// <summary>
        /// GET without query arguments (the form the newer services call)
        /// </summary>
        public T SendGet<T>(String path, String[] pathArgsNames = null, Messages.IMessage[] pathArgsValues = null) => SendGet<T>(path, pathArgsNames ?? new String[0], pathArgsValues ?? new Messages.IMessage[0], new String[0], new Messages.IMessage[0]);

        /// <summary>
        /// Wrapper for a POST
        /// </summary>
        /// <typeparam name="T">Type of object returned by POST, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="body">Posted value serialized as JSON as a Message</param>
        public async Task<T> SendPostAsync<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, Messages.IMessage body)
        {
            try
            {
                #region Log

                if (Logger.IsDebugEnabled)
                {
                    String[] pathArgsValuesAsString = pathArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, false, Encoding)).ToArray();

                    Logger.Debug($"SendPost<{typeof(T)}>:\nPath: {path}\npathArgsNames: [{String.Join(",", pathArgsNames)}]\npathArgsValues: [{String.Join(",", pathArgsValuesAsString)}]\n" +
                                 "Body: " + (body != null ? messageSerializer.SerializeObject(body) : null));
                }

                #endregion

                var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);
                // A null body gives null content and a POST without a body; the StringContent is
                // disposed only after the awaited response has been interpreted.
                using var bodyContent = GetBodyContent(body);
                // The same content object is reused if SendAsync resends after a 401 or a
                // RequestError retry.
                return await GetMessageAsync<T>(endpoint, HttpMethod.Post, bodyContent);
            }
            catch (Exception e)
            {
                Logger.Error(e, "An exception occured durring a POST to the REST Api.");
                throw;
            }
        }

        /// <summary>
        /// Wrapper for a PUT
        /// </summary>
        /// <typeparam name="T">Type of object returned by PUT, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="body">Posted value serialized as JSON as a Message</param>
        public async Task<T> SendPutAsync<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, Messages.IMessage body)
        {
            try
            {
                #region Log

                if (Logger.IsDebugEnabled)
                {
                    String[] pathArgsValuesAsString = pathArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, false, Encoding)).ToArray();

                    Logger.Debug($"SendPut<{typeof(T)}>:\nPath: {path}\npathArgsNames: [{String.Join(",", pathArgsNames)}]\npathArgsValues: [{String.Join(",", pathArgsValuesAsString)}]\n" +
                                 "Body: " + (body != null ? messageSerializer.SerializeObject(body) : null));
                }

                #endregion

                var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);
                // Same body handling as the POST: JSON in the connection's Encoding, or no content
                // for a null body.
                using var bodyContent = GetBodyContent(body);
                return await GetMessageAsync<T>(endpoint, HttpMethod.Put, bodyContent);
            }
            catch (Exception e)
            {
                Logger.Error(e, "An exception occured durring a PUT to the REST Api.");
                throw;
            }
        }

        /// <summary>
        /// Wrapper for sending a file with PUT 
        /// </summary>
        /// <typeparam name="T">Type of object returned by PUT, should be derivated from <see cref="Message"/> for complex object</typeparam>
        /// <param name="path">Server path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="file">Posted file serialized as JSON as a Message</param>
        /// <returns></returns>
        public async Task<T> SendPutFileAsync<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, BinaryData file)
        {
            try
            {
                #region Log

                if (Logger.IsDebugEnabled)
                {
                    String[] pathArgsValuesAsString = pathArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, false, Encoding)).ToArray();

                    Logger.Debug($"SendPutFile<{typeof(T)}>:\nPath: {path}\npathArgsNames: [{String.Join(",", pathArgsNames)}]\npathArgsValues: [{String.Join(",", pathArgsValuesAsString)}]\n");
                }

                #endregion

                var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);

                // With the chunked protocol the file goes straight to endpoint with no separate
                // creation POST; forceNew true makes the first PATCH carry Upload-Metadata, or
                // "Create 1" when the file has neither name nor content type.
                if (UseLargeFileUploadProtocol)
                {
                    return await UploadChunksAsync<T>(file, endpoint, file.GetReadingStream(), true);
                }
                // Inline path: the whole file is the body, as built by
                // BinaryData.ConvertToHttpContent, and a null file gives no content.
                using var httpContent = GetBodyContent(file);
                return await GetMessageAsync<T>(endpoint, HttpMethod.Put, httpContent);
            }
            catch (Exception e)
            {
                Logger.Error(e, "An exception occured durring a PUT to the REST Api.");
                throw;
            }
        }

        /// <summary>
        /// Wrapper for a DELETE
        /// </summary>
        /// <typeparam name="T">Type of object returned by DELETE, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        public async Task<T> SendDeleteAsync<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues)
        {
            try
            {
                #region Log

                if (Logger.IsDebugEnabled)
                {
                    String[] pathArgsValuesAsString = pathArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, false, Encoding)).ToArray();

                    Logger.Debug($"SendDelete<{typeof(T)}>:\nPath: {path}\npathArgsNames: [{String.Join(",", pathArgsNames)}]\npathArgsValues: [{String.Join(",", pathArgsValuesAsString)}]");
                }

                #endregion

                var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);
                // DELETE carries no body; an empty 2xx reply gives default(T).
                return await GetMessageAsync<T>(endpoint, HttpMethod.Delete, null);
            }
            catch (Exception e)
            {
                Logger.Error(e, "An exception occured durring a DELETE to the REST Api.");
                throw;
            }
        }


        /// <summary>
        /// Wrapper for a POST Multipart
        /// </summary>
        /// <typeparam name="T">Type of object returned by POST, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="body">Posted object serialized as JSON as a Message</param>
        public async Task<T> SendPostMultipartAsync<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, Messages.IMessage body)
        {
            try
            {
                #region Log

                if (Logger.IsDebugEnabled)
                {
                    String[] pathArgsValuesAsString = pathArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, false, Encoding)).ToArray();

                    Logger.Debug($"SendPostMultipart<{typeof(T)}>:\nPath: {path}\npathArgsNames: [{String.Join(",", pathArgsNames)}]\npathArgsValues: [{String.Join(",", pathArgsValuesAsString)}]\n" +
                                 "Body: " + (body != null ? messageSerializer.SerializeObject(body) : null));
                }

                #endregion

                // In chunked mode, body is posted as plain JSON serialized with a converter built
                // around UploadBinaryDataWithLargeFileUploadProtocol; otherwise the JSON and its
                // binaries go in one multipart/form-data request.
                if (UseLargeFileUploadProtocol)
                {
                    return await SendUsingLargeFileUploadProtocolAsync<T>(path, pathArgsNames, pathArgsValues, body);
                }
                return await SendUsingStandardPostMultipartAsync<T>(path, pathArgsNames, pathArgsValues, body);
            }
            catch (Exception e)
            {
                Logger.Error(e, "An exception occured durring a POST Multipart to the REST Api.");
                throw;
            }
        }

        /// <summary>
        /// Wrapper for a GET
        /// </summary>
        /// <typeparam name="T">Type of object returned by GET, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="queryArgsNames">Query arguments</param>
        /// <param name="queryArgsValues">Query arguments values</param>
        public T SendGet<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, String[] queryArgsNames, Messages.IMessage[] queryArgsValues)
        {
            #region Log

            // Same logging as the async GET, and it runs before the try block for the same reason.
            if (Logger.IsDebugEnabled)
            {
                String[] pathArgsValuesAsString = pathArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, false, Encoding)).ToArray();

                String[] queryArgsValuesAsString = queryArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, true, Encoding)).ToArray();

                Logger.Debug($"SendGet<{typeof(T)}>:\nPath: {path}\npathArgsNames: [{String.Join(",", pathArgsNames)}]\npathArgsValues: [{String.Join(",", pathArgsValuesAsString)}]\n" +
                             "queryArgsNames: [" + String.Join(",", queryArgsNames) + "]\nqueryArgsValues: [" + String.Join(",", queryArgsValuesAsString) + "]\n");
            }

            #endregion

            try
            {
                var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);

                if (queryArgsNames != null && queryArgsValues != null)
                {
                    endpoint = AddQueryArgs(endpoint, queryArgsNames, queryArgsValues);
                }

                // The synchronous GET sets no Content-Type and no body writer, so no request
                // stream is opened.
                return GetMessage<T>(endpoint, HttpMethod.Get);
            }
            catch (Exception e)
            {
                Logger.Error(e, "An exception occured durring a GET to the REST Api.");
                throw;
            }
        }

        /// <summary>
        /// Wrapper for a POST
        /// </summary>
        /// <typeparam name="T">Type of object returned by POST, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="body">Posted value serialized as JSON as a Message</param>
        public T SendPost<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, Messages.IMessage body)
        {
            try
            {
                #region Log

                if (Logger.IsDebugEnabled)
                {
                    String[] pathArgsValuesAsString = pathArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, false, Encoding)).ToArray();

                    Logger.Debug($"SendPost<{typeof(T)}>:\nPath: {path}\npathArgsNames: [{String.Join(",", pathArgsNames)}]\npathArgsValues: [{String.Join(",", pathArgsValuesAsString)}]\n" +
                                 "Body: " + (body != null ? messageSerializer.SerializeObject(body) : null));
                }

                #endregion

                var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);
                // Send sets a JSON content type; a null body produces no writer, so the POST goes
                // out with an empty body.
                return GetMessage<T>(endpoint, HttpMethod.Post, body, null);
            }
            catch (Exception e)
            {
                Logger.Error(e, "An exception occured durring a POST to the REST Api.");
                throw;
            }
        }

        /// <summary>
        /// Wrapper for a PUT
        /// </summary>
        /// <typeparam name="T">Type of object returned by PUT, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="body">Posted value serialized as JSON as a Message</param>
        public T SendPut<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, Messages.IMessage body)
        {
            try
            {
                #region Log

                if (Logger.IsDebugEnabled)
                {
                    String[] pathArgsValuesAsString = pathArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, false, Encoding)).ToArray();

                    Logger.Debug($"SendPut<{typeof(T)}>:\nPath: {path}\npathArgsNames: [{String.Join(",", pathArgsNames)}]\npathArgsValues: [{String.Join(",", pathArgsValuesAsString)}]\n" +
                                 "Body: " + (body != null ? messageSerializer.SerializeObject(body) : null));
                }

                #endregion

                var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);
                // Same path as the synchronous POST, with the PUT method.
                return GetMessage<T>(endpoint, HttpMethod.Put, body, null);
            }
            catch (Exception e)
            {
                Logger.Error(e, "An exception occured durring a PUT to the REST Api.");
                throw;
            }
        }

        /// <summary>
        /// Wrapper for sending a file with PUT 
        /// </summary>
        /// <typeparam name="T">Type of object returned by PUT, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Server path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="file">File to send</param>
        public T SendPutFile<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, BinaryData file)
        {
            try
            {
                #region Log

                if (Logger.IsDebugEnabled)
                {
                    String[] pathArgsValuesAsString = pathArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, false, Encoding)).ToArray();

                    Logger.Debug($"SendPutFile<{typeof(T)}>:\nPath: {path}\npathArgsNames: [{String.Join(",", pathArgsNames)}]\npathArgsValues: [{String.Join(",", pathArgsValuesAsString)}]\n");
                }

                #endregion

                var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);

                if (UseLargeFileUploadProtocol)
                {
                    // Synchronous chunked upload straight to endpoint; unlike the async loop,
                    // every chunk's response is interpreted as T.
                    return UploadChunks<T>(file, endpoint, file.GetReadingStream(), true);
                }
                // Inline path: Send takes Content-Type from BinaryData.ContentType or, when that
                // is empty, from MimeTypesMap using OriginalFileName.
                return GetMessage<T>(endpoint, HttpMethod.Put, file);
            }
            catch (Exception e)
            {
                Logger.Error(e, "An exception occured durring a PUT to the REST Api.");
                throw;
            }
        }

        /// <summary>
        /// Wrapper for a DELETE
        /// </summary>
        /// <typeparam name="T">Type of object returned by DELETE, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        public T SendDelete<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues)
        {
            try
            {
                #region Log

                if (Logger.IsDebugEnabled)
                {
                    String[] pathArgsValuesAsString = pathArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, false, Encoding)).ToArray();

                    Logger.Debug($"SendDelete<{typeof(T)}>:\nPath: {path}\npathArgsNames: [{String.Join(",", pathArgsNames)}]\npathArgsValues: [{String.Join(",", pathArgsValuesAsString)}]");
                }

                #endregion

                var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);
                // DELETE without body or Content-Type.
                return GetMessage<T>(endpoint, HttpMethod.Delete);
            }
            catch (Exception e)
            {
                Logger.Error(e, "An exception occured durring a DELETE to the REST Api.");
                throw;
            }
        }

        /// <summary>
        /// Wrapper for a POST Multipart
        /// </summary>
        /// <typeparam name="T">Type of object returned by POST, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="body">Posted object serialized as JSON as a Message</param>
        public T SendPostMultipart<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, Messages.IMessage body)
        {
            try
            {
                #region Log

                if (Logger.IsDebugEnabled)
                {
                    String[] pathArgsValuesAsString = pathArgsValues.Select(v => messageSerializer.SerializeUrlParameter(v, false, Encoding)).ToArray();

                    Logger.Debug($"SendPostMultipart<{typeof(T)}>:\nPath: {path}\npathArgsNames: [{String.Join(",", pathArgsNames)}]\npathArgsValues: [{String.Join(",", pathArgsValuesAsString)}]\n" +
                                 "Body: " + (body != null ? messageSerializer.SerializeObject(body) : null));
                }

                #endregion

                if (UseLargeFileUploadProtocol)
                {
                    // Same choice between the chunked exchange and a single multipart request as
                    // the async variant.
                    return SendUsingLargeFileUploadProtocol<T>(path, pathArgsNames, pathArgsValues, body);
                }
                return SendUsingStandardPostMultipart<T>(path, pathArgsNames, pathArgsValues, body);
            }
            catch (Exception e)
            {
                Logger.Error(e, "An exception occured durring a POST Multipart to the REST Api.");
                throw;
            }
        }

        /// <summary>
        /// Release all resources of the connection
        /// </summary>
        public void Dispose()
        {
            // Releases both transports and the authentication handler; the disposed flag makes
            // repeated calls no-ops.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(Boolean disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                // The synchronous side holds no long-lived objects, so only the async release
                // frees anything here.
                DisposeSyncConnection();
                DisposeAsyncConnection();
                // Cleared so no further requests can obtain an Authorization header through it
                // after disposal.
                authenticationHandler?.Dispose();
                authenticationHandler = null;
            }

            disposed = true;
        }

        /// <summary>
        /// Throw the exception matching the nature of the server error
        /// </summary>
        /// <param name="statucCode">Http status code</param>
        /// <param name="error">Error returned by the server</param>
        private static void ThrowServiceException(int statucCode, Messages.MServerError error)
        {
            // Always throws: MServerError.Nature picks the exception type, which carries the HTTP
            // status and the server error, and any nature not listed becomes
            // UnknownServiceException.
            switch (error.Nature)
            {
                case EServerErrorNature.Security:
                    throw new SecurityServiceException(statucCode, error);
                case EServerErrorNature.UnknownInstance:
                    throw new UnknownInstanceServiceException(statucCode, error);
                case EServerErrorNature.System:
                    throw new SystemServiceException(statucCode, error);
                case EServerErrorNature.User:
                    throw new UserServiceException(statucCode, error);
                default:
                    throw new UnknownServiceException(statucCode, error);
            }
        }

        private void OnRequestError(RequestErrorEventArgs e)
        {
            // Handlers run synchronously on the calling thread; the send cores read Retry and
            // RecoveryAction from the same args object after this returns, which is how a handler
            // asks for a resend or trusts a certificate.
            RequestError?.Invoke(this, e);
        }

        /// <summary>
        /// Add query arguments to <paramref name="url"/>
        /// </summary>
        /// <param name="url">Url</param>
        /// <param name="queryArgsNames">Query arguments</param>
        /// <param name="queryArgsValues">Query arguments values</param>
        /// <returns>Url with query arguments</returns>
        private String AddQueryArgs(String url, String[] queryArgsNames, Messages.IMessage[] queryArgsValues)
        {
            // A null names array leaves url unchanged; otherwise queryArgsValues must be at least
            // as long as queryArgsNames, since values are read by the same index.
            if (queryArgsNames == null)
            {
                return url;
            }

            var builder = new StringBuilder();
            builder.Append(url);
            var firstArg = true;
            for (var i = 0; i < queryArgsNames.Length; i++)
            {
                // A null value drops the whole name=value pair. Example: names [a, b] with values
                // [null, v] give url?b=..., with '?' because b is the first pair written.
                if (queryArgsValues[i] == null)
                {
                    continue;
                }

                if (firstArg)
                {
                    builder.Append('?');
                    firstArg = false;
                }
                else
                {
                    builder.Append('&');
                }

                // Only the value goes through SerializeUrlParameter with escaping on; the name is
                // appended exactly as given.
                builder.Append(queryArgsNames[i] + "=" + messageSerializer.SerializeUrlParameter(queryArgsValues[i], true, Encoding));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Create a <see cref="BinaryData"/> from a local stream
        /// </summary>
        /// <param name="s">Memory or file stream</param>
        /// <param name="originalFileName">Name of the file</param>
        /// <returns></returns>
        private BinaryData CreateBinaryDataFromStream(Stream s, String originalFileName)
        {
            // Null is rejected before the type test, so the caller gets an ArgumentNullException
            // naming the stream.
            if (s == null)
            {
                throw new ArgumentNullException(nameof(s));
            }

            // A FileStream, such as the temp file from GenerateLocalStream, is closed and the
            // BinaryData is rebuilt from its path, releasing the handle; any other stream,
            // normally a rewound MemoryStream, is wrapped directly.
            if (s is FileStream fileStream)
            {
                fileStream.Close();
                return new BinaryData(fileStream.Name, true, originalFileName);
            }

            return new BinaryData(s, true, originalFileName);
        }

        /// <summary>
        /// Deserialize the response content, throw the server error if request failed
        /// </summary>
        /// <typeparam name="T">Type to deserialize the response as</typeparam>
        /// <param name="responseStream">Response content</param>
        /// <param name="responseStatusCode">Http status code</param>
        /// <returns>Response deserialized as T object</returns>
        private T InterpretResponse<T>(Stream responseStream, int responseStatusCode)
        {
            // Only 2xx counts as success; redirects and every other status go through the error
            // branch.
            var isSuccess = responseStatusCode >= 200 && responseStatusCode <= 299;

            using (var reader = new StreamReader(responseStream, Encoding))
            {
                // The whole body is read as text in the connection's Encoding before deciding how
                // to parse it, so it is fully buffered even for large payloads.
                var responseContent = reader.ReadToEnd();
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    if (isSuccess)
                    {
                        // Success with a body: the text is deserialized as T.
                        return messageSerializer.DeserializeObject<T>(responseContent);
                    }

                    Messages.MServerError serverError;
                    try
                    {
                        // Failure bodies must deserialize as MServerError; only
                        // JsonSerializationException is turned into an IOException holding the raw
                        // text, and any other exception from the serializer propagates as thrown.
                        serverError = messageSerializer.DeserializeObject<Messages.MServerError>(responseContent);
                    }
                    catch (JsonSerializationException e)
                    {
                        var message = "Unable to interpret server error:\n-- - start-- -\n" + responseContent + "\n-- - end-- - ";
                        Logger.Warn(message);
                        throw new IOException(message, e);
                    }

                    // ThrowServiceException always throws, so this path never reaches the default
                    // return below.
                    ThrowServiceException(responseStatusCode, serverError);
                }
                else if (!isSuccess)
                {
                    // Example: a 404 with an empty body ends here, with an IOException naming
                    // status 404.
                    var message = $"Request failed but server returned no error message. Status code: {responseStatusCode}";
                    Logger.Warn(message);
                    throw new IOException(message);
                }
            }

            // Reached for a 2xx with an empty or whitespace body, such as a 204, giving
            // default(T): null for reference types, zero for value types.
            return default;
        }

        private String Base64Encode(String inputString)
        {
            // Uses the connection's Encoding, so the Upload-Metadata values follow any change to
            // Encoding; with the default UTF-8, non-ASCII file names survive in the header.
            return Convert.ToBase64String(Encoding.GetBytes(inputString));
        }

        /// <summary>
        /// Compute the REST Api path, replacing path arguments and database
        /// </summary>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgNames">Path arguments</param>
        /// <param name="pathArgValues">Path arguments values</param>
        /// <param name="addDatabaseName">Replace the database placeholder</param>
        /// <returns>Path to call</returns>
        private String ComputeRestPath(String path, String[] pathArgNames, Messages.IMessage[] pathArgValues, Boolean addDatabaseName = true)
        {
            // Names and values are paired by index: a null value leaves its placeholder untouched,
            // and pathArgValues must be at least as long as pathArgNames.
            if (pathArgNames != null)
            {
                for (var i = 0; i < pathArgNames.Length; i++)
                {
                    if (pathArgValues[i] == null)
                    {
                        continue;
                    }

                    // Serialized without escaping and with no encoding, so that escaping can be
                    // chosen below for each kind of placeholder.
                    var value = messageSerializer.SerializeUrlParameter(pathArgValues[i], false, null);
                    var name = pathArgNames[i];
                    if (path.Contains("{" + name + "}"))
                    {
                        // A plain {name} placeholder gets the value encoded as one path parameter
                        // by PathParameterCodec; an empty or null value removes the placeholder.
                        path = path.Replace("{" + name + "}", !String.IsNullOrEmpty(value) ? PathParameterCodec.EncodePathParameter(value, Encoding) : value);
                    }
                    else
                    {
                        // Fallback to a wildcard {*name}: the value goes in raw, so its slashes
                        // stay path separators, with one leading '/' dropped. Example: value
                        // /docs/a.txt in a/{*file} gives a/docs/a.txt.
                        name = "*" + name;
                        if (path.Contains("{" + name + "}"))
                        {
                            var wildcardValue = !String.IsNullOrEmpty(value) && value.StartsWith("/") ? value.Substring(1) : value;
                            path = path.Replace("{" + name + "}", wildcardValue);
                        }
                    }
                }
            }

            // The database is filled in only when Context.Database is set and addDatabaseName is
            // true; otherwise a {database} placeholder stays literal in the path.
            if (!String.IsNullOrEmpty(Context?.Database) && addDatabaseName)
            {
                var databasePlaceholder = "{database}";
                var encodedDatabase = PathParameterCodec.EncodePathParameter(Context.Database, Encoding);
                if (path.Contains(databasePlaceholder))
                {
                    path = path.Replace(databasePlaceholder, encodedDatabase);
                }
            }

            // Leading slashes are trimmed so the result stays relative to the service base.
            // Example: /database/code({database})/largeupload becomes
            // api/rest/database/code(...)/largeupload, with the encoded database between the
            // parentheses.
            var result = RestApiUrlPart + "/" + path.TrimStart('/');
            if (Logger.IsDebugEnabled)
            {
                Logger.Debug("Computed path to call REST API: " + result);
            }

            return result;
        }

        /// <summary>
        /// Compute the Upload-Metadata header value of <paramref name="binaryData"/>
        /// </summary>
        /// <param name="binaryData"></param>
        /// <returns></returns>
        private String ComputeUploadMetadataHeaderValue(BinaryData binaryData)
        {
            // Builds comma-separated "key base64value" pairs: OriginalFileName when a name is set,
            // then ContentType from BinaryData.ContentType or, when that is blank, from
            // MimeTypesMap using the file name. With neither set the result is empty, which
            // callers turn into no header or into "Create 1".
            var builder = new StringBuilder();
            if (!String.IsNullOrWhiteSpace(binaryData.OriginalFileName))
            {
                builder.Append("OriginalFileName ");
                builder.Append(Base64Encode(binaryData.OriginalFileName));
            }

            if (!String.IsNullOrWhiteSpace(binaryData.ContentType))
            {
                // The comma is written only when a file-name pair already precedes this one.
                if (builder.Length > 0)
                {
                    builder.Append(",");
                }

                builder.Append("ContentType ");
                builder.Append(Base64Encode(binaryData.ContentType));
            }
            else if (!String.IsNullOrWhiteSpace(binaryData.OriginalFileName))
            {
                if (builder.Length > 0)
                {
                    builder.Append(",");
                }

                builder.Append("ContentType ");
                // Reached only with a name but no content type, so the type is derived from the
                // file name by MimeTypesMap.
                builder.Append(Base64Encode(MimeTypesMap.GetMimeType(binaryData.OriginalFileName)));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Copy <paramref name="inputStream"/> in memory, or in a temporary file when it gets too large
        /// </summary>
        /// <param name="inputStream">Stream to copy</param>
        /// <param name="stopOnMaxMemoryStreamSize">Stop reading instead of switching to a file</param>
        /// <returns>Local stream, rewound</returns>
        private Stream GenerateLocalStream(Stream inputStream, Boolean stopOnMaxMemoryStreamSize = false)
        {
            // Starts in memory and switches to a temp file once more than
            // MaxMemorySizeForBinaryData bytes have been read; with stopOnMaxMemoryStreamSize the
            // copy stops instead, and the returned stream holds only the bytes read so far.
            Stream localStream = new MemoryStream();
            var inMemory = true;
            // The StreamReadingChunkSize buffer bounds how far past the memory limit a copy can go
            // before the check below.
            var buffer = new Byte[StreamReadingChunkSize];
            int read;
            Int64 totalRead = 0;
            while ((read = inputStream.Read(buffer, 0, buffer.Length)) != 0)
            {
                localStream.Write(buffer, 0, read);
                totalRead += read;
                // Checked after each write, so the limit can be passed by up to one buffer.
                // Example: buffer 4096, limit 2097152: after 512 full reads the total equals the
                // limit and stays in memory; the 513th read brings it to 2101248 and triggers the
                // switch.
                if (inMemory && totalRead > MaxMemorySizeForBinaryData)
                {
                    if (stopOnMaxMemoryStreamSize)
                    {
                        break;
                    }

                    // The returned file stream is positioned at its end, so later writes in this
                    // loop append to it; inMemory stops the switch from running twice.
                    localStream = FlushMemoryStreamToFile((MemoryStream) localStream);
                    inMemory = false;
                }
            }

            // Flushing writes any buffered file data before the rewind, so the caller reads
            // everything that was copied.
            localStream.Flush();
            // Rewound so the caller reads from the first byte.
            localStream.Position = 0;
            return localStream;
        }

        /// <summary>
        /// Copy <paramref name="ms"/> in a temporary file
        /// </summary>
        /// <param name="ms">Memory stream, disposed</param>
        /// <returns>Temporary file stream</returns>
        private FileStream FlushMemoryStreamToFile(MemoryStream ms)
        {
            // Rewind before copying, since the memory stream sits at its end after the writes.
            ms.Position = 0;
            // Each call creates a new GUID-named file in the temp directory, opened read-write so
            // the caller can keep appending and later read it back.
            var fileStream = new FileStream(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), FileMode.Create, FileAccess.ReadWrite);
            ms.CopyTo(fileStream, StreamReadingChunkSize);
            // The memory stream is released here; only the returned file stream may be used
            // afterwards.
            ms.Close();
            ms.Dispose();
            return fileStream;
        }

        #endregion

        #region Async


        /// <summary>
        /// Initialize the HTTP Async connection
        /// </summary>
        private void InitializeAsyncConnection()
        {
            // One handler and one HttpClient per connection, reused by every async request until
            // Dispose.
            httpClientHandler = new ClientHandler(certificateValidationHandler);
            httpClient = new HttpClient(httpClientHandler)
                {
                    BaseAddress = WorkflowServiceUrl
                };
        }

        /// <summary>
        /// Dispose all objects related to http connection 
        /// </summary>
        private void DisposeAsyncConnection()
        {
            // The handler is disposed before the client; both fields are nulled, so the Timeout
            // property and async sends cannot be used after this.
            httpClientHandler?.Dispose();
            httpClientHandler = null;
            httpClient?.Dispose();
            httpClient = null;
        }

        /// <summary>
        /// Only a successful response to a BinaryData request is copied locally as a file; a failed
        /// one falls through, and its body is parsed as MServerError like any other.
        /// </summary>
        private async Task<T> InterpretResponseAsync<T>(HttpResponseMessage response)
        {
            // Special case for binary data

            if (typeof(T) == typeof(BinaryData) && response.IsSuccessStatusCode)
            {
                return (T) Convert.ChangeType(await DownloadBinaryDataAsync(response), typeof(T));
            }

            // The response stream is disposed after InterpretResponse has read it to the end.
            using var responseStream = await response.Content.ReadAsStreamAsync();
            return InterpretResponse<T>(responseStream, (int) response.StatusCode);
        }

        /// <summary>
        /// Read <see cref="BinaryData"/> from <see cref="HttpResponseMessage"/>
        /// </summary>
        /// <param name="responseMessage"></param>
        /// <returns></returns>
        private async Task<BinaryData> DownloadBinaryDataAsync(HttpResponseMessage responseMessage)
        {
            // The file name comes from the Content-Disposition header through an extension method;
            // an empty result means the header or its file name is missing.
            var binaryDataName = responseMessage.GetFilenameFromContentDispositionHeader();
            if (String.IsNullOrEmpty(binaryDataName))
            {
                Logger.Debug("No content-disposition header or no file name in content-disposition header found for binary data.");
                // A fixed fallback, so the BinaryData always has a non-empty original name.
                binaryDataName = "file"; // default if missing
            }

            Stream inputStream = null;
            BinaryData result;
            using (var responseStream = await responseMessage.Content.ReadAsStreamAsync())
            {
                // The body is copied into local memory or a temp file before the response stream
                // is disposed at the end of this block, so the returned BinaryData outlives the
                // HTTP response.
                inputStream = GenerateLocalStream(responseStream);
            }

            // A temp-file result is reopened by path; an in-memory one wraps the rewound
            // MemoryStream.
            result = CreateBinaryDataFromStream(inputStream, binaryDataName);
            if (Logger.IsDebugEnabled)
            {
                Logger.Debug("Binary file downloaded. Original name: " + result.OriginalFileName);
            }

            return result;
        }

        /// <summary>
        /// Send a POST Multipart using standard protocol
        /// </summary>
        /// <typeparam name="T">Type of object returned by POST, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="body">Posted object serialized as JSON as a Message</param>
        private async Task<T> SendUsingStandardPostMultipartAsync<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, Messages.IMessage body)
        {
            // Builds the endpoint from the raw path, as the public wrappers leave that to the
            // chosen protocol method.
            var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);
            // The boundary is ten dashes plus a GUID in N format (32 hex digits), which makes a
            // clash with part content unlikely.
            var formDataBoundary = String.Format("----------{0:N}", Guid.NewGuid());

            BinaryDataConverter binaryDataConverter = null;
            try
            {
                using var bodyContent = new MultipartFormDataContent(formDataBoundary);
                
                // Create binarydataconverter that can overload wanted stream for binary data. Will be initialized in serialization below.
                // Call overriden getstreammethod if binary data is in the message
                // Serialize body as JSON
                if (body != null)
                {
                    // A new converter for each call; its Parts are read only after GetBodyContent
                    // has serialized body with it.
                    binaryDataConverter = new BinaryDataConverter();
                    
                    // The JSON part goes first under the name "message", followed by the binary
                    // parts in the order Parts yields them.
                    bodyContent.Add(GetBodyContent(body, binaryDataConverter), MessageFormDataPartName);
                    
                    foreach (var part in binaryDataConverter.Parts)
                    {
                        bodyContent.Add(part.Content, part.Name, part.FileName);
                    }
                }

                // Awaited inside the try block, so the converter is disposed only after the
                // response has been read.
                return await GetMessageAsync<T>(endpoint, HttpMethod.Post, bodyContent);
            }
            finally
            {
                binaryDataConverter?.Dispose();
            }
        }

        private async Task<T> SendUsingLargeFileUploadProtocolAsync<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, Object body)
        {
            // Same endpoint computation as the multipart path; only the body format differs.
            var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);

            // The converter is built around UploadBinaryDataWithLargeFileUploadProtocol, which
            // uploads one BinaryData and returns the last segment of its upload location; a null
            // body yields an empty string.
            String bodyContentAsString = (body == null ? String.Empty : messageSerializer.SerializeObject(body, new BinaryDataConverterLargeFileProtocol(UploadBinaryDataWithLargeFileUploadProtocol)));

            // Even an empty string is posted with a JSON content type.
            using var content = new StringContent(bodyContentAsString, Encoding, JsonMediaType);
            
            
            return await GetMessageAsync<T>(endpoint, HttpMethod.Post, content); 
        }

        /// <summary>
        /// Creates an upload, PATCHes the data to the returned location, and returns that
        /// location's last path segment. Example: api/rest/uploads/abc123 returns abc123.
        /// </summary>
        private async Task<String> UploadBinaryDataWithLargeFileUploadProtocolAsync(BinaryData binaryData)
        {
            var uploadURI = await CreateLargeFileUploadAsync(binaryData);

            // The reading stream is disposed when this method returns, after all chunks are sent.
            using var inputStream = binaryData.GetReadingStream();

            // forceNew is false because the upload already exists; the T result of the final chunk
            // is discarded.
            await UploadChunksAsync<Object>(binaryData, uploadURI, inputStream, false);
            
            var uri = uploadURI.ToString();
            return uri.Substring(uri.LastIndexOf('/') + 1);
        }

        private async Task<String> CreateLargeFileUploadAsync(BinaryData binaryData)
        {
            // No path arguments; addDatabaseName stays true, so {database} is filled from
            // Context.Database.
            var endpoint = ComputeRestPath("/database/code({database})/largeupload", null, null);

            var serializedUploadHeaders = ComputeUploadMetadataHeaderValue(binaryData);
            using var content = new StringContent(String.Empty);
            if (!String.IsNullOrWhiteSpace(serializedUploadHeaders))
                content.Headers.Add("Upload-Metadata", serializedUploadHeaders);
            
            // A known size announces the total length up front; otherwise the length is deferred
            // and the final PATCH from UploadChunksAsync supplies Upload-Length.
            if (binaryData.IsSizeKnown)
            {
                content.Headers.Add("Upload-Length", binaryData.GetSize().ToString());
            }
            else
            {
                content.Headers.Add("Upload-Defer-Length", "1");
            }

            // Goes through SendAsync, so token handling, certificate recovery and RequestError
            // retries apply to this creation POST too.
            using var response = await SendAsync(endpoint, HttpMethod.Post, content);
            // A non-success status throws HttpRequestException here, outside SendAsync, so no
            // RequestError is raised for it.
            response.EnsureSuccessStatusCode();
            
            if (response.Headers.TryGetValues("Location", out var uploadedFileLocations))
            {
                // Only the first Location value is used; a blank one is rejected.
                var uploadedFileLocation = uploadedFileLocations.FirstOrDefault();
                if (String.IsNullOrWhiteSpace(uploadedFileLocation))
                {
                    throw new IOException("Empty location header returned while creating large file upload");
                }
                return (WorkflowServiceUrl.IsAbsoluteUri && uploadedFileLocation.StartsWith(WorkflowServiceUrl.AbsolutePath)) ? uploadedFileLocation.Substring(WorkflowServiceUrl.AbsolutePath.Length).TrimStart('/') : uploadedFileLocation.TrimStart('/');
            }
            throw new IOException("No location header returned while creating large file upload");
        }
        
        
        /// <summary>
        /// Sends the stream in LargeFileUploadChunkSize pieces by PATCH, each tagged with the
        /// offset of its first byte; the first piece shorter than the chunk size is the last one
        /// and also carries Upload-Length. Each reply's Upload-Offset must equal the bytes sent so
        /// far, and only the last response becomes T.
        /// </summary>
        private async Task<T> UploadChunksAsync<T>(BinaryData binaryData, String uploadURI, Stream inputStream, Boolean forceNew)
        {
            // The buffer is sized from the static chunk size once, but that size is read again on
            // every pass, so it must stay unchanged while an upload runs.
            var buffer = new Byte[Connection.LargeFileUploadChunkSize];
            int actualRead;
            Int64 totalRead = 0;
            T result;
            do
            {
                // Any read shorter than the chunk size is treated as the final piece.
                actualRead = inputStream.Read(buffer, 0, Connection.LargeFileUploadChunkSize);
                // Each chunk is copied into its own MemoryStream, so the content keeps a private
                // copy while the shared buffer is refilled on the next pass.
                using var ms = new MemoryStream();
                ms.Write(buffer, 0, actualRead);
                ms.Position = 0;
                using HttpContent content = new StreamContent(ms);
                // Offset of this chunk's first byte: 0, then 972800, then 1945600, and so on with
                // the default chunk size.
                content.Headers.Add("Upload-Offset", totalRead.ToString());
                content.Headers.ContentType = new MediaTypeHeaderValue("application/offset+octet-stream");
                // Only the first PATCH of a forced new upload carries metadata; "Create 1" is sent
                // when there is no name or content type to describe.
                if (forceNew && totalRead == 0)
                {
                    var uploadMetadataValue = ComputeUploadMetadataHeaderValue(binaryData);
                    content.Headers.Add("Upload-Metadata", String.IsNullOrWhiteSpace(uploadMetadataValue) ? "Create 1" : uploadMetadataValue);
                }

                totalRead += actualRead;
                // Final chunk. With the default 972800, a 1000000-byte file sends 972800 bytes at
                // offset 0, then 27200 bytes at offset 972800 with Upload-Length 1000000. A file
                // of exactly 1945600 bytes sends two full chunks, then an empty PATCH with
                // Upload-Length 1945600; an empty file sends one empty PATCH with Upload-Length 0.
                if (actualRead < Connection.LargeFileUploadChunkSize)
                {
                    // With a known size, the total must match BinaryData.GetSize exactly, or the
                    // upload stops before the final PATCH is sent.
                    if (binaryData.IsSizeKnown && totalRead != binaryData.GetSize())
                    {
                        throw new IOException("Issue with uploaded file size");
                    }

                    content.Headers.Add("Upload-Length", totalRead.ToString());
                }

                // PATCH goes through SendAsync, so a 401 or a retry resends this same chunk
                // content.
                using var response = await SendAsync(uploadURI, new HttpMethod("PATCH"), content);
                response.EnsureSuccessStatusCode();

                // The reply must carry Upload-Offset equal to the running total; a missing,
                // unparsable or different value throws IOException.
                if (response.Headers.TryGetValues("Upload-Offset", out var uploadOffsets))
                {
                    var responseUploadOffset = uploadOffsets.FirstOrDefault();
                    if (Int64.TryParse(uploadOffsets.First(), out var newRemoteUploadOffset))
                    {
                        if (totalRead != newRemoteUploadOffset)
                        {
                            throw new IOException("Invalid answer from the server while uploading large file chunk: upload offset mismatch");
                        }
                    }
                    else
                    {
                        throw new IOException("Invalid answer from the server while uploading large file chunk: upload offset isn't a valid value: " + responseUploadOffset);
                    }
                }
                else
                {
                    throw new IOException("Invalid answer from the server while uploading large file chunk: upload offset not returned");
                }
              
                // A full chunk means more data may follow; the break below runs only after the
                // final short chunk, so result is always assigned before the loop ends.
                if (actualRead >= Connection.LargeFileUploadChunkSize)
                {
                    continue;
                }

                // Only the final response is interpreted as T, which may be a BinaryData download
                // or the server's JSON reply.
                result = await InterpretResponseAsync<T>(response);
                break;
            } while (true);

            return result;
        }

        /// <summary>
        /// Common method to send message and interpret result
        /// </summary>
        /// <typeparam name="T">Type of object returned, should be derivated from Message for complex object</typeparam>
        /// <param name="endpoint">Server path, without database</param>
        /// <param name="method">Http method to use</param>
        /// <param name="content">Body content</param>
        /// <returns></returns>
        private async Task<T> GetMessageAsync<T>(String endpoint, HttpMethod method, HttpContent content)
        {
            // The response is disposed after InterpretResponseAsync returns, by which time any
            // BinaryData has already been copied locally.
            using var response = await SendAsync(endpoint, method, content);
            return await InterpretResponseAsync<T>(response);
        }

        private async Task<HttpRequestMessage> CreateRequestAsync(String endpoint, HttpMethod method, HttpContent content)
        {
            // Adds the language header from Context.Language, then awaits the handler's
            // Authorization header, which can differ between a first attempt and a resend after
            // the token was invalidated.
            var request = new HttpRequestMessage(method, endpoint) {Content = content};
            request.Headers.Add("Pulse-Language", Context.Language.ToEnumMemberValue());
            
            await authenticationHandler.SetAuthorizationHeaderAsync(request);
            
            return request;
        }
        private async Task<HttpResponseMessage> SendAsync(String endpoint, HttpMethod method, HttpContent content)
        {
            // Set by the catch blocks and used after them to decide between a retry and
            // rethrowing.
            Exception actualException = null;
            RequestErrorEventArgs requestExceptionDetails = null;
            HttpResponseMessage result;

            try
            {
                // A first attempt; any HTTP status, including 401, comes back as a response
                // instead of an exception.
                var response = await SendAsyncAux(endpoint, method, content);
                // A 401 is handled only when tokens exist; on an anonymous connection it goes
                // straight to InvalidTokenException below.
                if (response.StatusCode == HttpStatusCode.Unauthorized && Context.Tokens != null)
                {
                    // The bearer value actually sent, read back from the request attached to the
                    // response.
                    var requestToken = response.RequestMessage?.Headers?.Authorization?.Parameter;
                    if (!String.IsNullOrWhiteSpace(requestToken))
                    {
                        // Under the handler lock, the access token is invalidated only if it is
                        // still the one this request used and still looks valid; if another
                        // request already replaced it, it is left as is and the resend uses the
                        // new one.
                        await authenticationHandler.Lock();
                        try
                        {
                            if (Context.Tokens != null && String.Equals(requestToken, Context.Tokens.AccessToken) && !Context.Tokens.IsAccessTokenExpired)
                            {
                                Context.Tokens.InvalidateAccessToken();
                            }
                        }
                        finally
                        {
                            authenticationHandler.Unlock();
                        }
                    }

                    if (Context.Tokens != null)
                    {
                        // One resend when the access token is still valid, the refresh token has
                        // not expired, or the connection is a service connection; otherwise the
                        // 401 stands.
                        if (!Context.Tokens.IsAccessTokenExpired || !Context.Tokens.IsRefreshTokenExpired || Context.ServiceConnection)
                        {
                            // The same content object is sent again in a new HttpRequestMessage.
                            response = await SendAsyncAux(endpoint, method, content);
                        }
                    }
                }

                // A second 401, or a 401 with no resend, throws InvalidTokenException inside the
                // try block, and the catch below turns it into a RequestError event.
                return response.StatusCode != HttpStatusCode.Unauthorized ? response : throw new InvalidTokenException();
            }
            catch (HttpRequestException httpRequestException)
            {
                // Transport failure: if a rejected certificate was recorded for the base address
                // combined with endpoint, the error is reported as InvalidCertificateException
                // with that certificate.
                if (certificateValidationHandler.GetInvalidCertificate(httpClient.BaseAddress.Combine(endpoint)) is X509Certificate2 invalidCertificate)
                {
                    actualException = new InvalidCertificateException(httpRequestException.Message, invalidCertificate, httpRequestException);
                    var certificateExceptionDetails = new InvalidCertificateEventArgs(actualException);
                    requestExceptionDetails = certificateExceptionDetails;
                    OnRequestError(certificateExceptionDetails);
                       
                    // Store and Ignore add the certificate to the trusted set; any other action
                    // leaves it untrusted. In every case the request is resent only if the handler
                    // also set Retry.
                    switch (certificateExceptionDetails.RecoveryAction)
                    {
                        case InvalidCertificateEventArgs.InvalidCertificateRecoveryAction.Store:
                            certificateValidationHandler.StoreCertificate(invalidCertificate);
                            break;
                        case InvalidCertificateEventArgs.InvalidCertificateRecoveryAction.Ignore:
                            certificateValidationHandler.AddTrustedCertificateThumbPrint(invalidCertificate.Thumbprint);
                            break;
                    } //pass -> retry !
                }
                else
                {
                    // Other transport failures are reported as they are.
                    actualException = httpRequestException;
                    requestExceptionDetails = new RequestErrorEventArgs(actualException);
                    OnRequestError(requestExceptionDetails);
                }
            }
            catch (InvalidTokenException invalidTokenException)
            {
                actualException = invalidTokenException;
                requestExceptionDetails = new RequestErrorEventArgs(actualException);
                OnRequestError(requestExceptionDetails);
            }
            // A retry calls SendAsync again with the same endpoint and content, raising the event
            // again on each new failure; without Retry the recorded exception is rethrown.
            // Exceptions of any other type, including the TaskCanceledException an HttpClient
            // timeout produces, are not caught here.
            if (requestExceptionDetails?.Retry == true)
            {
                result = await SendAsync(endpoint, method, content);
            }
            else
            {
                throw actualException;
            }
            
            return result;
        }

        private async Task<HttpResponseMessage> SendAsyncAux(String endpoint, HttpMethod method, HttpContent content)
        {
            // Not disposed here: disposing the request would dispose the content, which the caller owns and may resend.
            var request = await CreateRequestAsync(endpoint, method, content); // Create per call because content could not be sent twice
            
            // HttpClient resolves the relative endpoint against its BaseAddress.
            return await httpClient.SendAsync(request);
        }
        /// <summary>
        /// Get the result of the serialization as json of <paramref name="message"/> as <see cref="HttpContent"/>
        /// </summary>
        /// <param name="message">Object to be serialize</param>
        /// <param name="additionalConverters"></param>
        /// <returns></returns>
        private HttpContent GetBodyContent(Messages.IMessage message, params JsonConverter[] additionalConverters)
        {
            // A null message gives null content, so the request carries no body.
            if (message != null)
            {
                return new StringContent(messageSerializer.SerializeObject(message, additionalConverters), Encoding, JsonMediaType);
            }
            return null;
        }
        
        /// <summary>
        /// Create an <see cref="HttpContent"/> to send <paramref name="binaryData"/>
        /// </summary>
        /// <param name="binaryData"></param>
        /// <returns></returns>
        private HttpContent GetBodyContent(BinaryData binaryData)
        {
            // A null file gives no content; otherwise the BinaryData builds its own HttpContent.
            if (binaryData == null)
                return null;
            return binaryData.ConvertToHttpContent();
        }
        

        #endregion

        #region Sync

        /// <summary>
        /// Initialize the HTTP Connection
        /// </summary>
        private void InitializeSyncConnection()
        {
        }

        /// <summary>
        /// Dispose all objects related to http connection 
        /// </summary>
        private void DisposeSyncConnection()
        {
        }


        /// <summary>
        /// Handle response reception and deserialization
        /// </summary>
        /// <typeparam name="T">Type to deserialize the response as</typeparam>
        /// <param name="response">Http reponse</param>
        /// <returns>Response deserialized as T object</returns>
        private T InterpretResponse<T>(HttpWebResponse response)
        {
            // Special case for binary data

            if (typeof(T) == typeof(BinaryData) && response.IsSuccessStatusCode())
            {
                // As in the async path, only a successful BinaryData response is saved as a file;
                // failures are parsed as MServerError.
                return (T) Convert.ChangeType(DownloadBinaryData(response), typeof(T));
            }

            using Stream responseStream = response.GetResponseStream();
            // The status code comes from the response, which Execute also returns for error
            // statuses.
            return InterpretResponse<T>(responseStream, (Int32) response.StatusCode);
        }


        /// <summary>
        /// Read <see cref="BinaryData"/> from <see cref="HttpWebResponse"/>
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private BinaryData DownloadBinaryData(HttpWebResponse response)
        {
            // Same naming rule as DownloadBinaryDataAsync, with "file" as the fallback name.
            var binaryDataName = response.GetFilenameFromContentDispositionHeader();
            if (String.IsNullOrEmpty(binaryDataName))
            {
                Logger.Debug("No content-disposition header or no file name in content-disposition header found for binary data.");
                binaryDataName = "file"; // default if missing
            }

            Stream inputStream = null;
            BinaryData result;
            using (Stream responseStream = response.GetResponseStream())
            {
                // Copied into local memory or a temp file before the response stream is closed at
                // the end of this block.
                inputStream = this.GenerateLocalStream(responseStream);
            }

            // A temp-file result is reopened by path; an in-memory one is wrapped as is.
            result = this.CreateBinaryDataFromStream(inputStream, binaryDataName);
            if (Logger.IsDebugEnabled)
            {
                Logger.Debug("Binary file downloaded. Original name: " + result.OriginalFileName);
            }

            return result;
        }

        /// <summary>
        /// Send a POST Multipart using standard protocol
        /// </summary>
        /// <typeparam name="T">Type of object returned by POST, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="body">Posted object serialized as JSON as a Message</param>
        private T SendUsingStandardPostMultipart<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, Messages.IMessage body)
        {
            // The synchronous multipart body is written by hand, since this transport has no
            // multipart content class.
            var endpoint = this.ComputeRestPath(path, pathArgsNames, pathArgsValues);

            // Compute separator
            String formDataBoundary = String.Format("----------{0:N}", Guid.NewGuid());

            LegacyBinaryDataConverter binaryDataConverter = null;
            // Every part written, the body part included, is collected here so the finally block
            // can dispose them all.
            List<LegacyBinaryDataConverter.PostMultiPartItem> multiParts = new List<LegacyBinaryDataConverter.PostMultiPartItem>();

            // Add body as part
            var bodyPart = new LegacyBinaryDataConverter.PostMultiPartItem(MessageFormDataPartName);
            // Added first so the JSON part is written before any binary part.
            multiParts.Add(bodyPart);
            // The JSON part declares its own JSON media type inside the multipart body.
            bodyPart.ContentType = Connection.JsonMediaType;

            try
            {
                var request = this.CreateWebRequest(endpoint, HttpMethod.Post);
                // The boundary must match the one WritePartsToRequestStream writes, so both use
                // formDataBoundary.
                request.ContentType = "multipart/form-data; boundary=" + formDataBoundary;

                WebRequestContentWriter outputStreamWriter = null;

                // Create binarydataconverter that can overload wanted stream for binary data. Will be initialized in serialization below.
                // Call overriden getstreammethod if binary data is in the message
                // Serialize body as JSON
                if (body != null)
                {
                    // A new converter for each call; serializing body with it fills its Parts,
                    // which are appended after the JSON part.
                    binaryDataConverter = new LegacyBinaryDataConverter(this.Encoding);
                    String serializedBody = this.messageSerializer.SerializeObject(body, binaryDataConverter);
                    multiParts.AddRange(binaryDataConverter.Parts); // In json message there could be references to binary data so add these parts to multiParts collection
                    // before sending, we don't know. This way we will enventually send all.

                    bodyPart.Content = new MemoryStream(this.Encoding.GetBytes(serializedBody));
                    // The writer receives the full part list and rewinds every part, so Send can
                    // run it again on a resend.
                    outputStreamWriter = outputStream => { this.WritePartsToRequestStream(formDataBoundary, multiParts.ToArray(), outputStream); };
                }

                // With a null body no writer is set, and the request goes out with the multipart
                // content type but no body.
                using var response = this.Send(request, outputStreamWriter);
                return this.InterpretResponse<T>(response);
            }
            finally
            {
                // All parts, the body part included, are disposed after the response is read or
                // when an exception leaves the method.
                multiParts.ForEach(mp => mp.Dispose());
                multiParts.Clear();
            }
        }

        /// <summary>
        /// Write multiparts to output stream
        /// </summary>
        /// <param name="boundary">Form data sepearator</param>
        /// <param name="multiParts">All the parts</param>
        /// <param name="outputStream">Output stream to write http request content on</param>
        private void WritePartsToRequestStream(String boundary, LegacyBinaryDataConverter.PostMultiPartItem[] multiParts, Stream outputStream)
        {
            // Set after the first part, so a CRLF precedes the headers of every later part; each
            // item's headers come from SerializeHeaders once its Boundary has been assigned.
            var firstPart = false;
            foreach (var item in multiParts)
            {
                item.Boundary = boundary;
                if (firstPart)
                {
                    outputStream.Write(this.Encoding.GetBytes("\r\n"), 0, this.Encoding.GetByteCount("\r\n"));
                }

                firstPart = true;

                var serializedItemHeaders = item.SerializeHeaders();
                outputStream.Write(this.Encoding.GetBytes(serializedItemHeaders), 0, this.Encoding.GetByteCount(serializedItemHeaders));

                // Rewound so the part is written in full on every call, resends included.
                item.Content.Position = 0; // Rewind
                item.Content.CopyTo(outputStream, this.StreamReadingChunkSize);
            }

            // The closing boundary ends the multipart body after the last part.
            var trailer = "\r\n--" + boundary + "--\r\n";
            outputStream.Write(this.Encoding.GetBytes(trailer), 0, this.Encoding.GetByteCount(trailer));
        }

        /// <summary>
        /// Send a POST Multipart using the large file upload protocol
        /// </summary>
        /// <typeparam name="T">Type of object returned by POST, should be derivated from Message for complex object</typeparam>
        /// <param name="path">Messages.Api path</param>
        /// <param name="pathArgsNames">Path arguments</param>
        /// <param name="pathArgsValues">Path arguments values</param>
        /// <param name="body">Posted object serialized as JSON as a Message</param>
        private T SendUsingLargeFileUploadProtocol<T>(String path, String[] pathArgsNames, Messages.IMessage[] pathArgsValues, Messages.IMessage body)
        {
            var endpoint = ComputeRestPath(path, pathArgsNames, pathArgsValues);

            // Same serialization as the async variant: the converter is built around
            // UploadBinaryDataWithLargeFileUploadProtocol, and a null body yields an empty string.
            String bodyContentAsString = (body == null ? String.Empty : messageSerializer.SerializeObject(body, new BinaryDataConverterLargeFileProtocol(UploadBinaryDataWithLargeFileUploadProtocol)));

            var request = CreateWebRequest(endpoint, HttpMethod.Post);
            request.ContentType = Connection.JsonMediaType;
            WebRequestContentWriter outputStreamWriter = null;
            // An empty string, as from a null body, leaves no writer, so no request stream is
            // opened.
            if (!String.IsNullOrWhiteSpace(bodyContentAsString))
            {
                outputStreamWriter = outputStream =>
                    {
                        var bytesBody = this.Encoding.GetBytes(bodyContentAsString);
                        outputStream.Write(bytesBody, 0, bytesBody.Length);
                    };
            }

            using var response = this.Send(request, outputStreamWriter);
            return this.InterpretResponse<T>(response);
        }

        /// <summary>
        /// Blocking counterpart of UploadBinaryDataWithLargeFileUploadProtocolAsync: create, send
        /// chunks, return the last path segment of the location.
        /// </summary>
        private String UploadBinaryDataWithLargeFileUploadProtocol(BinaryData binaryData)
        {
            var uploadURI = CreateLargeFileUpload(binaryData);

            using var inputStream = binaryData.GetReadingStream();

            // forceNew is false because CreateLargeFileUpload already created the upload; the
            // result is discarded.
            this.UploadChunks<Object>(binaryData, uploadURI, inputStream, false);
            var uri = uploadURI.ToString();
            return uri.Substring(uri.LastIndexOf('/') + 1);
        }

        private String CreateLargeFileUpload(BinaryData binaryData)
        {
            // addDatabaseName stays true, so {database} comes from Context.Database.
            var endpoint = this.ComputeRestPath("/database/code({database})/largeupload", null, null);

            var request = this.CreateWebRequest(endpoint, HttpMethod.Post);

            var serializedUploadHeaders = this.ComputeUploadMetadataHeaderValue(binaryData);
            // Headers are set on the wrapper's collection and copied into the HttpWebRequest when
            // it is built.
            if (!String.IsNullOrWhiteSpace(serializedUploadHeaders)) request.Headers.Set("Upload-Metadata", serializedUploadHeaders);
            if (binaryData.IsSizeKnown)
            {
                // Known size: the total is announced now; otherwise Upload-Defer-Length leaves it
                // to the final PATCH.
                request.Headers.Set("Upload-Length", binaryData.GetSize().ToString());
            }
            else
            {
                request.Headers.Set("Upload-Defer-Length", "1");
            }

            // Sent with no body and no writer.
            using var response = this.Send(request, null);
            // Unlike the async variant, a non-success status here becomes an IOException instead
            // of an HttpRequestException.
            if (!response.IsSuccessStatusCode())
            {
                throw new IOException($"Unable to creating large file upload, the server return ${response.StatusCode}");
            }

            if (response.Headers.AllKeys.Contains("Location"))
            {
                var uploadedFileLocation = response.Headers.Get("Location");
                if (String.IsNullOrWhiteSpace(uploadedFileLocation))
                {
                    throw new IOException("Empty location header returned while creating large file upload");
                }

                // Same relativizing of Location as CreateLargeFileUploadAsync; CreateWebRequest
                // later resolves the result against workflowServiceUrl.
                return (WorkflowServiceUrl.IsAbsoluteUri && uploadedFileLocation.StartsWith(WorkflowServiceUrl.AbsolutePath)) ? uploadedFileLocation.Substring(WorkflowServiceUrl.AbsolutePath.Length).TrimStart('/') : uploadedFileLocation.TrimStart('/');
            }

            throw new IOException("No location header returned while creating large file upload");
        }

        /// <summary>
        /// Same chunking as UploadChunksAsync, but each PATCH is a new InternalHttpWebRequest, and
        /// every response goes through InterpretResponse, so an error status on any chunk throws
        /// the mapped exception before the offset check.
        /// </summary>
        private T UploadChunks<T>(BinaryData binaryData, String uploadURI, Stream inputStream, Boolean forceNew)
        {
            var buffer = new Byte[Connection.LargeFileUploadChunkSize];
            int reallyRead;
            Int64 totalRead = 0L;
            T result;
            do
            {
                reallyRead = inputStream.Read(buffer, 0, Connection.LargeFileUploadChunkSize);
                var request = this.CreateWebRequest(uploadURI, new HttpMethod("PATCH"));
                request.Headers.Set("Upload-Offset", totalRead.ToString());
                request.ContentType = "application/offset+octet-stream";
                // Applied to the HttpWebRequest's ServicePoint when the request is built, so the
                // setting is held by the service point for this host.
                request.Expect100Continue = true;
                if (forceNew && totalRead == 0)
                {
                    var uploadMetadataValue = this.ComputeUploadMetadataHeaderValue(binaryData);
                    request.Headers.Set("Upload-Metadata", (String.IsNullOrWhiteSpace(uploadMetadataValue) ? "Create 1" : uploadMetadataValue));
                }

                // Offset for the next chunk, and total compared with the server's Upload-Offset
                // below.
                totalRead += reallyRead;
                if (reallyRead < Connection.LargeFileUploadChunkSize)
                {
                    if (binaryData.IsSizeKnown && (totalRead != binaryData.GetSize()))
                    {
                        throw new IOException("Issue with uploaded file size");
                    }

                    // The final chunk announces the total length, which also covers uploads
                    // created with a deferred length.
                    request.Headers.Set("Upload-Length", totalRead.ToString());
                }

                // The writer sends only the bytes read in this pass; because buffer and reallyRead
                // are captured, a resend inside Send writes the same chunk.
                using (var response = this.Send(request, outputStream => { outputStream.Write(buffer, 0, reallyRead); }))
                {
                    result = this.InterpretResponse<T>(response);

                    var responseUploadOffset = response.Headers.AllKeys.Contains("Upload-Offset") ? response.Headers.Get("Upload-Offset") : String.Empty;
                    if (String.IsNullOrWhiteSpace(responseUploadOffset))
                    {
                        throw new IOException("Invalid answer from the server while uploading large file chunk: upload offset not returned");
                    }

                    // A non-numeric offset throws FormatException here, where the async loop
                    // throws IOException.
                    var newRemoteUploadOffset = Int64.Parse(responseUploadOffset);
                    if (totalRead != newRemoteUploadOffset)
                    {
                        throw new IOException("Invalid answer from the server while uploading large file chunk: upload offset mismatch");
                    }

                    if (reallyRead >= Connection.LargeFileUploadChunkSize)
                    {
                        continue;
                    }
                }

                // Reached only after the final short chunk, once its result has been interpreted.
                break;
            } while (true);

            return result;
        }

        /// <summary>
        /// Common method to send message and interpret result
        /// </summary>
        /// <typeparam name="T">Type of object returned, should be derivated from Message for complex object</typeparam>
        /// <param name="endpoint">Server path, without database</param>
        /// <param name="method">Http method to use</param>
        /// <param name="message">Content object</param>
        /// <param name="additionalConverters"></param>
        /// <returns></returns>
        private T GetMessage<T>(String endpoint, HttpMethod method, Messages.IMessage message, JsonConverter[] additionalConverters = null)
        {
            // The response is disposed after InterpretResponse has read it; a BinaryData result
            // has been copied locally by then.
            using var response = this.Send(endpoint, method, message, additionalConverters);
            return this.InterpretResponse<T>(response);
        }

        /// <summary>
        /// Common method to send message and interpret result
        /// </summary>
        /// <typeparam name="T">Type of object returned, should be derivated from Message for complex object</typeparam>
        /// <param name="endpoint">Server path, without database</param>
        /// <param name="method">Http method to use</param>
        /// <param name="binary">Content object</param>
        /// <returns></returns>
        private T GetMessage<T>(String endpoint, HttpMethod method, BinaryData binary)
        {
            // Same pattern with binary content; Send derives the Content-Type from the BinaryData.
            using var response = this.Send(endpoint, method, binary);
            return this.InterpretResponse<T>(response);
        }


        private T GetMessage<T>(String endpoint, HttpMethod method)
        {
            // No body and no Content-Type.
            using var response = this.Send(endpoint, method);
            return this.InterpretResponse<T>(response);
        }


        private InternalHttpWebRequest CreateWebRequest(String endpoint, HttpMethod method)
        {
            // Resolved against the stored workflowServiceUrl at call time, so the synchronous path
            // follows later WorkflowServiceUrl changes.
            return new InternalHttpWebRequest(new Uri(this.workflowServiceUrl, endpoint), method);
        }

        /// <summary>
        /// Send an http request to the server
        /// </summary>
        /// <param name="endpoint">Server path, without database</param>
        /// <param name="method">Http method to use</param>
        /// <param name="content">Object to send in body of the request</param>
        /// <param name="additionalConverters"></param>
        /// <returns>Http response</returns>
        private HttpWebResponse Send(String endpoint, HttpMethod method, Messages.IMessage content, JsonConverter[] additionalConverters = null)
        {
            // A new wrapper each time; its HttpWebRequest is built only when Execute first touches
            // it.
            var request = this.CreateWebRequest(endpoint, method);

            // JSON content type is set even when content is null and no body will be written.
            request.ContentType = Connection.JsonMediaType;
            return this.Send(request, this.GetContentWriter(content, additionalConverters));
        }

        /// <summary>
        /// Send an http request to the server
        /// </summary>
        /// <param name="endpoint">Server path, without database</param>
        /// <param name="method">Http method to use</param>
        /// <returns>Http response message</returns>
        private HttpWebResponse Send(String endpoint, HttpMethod method)
        {
            // No content type and no writer.
            return this.Send(this.CreateWebRequest(endpoint, method), null);
        }

        /// <summary>
        /// Send an http request to the server
        /// </summary>
        /// <param name="endpoint">Server path, without database</param>
        /// <param name="method">Http method to use</param>
        /// <param name="content">Object to send in body of the request</param>
        /// <returns>Http response</returns>
        private HttpWebResponse Send(String endpoint, HttpMethod method, BinaryData content)
        {
            var request = this.CreateWebRequest(endpoint, method);
            // Content-Type comes from BinaryData.ContentType, or else from MimeTypesMap using
            // OriginalFileName.
            request.ContentType = (!String.IsNullOrEmpty(content.ContentType) ? content.ContentType : MimeTypesMap.GetMimeType(content.OriginalFileName));
            return this.Send(request, this.GetContentWriter(content));
        }

        /// <summary>
        /// Send an http request to the server
        /// </summary>
        /// <param name="request">Web request to send</param>
        /// <param name="outputStreamWriter">Content to write in output stream of <paramref name="request"/></param>
        /// <returns>Http response</returns>
        private HttpWebResponse Send(InternalHttpWebRequest request, WebRequestContentWriter outputStreamWriter)
        {
            Exception actualException = null;
            RequestErrorEventArgs requestExceptionDetails;
            try
            {
                // Execute returns error-status responses instead of throwing, so the 401 check
                // below sees them.
                var response = this.Execute(request, outputStreamWriter);

                if (response.StatusCode == HttpStatusCode.Unauthorized && Context.Tokens != null)
                {
                    // Check if token changed
                    var requestToken = request.Headers.Get("Authorization");
                    // A request sent without an Authorization header skips token invalidation but
                    // can still be resent below.
                    if (!String.IsNullOrWhiteSpace(requestToken))
                    {
                        // The same lock the handler uses when it changes tokens, so the check and
                        // invalidation cannot interleave with a refresh.
                        lock (authenticationHandler.TokenSync)
                        {
                            // The raw header includes the scheme, hence the "Bearer " prefix when
                            // comparing with the current access token.
                            if (Context.Tokens != null && String.Equals(requestToken, "Bearer " + Context.Tokens.AccessToken) && !Context.Tokens.IsAccessTokenExpired)
                            {
                                Context.Tokens.InvalidateAccessToken();
                            }
                        }
                    }

                    if (Context.Tokens != null)
                    {
                        if (!Context.Tokens.IsAccessTokenExpired || !Context.Tokens.IsRefreshTokenExpired || Context.ServiceConnection)
                        {
                            // The first 401 response is closed before the same wrapper runs again;
                            // Execute builds a new HttpWebRequest, sets a fresh Authorization
                            // header and runs the writer again.
                            response.Close();
                            response.Dispose();
                            response = null;
                            response = this.Execute(request, outputStreamWriter);
                        }
                    }
                }

                // Still 401 after any resend: the response is closed and InvalidTokenException is
                // thrown inside the try block, so it reaches the catch below.
                if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    response.Close();
                    response.Dispose();
                    response = null;
                    throw new InvalidTokenException();
                }

                return response;
            }
            catch (WebException webException)
            {
                // The certificate lookup uses the request URL without its query string, while the
                // async path uses the combined endpoint.
                if (this.certificateValidationHandler.GetInvalidCertificate(request.RequestUri.GetLeftPart(UriPartial.Path)) is X509Certificate2 invalidCertificate)
                {
                    actualException = new InvalidCertificateException(webException.Message, invalidCertificate, webException);
                    InvalidCertificateEventArgs certificateExceptionDetails = new InvalidCertificateEventArgs(actualException);
                    requestExceptionDetails = certificateExceptionDetails;
                    OnRequestError(certificateExceptionDetails);

                    // Store and Ignore add trust; only a Retry set by the handler leads to a
                    // resend.
                    switch (certificateExceptionDetails.RecoveryAction)
                    {
                        case InvalidCertificateEventArgs.InvalidCertificateRecoveryAction.Store:
                            this.certificateValidationHandler.StoreCertificate(invalidCertificate);
                            break;
                        case InvalidCertificateEventArgs.InvalidCertificateRecoveryAction.Ignore:
                            this.certificateValidationHandler.AddTrustedCertificateThumbPrint(invalidCertificate.Thumbprint);
                            break;
                    } //pass -> retry !
                }
                else
                {
                    // WebExceptions without an attached response (no HTTP reply at all) end up
                    // here.
                    actualException = webException;
                    requestExceptionDetails = new RequestErrorEventArgs(actualException);
                    OnRequestError(requestExceptionDetails);
                }
            }
            catch (InvalidTokenException invalidTokenException)
            {
                actualException = invalidTokenException;
                requestExceptionDetails = new RequestErrorEventArgs(actualException);
                OnRequestError(requestExceptionDetails);
            }

            // Without Retry the recorded exception is rethrown; a retry recurses with the same
            // wrapper and writer, raising RequestError again on each new failure.
            if (!(requestExceptionDetails?.Retry == true)) throw actualException;
            
            return Send(request, outputStreamWriter);
        }

        private HttpWebResponse Execute(InternalHttpWebRequest request, WebRequestContentWriter outputStreamWriter)
        {
            // Headers are set on every execution, so a resend carries the current language and
            // Authorization values.
            request.Headers.Set("Pulse-Language", Context.Language.ToEnumMemberValue());
            // Neither the request nor its response is served from or stored in a cache.
            request.CachePolicy = new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore);
            request.ServerCertificateValidationCallback = certificateValidationHandler.CertificateValidationCallback;
            // Copies the shared Timeout; InternalHttpWebRequest clamps it to int.MaxValue
            // milliseconds. Example: an HttpClient default of 100 seconds becomes 100000.
            request.Timeout = Timeout;

            // Runs before the request stream is opened, since opening it builds the HttpWebRequest
            // and copies the headers at that moment.
            this.authenticationHandler.SetAuthorizationHeader(request.Headers);

            // Opening the request stream builds the HttpWebRequest; the writer must write the
            // whole body and the stream must be closed before GetResponse.
            if (outputStreamWriter != null)
            {
                using (Stream outputStream = request.GetRequestStream())
                {
                    outputStreamWriter(outputStream);
                }
            }

            try
            {
                // GetResponse also drops the built HttpWebRequest, so the next execution starts
                // fresh.
                return request.GetResponse();
            }
            catch (WebException ex)
            {
                // HttpWebRequest throws WebException for error statuses; when a response is
                // attached it is returned, so Send and InterpretResponse can read the status and
                // the server error body. Without one, the exception goes on to Send's catch.
                var response = ex.Response as HttpWebResponse;
                if (response == null) throw;
                return response;
            }
        }

        private WebRequestContentWriter GetContentWriter(Messages.IMessage message, JsonConverter[] additionalConverters)
        {
            if (message != null)
            {
                // Serialized once when the writer is created; each run of the writer encodes the
                // same string again in the connection's Encoding.
                var serializedBody = this.messageSerializer.SerializeObject(message, additionalConverters);
                return outputStream =>
                       {
                        var bytesBody = this.Encoding.GetBytes(serializedBody);
                        outputStream.Write(bytesBody, 0, bytesBody.Length);
                       };
            }

            return null;
        }

        private WebRequestContentWriter GetContentWriter(BinaryData binaryData)
        {
            if (binaryData != null)
            {
                // The reading stream is obtained once and rewound inside the writer, so a resend
                // writes the whole content again; this needs a seekable stream.
                var inputStream = binaryData.GetReadingStream();
                return outputStream =>
                       {
                           inputStream.Position = 0;
                           inputStream.CopyTo(outputStream, this.StreamReadingChunkSize);
                       };
            }

            return null;
        }

        /// <summary>
        /// Keeps request settings and headers so one logical request can run several times: the
        /// HttpWebRequest is built lazily from them and dropped after each GetResponse, because an
        /// HttpWebRequest can be sent only once.
        /// </summary>
        private sealed class InternalHttpWebRequest
        {
            private HttpWebRequest request;

            /// <summary>
            /// Copied into each HttpWebRequest when it is built, except Content-Type, which goes
            /// through the ContentType property.
            /// </summary>
            public WebHeaderCollection Headers { get; } = new WebHeaderCollection();


            /// <summary>
            /// Initialize info of http request (not yet instantiated)
            /// </summary>
            /// <param name="url"></param>
            /// <param name="method"></param>
            public InternalHttpWebRequest(Uri url, HttpMethod method)
            {
                //fix error by forcing the use of TLS 1.1 and 1.2
                System.Net.ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // Only the URL and method are fixed; every other setting can change between
                // executions.
                this.RequestUri = url;
                this.Method = method;
            }


            public Uri RequestUri { get; private set; }

            public HttpMethod Method { get; private set; }

            /// <summary>
            /// Defaults to TimeSpan.Zero until Execute assigns the connection's Timeout.
            /// </summary>
            public TimeSpan Timeout { get; set; }

            public RemoteCertificateValidationCallback ServerCertificateValidationCallback { get; set; }

            public HttpRequestCachePolicy CachePolicy { get; set; }

            public String ContentType { get; set; }

            /// <summary>
            /// Null leaves the ServicePoint setting untouched.
            /// </summary>
            public Boolean? Expect100Continue { get; set; }

            private HttpWebRequest Request
            {
                get
                {
                    // Built at most once per execution; settings changed after this point take
                    // effect only on the next execution.
                    if (this.request == null)
                    {
                        this.request = (HttpWebRequest) WebRequest.Create(this.RequestUri);
                        this.request.ServerCertificateValidationCallback = this.ServerCertificateValidationCallback;
                        this.request.Method = this.Method.ToString();
                        // Clamped to int.MaxValue milliseconds. Example: 100 seconds gives 100000,
                        // and a span longer than about 24.8 days gives int.MaxValue.
                        this.request.Timeout = this.Timeout.TotalMilliseconds > int.MaxValue ? int.MaxValue : (int) this.Timeout.TotalMilliseconds;
                        this.request.ContentType = this.ContentType;
                        if (this.CachePolicy != null)
                        {
                            this.request.CachePolicy = this.CachePolicy;
                        }

                        if (this.Expect100Continue.HasValue)
                        {
                            // Applies to the ServicePoint for this URL, not only to this request.
                            this.request.ServicePoint.Expect100Continue = this.Expect100Continue.Value;
                        }

                        foreach (var key in Headers.AllKeys)
                        {
                            // Content-Type is skipped here because it is set through the request's
                            // ContentType property instead.
                            if (!String.Equals(key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                            {
                                request.Headers.Set(key, Headers.Get(key));
                            }
                        }
                    }

                    return this.request;
                }
            }

            public Stream GetRequestStream()
            {
                return Request.GetRequestStream();
            }

            public HttpWebResponse GetResponse()
            {
                try
                {
                    return (HttpWebResponse) Request.GetResponse();
                }
                finally
                {
                    // Cleared even when GetResponse throws, so the next GetRequestStream or
                    // GetResponse builds a fresh HttpWebRequest.
                    this.request = null;
                }
            }
        }
        /// <summary>
        /// Writes a request body into the given stream; Send may call it once per attempt, so each
        /// implementation writes its full content every time.
        /// </summary>
        private delegate void WebRequestContentWriter(Stream outputStream);

        #endregion

        #endregion
    }

}
