/*
 * Obtains, caches and renews bearer tokens from an authentication service and attaches them to
 * outgoing requests. It has a synchronous path built on HttpWebRequest and an asynchronous path
 * built on HttpClient. Sign-in methods post JSON (an authorization code, client credentials, or
 * user credentials) to fragments of the connection's authentication URL. They parse the reply into
 * AuthorizationTokens with absolute expiry times and store them in connection.Context, together
 * with the client id, the secret and a service flag. The header setters ask GetAccessToken(Async)
 * for a token, which returns the cached access token, renews an expired one, or returns null. Sync
 * methods serialize through the TokenSync monitor and async methods through a one-slot semaphore;
 * a 401 reply becomes InvalidTokenException.
 */
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LanvaLio.Exceptions;
using NetHttpMethod = System.Net.Http.HttpMethod;

namespace LanvaLio.Connection
{
    /// <summary>
    /// Class for handling authentication token.
    /// </summary>
    internal sealed class AuthenticationHandler : IDisposable
    {
        /// <summary>
        /// Logger for the class.
        /// </summary>
        private static readonly ILogger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The connection.
        /// </summary>
        private readonly Connection connection;

        /// <summary>
        /// The base address used for authentication.
        /// </summary>
        private readonly Uri authenticationBaseAddress;

        /// <summary>
        /// Disposed flag.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// The client.
        /// </summary>
        private HttpClient httpClient;

        /// <summary>
        /// Constant representing the signin service url fragment.
        /// </summary>
        private const string SigninServiceUrlFragment = "signin/service";

        /// <summary>
        /// Constant representing the signin user url fragment.
        /// </summary>
        private const string SigninUserUrlFragment = "signin/user";

        /// <summary>
        /// Endpoint for signing in with an authorization code. Like the other fragments it is
        /// relative, so it is resolved against authenticationBaseAddress rather than used as a full
        /// URL.
        /// </summary>
        private const string SigninAuthorizationCodeUrlFragment = "signin/authorization";

        /// <summary>
        /// Constant representing the refresh token url fragment.
        /// </summary>
        private const string RefreshTokenUrlFragment = "refresh";

        /// <summary>
        /// Constant representing the signout url fragment.
        /// </summary>
        private const string SignoutUrlFragment = "signout";

        /// <summary>
        /// The json media type.
        /// </summary>
        private const string JsonMediaType = "application/json";

        /// <summary>
        /// Lock object for sychronizing token operations.
        /// </summary>
        public object TokenSync { get; } = new object();

        /// <summary>
        /// The token semaphore.
        /// </summary>
        private readonly SemaphoreSlim tokenSemaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Sets the authorization header async.
        /// </summary>
        /// <param name="requestMessage">The webheadercollection to process.</param>
        public async Task SetAuthorizationHeaderAsync(HttpRequestMessage requestMessage, CancellationToken cancellation)
        {
            // GetAccessTokenAsync takes and releases the semaphore itself, so the header is
            // written after the lock is released. A null token leaves the request unchanged.
            var token = await GetAccessTokenAsync(cancellation);
            SetAuthorizationHeaderAux(requestMessage, token);
        }

        /// <summary>
        /// Sets the authorization header async.
        /// </summary>
        /// <param name="requestMessage">The webheadercollection to process.</param>
        public async Task SetAuthorizationHeaderAsync(HttpRequestMessage requestMessage)
        {
            // Same flow as the overload above, but the semaphore wait and any refresh request
            // cannot be cancelled.
            var token = await GetAccessTokenAsync();
            SetAuthorizationHeaderAux(requestMessage, token);
        }

        /// <summary>
        /// Signin user async.
        /// </summary>
        public async Task SignInAuthorizationCodeAsync(string authorizationCode, CancellationToken cancellation)
        {
            // The wait sits outside the try, so a cancelled wait throws OperationCanceledException
            // without releasing a slot it never took.
            await tokenSemaphore.WaitAsync(cancellation);
            try
            {
                // The Aux methods assume the semaphore is already held. They clear Context before
                // the network call, so a failed sign-in leaves the connection signed out rather
                // than on the old session.
                await SignInAuthorizationCodeAsyncAux(authorizationCode, cancellation);
            }
            finally
            {
                tokenSemaphore.Release();
            }
        }

        /// <summary>
        /// Signin user async.
        /// </summary>
        public async Task SignInAuthorizationCodeAsync(string authorizationCode)
        {
            await tokenSemaphore.WaitAsync();
            try
            {
                // No cancellation token is passed, so the Aux method's optional token stays null
                // and it uses the non-cancellable SendAsync overload.
                await SignInAuthorizationCodeAsyncAux(authorizationCode);
            }
            finally
            {
                tokenSemaphore.Release();
            }
        }

        /// <summary>
        /// Signin service async.
        /// </summary>
        public async Task SignInServiceAsync(string clientId, string clientSecret, CancellationToken cancellation)
        {
            await tokenSemaphore.WaitAsync(cancellation);
            try
            {
                // Renewal for service connections calls the same Aux method while
                // GetAccessTokenAsync holds the semaphore. This is why the real work lives in the
                // Aux method rather than in this wrapper.
                await SignInServiceAsyncAux(clientId, clientSecret, cancellation);
            }
            finally
            {
                tokenSemaphore.Release();
            }
        }

        /// <summary>
        /// Signin service async.
        /// </summary>
        public async Task SignInServiceAsync(string clientId, string clientSecret)
        {
            await tokenSemaphore.WaitAsync();
            try
            {
                await SignInServiceAsyncAux(clientId, clientSecret);
            }
            finally
            {
                tokenSemaphore.Release();
            }
        }

        /// <summary>
        /// Signin user async.
        /// </summary>
        /// <param name="username">The username of user to log in.</param>
        /// <param name="password">The password of the user to log in.</param>
        public async Task SignInUserAsync(string clientId, string clientSecret, string username, string password, CancellationToken cancellation)
        {
            await tokenSemaphore.WaitAsync(cancellation);
            try
            {
                // The user path stores the client id and secret, but not the service flag. Refresh
                // and sign-out bodies later include them when they are not blank.
                await SignInUserAsyncAux(clientId, clientSecret, username, password, cancellation);
            }
            finally
            {
                tokenSemaphore.Release();
            }
        }

        /// <summary>
        /// Signin user async.
        /// </summary>
        /// <param name="username">The username of user to log in.</param>
        /// <param name="password">The password of the user to log in.</param>
        public async Task SignInUserAsync(string clientId, string clientSecret, string username, string password)
        {
            await tokenSemaphore.WaitAsync();
            try
            {
                await SignInUserAsyncAux(clientId, clientSecret, username, password);
            }
            finally
            {
                tokenSemaphore.Release();
            }
        }

        /// <summary>
        /// Signs out async.
        /// </summary>
        public async Task SignOutAsync()
        {
            await tokenSemaphore.WaitAsync();
            try
            {
                // Runs under the semaphore so a concurrent token read or refresh cannot replace
                // Context.Tokens while the sign-out body is being built from it.
                await SignOutAsyncAux();
            }
            finally
            {
                tokenSemaphore.Release();
            }
        }

        /// <summary>
        /// Signs out async.
        /// </summary>
        public async Task SignOutAsync(CancellationToken cancellation)
        {
            await tokenSemaphore.WaitAsync(cancellation);
            try
            {
                await SignOutAsyncAux(cancellation);
            }
            finally
            {
                tokenSemaphore.Release();
            }
        }

        /// <summary>
        /// Locks token access.
        /// </summary>
        public Task Lock() => tokenSemaphore.WaitAsync();

        /// <summary>
        /// Unlocks token access.
        /// </summary>
        public void Unlock() => tokenSemaphore.Release();

        /// <summary>
        /// Initializes a new instance of the <see cref="LanvaLio.Connection.AuthenticationHandler"/> class.
        /// </summary>
        public AuthenticationHandler(Connection connection)
        {
            // Every later step reads connection (timeout, encoding, Context), so a null connection
            // is rejected here instead of failing on first use.
            this.connection = connection ?? throw new ArgumentNullException(nameof(connection));
            // The URL is captured once; later changes to connection.AuthenticationServiceUrl do
            // not reach this handler or its HttpClient.
            this.authenticationBaseAddress = this.connection.AuthenticationServiceUrl;

            // The sync path needs no setup because Send creates a fresh HttpWebRequest per call.
            // The async path creates the single HttpClient reused by all async requests.
            InitializeSyncConnection();
            InitializeAsyncConnection();
        }

        /// <summary>
        /// Releases all resource used by this object
        /// </summary>
        public void Dispose()
        {
            // The disposed flag makes repeated Dispose calls no-ops.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Ensures the success response.
        /// </summary>
        private static void EnsureSuccessResponse(HttpResponseMessage response)
        {
            // Checked before EnsureSuccessStatusCode so a rejected token or credential surfaces as
            // InvalidTokenException. Other non-success codes throw HttpRequestException.
            if (response.StatusCode == HttpStatusCode.Unauthorized)
                throw new InvalidTokenException();
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Initializes an async connection.
        /// </summary>
        private void InitializeAsyncConnection()
        {
            // BaseAddress lets SendAsync pass bare fragments such as "refresh". The timeout
            // applies to every async authentication request.
            httpClient = new HttpClient { Timeout = connection.Timeout, BaseAddress = this.authenticationBaseAddress };
        }

        /// <summary>
        /// Disposes an async connection.
        /// </summary>
        private void DisposeAsyncConnection()
        {
            // Tolerates a client that is already null and drops the reference after disposal.
            httpClient?.Dispose();
            httpClient = null;
        }

        /// <summary>
        /// Signs in as a user with an authorization code.
        /// </summary>
        private async Task SignInAuthorizationCodeAsyncAux(string authorizationCode, CancellationToken? cancellation = null)
        {
            // Cleared first, so if the request or parsing throws, Context holds no tokens from an
            // earlier session.
            connection.Context.Clear();
            JObject content = GetSignInAuthorizationCodeContent(authorizationCode);
            // Both branches build the same JSON body with connection.Encoding. The conditional
            // only decides whether the cancellation token is forwarded.
            HttpResponseMessage response = await (cancellation.HasValue ?
                (SendAsync(SigninAuthorizationCodeUrlFragment, NetHttpMethod.Post, new StringContent(content.ToString(), connection.Encoding, JsonMediaType), cancellation.Value)) :
                (SendAsync(SigninAuthorizationCodeUrlFragment, NetHttpMethod.Post, new StringContent(content.ToString(), connection.Encoding, JsonMediaType))));
            // PerformResponseAsync throws on a non-success reply, so Tokens is assigned only on
            // success.
            connection.Context.Tokens = await PerformResponseAsync(response);
        }

        /// <summary>
        /// Signs in as a service async.
        /// </summary>
        private async Task SignInServiceAsyncAux(string clientId, string clientSecret, CancellationToken? cancellation = null)
        {
            connection.Context.Clear();
            JObject content = GetSignInServiceContent(clientId, clientSecret);
            HttpResponseMessage response = await (cancellation.HasValue ?
                (SendAsync(SigninServiceUrlFragment, NetHttpMethod.Post, new StringContent(content.ToString(), connection.Encoding, JsonMediaType), cancellation.Value)) :
                (SendAsync(SigninServiceUrlFragment, NetHttpMethod.Post, new StringContent(content.ToString(), connection.Encoding, JsonMediaType))));
            // Tokens are assigned first because PerformResponseAsync may throw. In that case the
            // id, secret and service flag stay as Clear left them.
            connection.Context.Tokens = await PerformResponseAsync(response);
            connection.Context.ClientId = clientId;
            connection.Context.ClientSecret = clientSecret;
            // This flag makes GetAccessTokenAsync renew by signing in again with the stored id and
            // secret instead of calling the refresh endpoint.
            connection.Context.ServiceConnection = true;
        }

        /// <summary>
        /// Signs in as a user async.
        /// </summary>
        private async Task SignInUserAsyncAux(string clientId, string clientSecret, string username, string password, CancellationToken? cancellation = null)
        {
            connection.Context.Clear();
            JObject content = GetSignInUserContent(clientId, clientSecret, username, password);
            HttpResponseMessage response = await (cancellation.HasValue ?
                SendAsync(SigninUserUrlFragment, NetHttpMethod.Post, new StringContent(content.ToString(), connection.Encoding, JsonMediaType), cancellation.Value) :
                SendAsync(SigninUserUrlFragment, NetHttpMethod.Post, new StringContent(content.ToString(), connection.Encoding, JsonMediaType)));
            // User sign-in reuses the same reply parsing as the service and authorization-code
            // paths.
            connection.Context.Tokens = await PerformResponseAsync(response);
            connection.Context.ClientId = clientId;
            connection.Context.ClientSecret = clientSecret;
        }

        /// <summary>
        /// Signout async.
        /// </summary>
        private async Task SignOutAsyncAux(CancellationToken? cancellation = null)
        {
            // A service connection has no server session to end, so it only clears Context.
            if (connection.Context.ServiceConnection)
            {
                connection.Context.Clear();
                return;
            }
            // The body holds the current refresh token plus the client id and secret when they are
            // not blank (see GetSignOutContent).
            JObject content = GetSignOutContent(connection.Context.Tokens.RefreshToken, connection.Context.ClientId, connection.Context.ClientSecret);
            try
            {
                // Only the status is checked; the reply body is not read. A 401 surfaces as
                // InvalidTokenException.
                EnsureSuccessResponse(await (cancellation.HasValue ?
                    SendAsync(SignoutUrlFragment, NetHttpMethod.Post, new StringContent(content.ToString(), connection.Encoding, JsonMediaType), cancellation.Value) :
                    SendAsync(SignoutUrlFragment, NetHttpMethod.Post, new StringContent(content.ToString(), connection.Encoding, JsonMediaType))));
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, but the finally below still runs, so local
                // state is cleared whether or not the server accepted the sign-out.
                logger.Error(ex, "An error occured on signout.");
                throw;
            }
            finally
            {
                // Runs after both success and failure, so the handler always ends signed out
                // locally.
                connection.Context.Clear();
            }
        }

        /// <summary>
        /// Sends STRS request async.
        /// </summary>
        private Task<HttpResponseMessage> SendAsync(string endpoint, NetHttpMethod method, HttpContent content) =>
            httpClient.SendAsync(new HttpRequestMessage(method, endpoint) { Content = content });

        /// <summary>
        /// Sends STRS request async.
        /// </summary>
        private Task<HttpResponseMessage> SendAsync(string endpoint, NetHttpMethod method, HttpContent content, CancellationToken token)
        {
            // The relative endpoint is resolved by HttpClient against BaseAddress. The caller
            // receives the response and reads or checks it.
            return httpClient.SendAsync(new HttpRequestMessage(method, endpoint) { Content = content }, token);
        }

        /// <summary>
        /// Gets the access token async.
        /// </summary>
        private async Task<string> GetAccessTokenAsync(CancellationToken? cancellationToken = null)
        {
            // This takes the semaphore, and SemaphoreSlim is not reentrant, so it must not be
            // called from code already holding it, such as the Aux methods.
            await (cancellationToken == null ? tokenSemaphore.WaitAsync() : tokenSemaphore.WaitAsync(cancellationToken.Value));
            try
            {
                if (connection.Context.Tokens != null)
                {
                    // A still-valid access token is returned without any network call.
                    if (!connection.Context.Tokens.IsAccessTokenExpired)
                        return connection.Context.Tokens.AccessToken;
                    // Service connections can always renew because they sign in again. User
                    // connections need an unexpired refresh token. For example, a reply with
                    // RefreshExpiresIn 0 gives a refresh expiry of DateTime.MinValue, so once the
                    // access token lapses a user connection falls through and gets null.
                    if (connection.Context.ServiceConnection || !connection.Context.Tokens.IsRefreshTokenExpired)
                    {
                        // Runs while the semaphore is held, so concurrent callers wait and reuse
                        // the renewed token instead of each refreshing.
                        await RefreshTokenAsync(cancellationToken);
                        return connection.Context.Tokens?.AccessToken;
                    }
                }
                // Reached when nobody has signed in, or when a user connection's access and
                // refresh tokens are both expired. Callers then send without an Authorization
                // header.
                return null;
            }
            finally
            {
                tokenSemaphore.Release();
            }
        }

        /// <summary>
        /// Refreshes the token async.
        /// </summary>
        private async Task RefreshTokenAsync(CancellationToken? cancellationToken = null)
        {
            try
            {
                if (connection.Context.ServiceConnection)
                {
                    // The id and secret are read into arguments before SignInServiceAsyncAux
                    // clears Context, so they survive the Clear and are written back after a
                    // successful sign-in.
                    await SignInServiceAsyncAux(connection.Context.ClientId, connection.Context.ClientSecret, cancellationToken);
                    return;
                }
                // Uses the Aux path because the caller already holds the semaphore.
                JObject content = GetRefreshContent(connection.Context.Tokens.RefreshToken, connection.Context.ClientId, connection.Context.ClientSecret);
                HttpResponseMessage response = await (cancellationToken.HasValue ?
                    SendAsync(RefreshTokenUrlFragment, NetHttpMethod.Post, new StringContent(content.ToString(), connection.Encoding, JsonMediaType), cancellationToken.Value) :
                    SendAsync(RefreshTokenUrlFragment, NetHttpMethod.Post, new StringContent(content.ToString(), connection.Encoding, JsonMediaType)));
                // The new reply replaces both tokens, including the refresh token and its expiry.
                connection.Context.Tokens = await PerformResponseAsync(response);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "An error occured on token refresh.");
                // Dropping the tokens makes later GetAccessTokenAsync calls return null until a
                // new sign-in, while the exception still reaches the current caller.
                connection.Context.Tokens = null;
                throw;
            }
        }

        /// <summary>
        /// Performs the HTTP response and retrieves the authentication tokens from it async.
        /// </summary>
        /// <param name="response">The HTTP response form a signin request.</param>
        /// <returns>The authentication tokens.</returns>
        private async Task<AuthorizationTokens> PerformResponseAsync(HttpResponseMessage response)
        {
            // Checking the status first keeps error bodies from being parsed as tokens.
            EnsureSuccessResponse(response);
            // ToObject maps JSON properties onto OAuthToken by name, using Json.NET's default name
            // matching.
            var token = JObject.Parse(await response.Content.ReadAsStringAsync()).ToObject<OAuthToken>();
            // Lifetimes are seconds counted from when the reply is processed. For example,
            // ExpiresIn 300 gives an expiry of now plus five minutes, after which
            // IsAccessTokenExpired becomes true.
            DateTime accessTokenExpiration = DateTime.Now.AddSeconds(token.ExpiresIn);
            // Zero maps to DateTime.MinValue, which makes IsRefreshTokenExpired true at once. Any
            // other value is added to the current time like the access token's lifetime.
            DateTime refreshTokenExpiration = token.RefreshExpiresIn == 0 ? DateTime.MinValue : DateTime.Now.AddSeconds(token.RefreshExpiresIn);
            return new AuthorizationTokens(token.AccessToken, accessTokenExpiration, token.RefreshToken, refreshTokenExpiration);
        }

        /// <summary>
        /// Sets the authorization header aux.
        /// </summary>
        /// <param name="requestMessage">The webheadercollection to process.</param>
        private void SetAuthorizationHeaderAux(HttpRequestMessage requestMessage, string token)
        {
            // A null or empty token leaves any existing Authorization header untouched rather than
            // setting an empty Bearer value.
            if (!string.IsNullOrEmpty(token))
                requestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }

        /// <summary>
        /// Sets the authorization header.
        /// </summary>
        /// <param name="headers">The webheadercollection to process.</param>
        public void SetAuthorizationHeader(WebHeaderCollection headers)
        {
            // GetAccessToken locks TokenSync and may perform a blocking refresh request before the
            // header is set.
            string token = GetAccessToken();
            if (!string.IsNullOrEmpty(token))
                headers.Set("Authorization", "Bearer " + token);
        }

        /// <summary>
        /// Signs in as a user with an authorization code.
        /// </summary>
        public void SignInAuthorizationCode(string authorizationCode)
        {
            // The sync path serializes on the TokenSync monitor rather than the semaphore used by
            // the async methods.
            lock (TokenSync)
            {
                connection.Context.Clear();
                JObject content = GetSignInAuthorizationCodeContent(authorizationCode);
                // Send throws for any non-success reply, so PerformResponse only sees successful
                // responses. The using disposes the response after its body is read.
                using (HttpWebResponse response = Send(SigninAuthorizationCodeUrlFragment, NetHttpMethod.Post, content))
                {
                    connection.Context.Tokens = PerformResponse(response);
                }
            }
        }

        /// <summary>
        /// Signs in as a service.
        /// </summary>
        public void SignInService(string clientId, string clientSecret)
        {
            lock (TokenSync)
            {
                connection.Context.Clear();
                JObject content = GetSignInServiceContent(clientId, clientSecret);
                // Same order as the async service sign-in: clear, post the client credentials,
                // parse, then store the id, secret and service flag.
                using (HttpWebResponse response = Send(SigninServiceUrlFragment, NetHttpMethod.Post, content))
                {
                    connection.Context.Tokens = PerformResponse(response);
                    connection.Context.ClientId = clientId;
                    connection.Context.ClientSecret = clientSecret;
                    connection.Context.ServiceConnection = true;
                }
            }
        }

        /// <summary>
        /// Signs in as a user.
        /// </summary>
        /// <param name="username">The username of user to log in.</param>
        /// <param name="password">The password of the user to log in.</param>
        public void SignInUser(string clientId, string clientSecret, string username, string password)
        {
            lock (TokenSync)
            {
                connection.Context.Clear();
                JObject content = GetSignInUserContent(clientId, clientSecret, username, password);
                // The username and password go only into the request body; Context keeps just the
                // client id and secret.
                using (HttpWebResponse response = Send(SigninUserUrlFragment, NetHttpMethod.Post, content))
                {
                    connection.Context.Tokens = PerformResponse(response);
                    connection.Context.ClientId = clientId;
                    connection.Context.ClientSecret = clientSecret;
                }
            }
        }

        /// <summary>
        /// Signs out.
        /// </summary>
        public void SignOut()
        {
            // A service connection skips the server call below and only clears Context.
            lock (TokenSync)
            {
                // A service connection has no server session to end, so it only clears
                // Context, just like the async path.
                if (connection.Context.ServiceConnection)
                {
                    connection.Context.Clear();
                    return;
                }
                // The body holds the current refresh token plus the client id and secret when they
                // are not blank.
                JObject content = GetSignOutContent(connection.Context.Tokens.RefreshToken, connection.Context.ClientId, connection.Context.ClientSecret);
                try
                {
                    // The response is disposed at once and its body ignored. A failure status
                    // surfaces as an exception thrown by Send.
                    using (Send(SignoutUrlFragment, NetHttpMethod.Post, content)) { }
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "An error occured on signout.");
                    throw;
                }
                finally
                {
                    // Runs whether or not Send threw, so local sign-out always happens.
                    connection.Context.Clear();
                }
            }
        }

        /// <summary>
        /// Initialize the sync connection.
        /// </summary>
        private void InitializeSyncConnection()
        {
            // nothing to initialize
        }

        /// <summary>
        /// Dispose the sync connection.
        /// </summary>
        private void DisposeSyncConnection()
        {
            // nothing to dispose
        }

        /// <summary>
        /// Sends signin request.
        /// </summary>
        private HttpWebResponse Send(string endpoint, NetHttpMethod method, JObject content)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(authenticationBaseAddress, endpoint));
                request.Method = method.Method;
                // HttpWebRequest.Timeout is an int in milliseconds, so larger spans are clamped to
                // int.MaxValue. One minute gives 60000, and Timeout.InfiniteTimeSpan gives -1,
                // which HttpWebRequest treats as no timeout.
                request.Timeout = connection.Timeout.TotalMilliseconds > int.MaxValue ? int.MaxValue : (int)connection.Timeout.TotalMilliseconds;
                // With null content no body is written and no ContentType is set.
                if (content != null)
                {
                    request.ContentType = JsonMediaType;
                    using (Stream requestStream = request.GetRequestStream())
                    using (StreamWriter writer = new StreamWriter(requestStream))
                    {
                        // StreamWriter's default encoding is UTF-8, whereas the async path encodes
                        // with connection.Encoding.
                        writer.Write(content.ToString());
                    }
                }
                // GetResponse throws WebException for error statuses, which the catch below
                // handles.
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                // Mirrors EnsureSuccessResponse: a 401 becomes InvalidTokenException. Any other
                // WebException is rethrown unchanged.
                if (ex.Response is HttpWebResponse httpResponse && httpResponse.StatusCode == HttpStatusCode.Unauthorized)
                    throw new InvalidTokenException();
                throw;
            }
        }

        /// <summary>
        /// Returns access token. Refreshing token when necessary.
        /// </summary>
        /// <returns>The access token.</returns>
        private string GetAccessToken()
        {
            // Same decision as GetAccessTokenAsync, guarded by the monitor instead of the
            // semaphore.
            lock (TokenSync)
            {
                if (connection.Context.Tokens != null)
                {
                    if (!connection.Context.Tokens.IsAccessTokenExpired)
                        return connection.Context.Tokens.AccessToken;
                    if (connection.Context.ServiceConnection || !connection.Context.Tokens.IsRefreshTokenExpired)
                    {
                        // RefreshToken may call SignInService, which locks TokenSync again.
                        // Monitor locks are reentrant for the same thread, so this nested lock
                        // does not block.
                        RefreshToken();
                        return connection.Context.Tokens?.AccessToken;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Refreshes the token.
        /// </summary>
        private void RefreshToken()
        {
            try
            {
                if (connection.Context.ServiceConnection)
                {
                    // The arguments are read before SignInService clears Context, so the id and
                    // secret are restored after a successful sign-in.
                    SignInService(connection.Context.ClientId, connection.Context.ClientSecret);
                    return;
                }
                // A user connection posts its refresh token and client credentials to the refresh
                // endpoint.
                JObject content = GetRefreshContent(connection.Context.Tokens.RefreshToken, connection.Context.ClientId, connection.Context.ClientSecret);
                using (HttpWebResponse response = Send(RefreshTokenUrlFragment, NetHttpMethod.Post, content))
                {
                    connection.Context.Tokens = PerformResponse(response);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "An error occured on token refresh.");
                // As in the async path, a failed renewal drops the tokens so later calls return
                // null until a new sign-in.
                connection.Context.Tokens = null;
                throw;
            }
        }

        /// <summary>
        /// Performs the HTTP response and retrieves the authentication tokens from it.
        /// </summary>
        /// <param name="response">The HTTP response form a signin request.</param>
        /// <returns>The authentication tokens.</returns>
        private AuthorizationTokens PerformResponse(HttpWebResponse response)
        {
            using (Stream stream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(stream))
            {
                // The whole body is read into memory before parsing. Expiry handling below matches
                // PerformResponseAsync.
                var token = JObject.Parse(reader.ReadToEnd()).ToObject<OAuthToken>();
                DateTime accessTokenExpiration = DateTime.Now.AddSeconds(token.ExpiresIn);
                // RefreshExpiresIn 0 yields DateTime.MinValue, so IsRefreshTokenExpired is true
                // immediately.
                DateTime refreshTokenExpiration = token.RefreshExpiresIn == 0 ? DateTime.MinValue : DateTime.Now.AddSeconds(token.RefreshExpiresIn);
                return new AuthorizationTokens(token.AccessToken, accessTokenExpiration, token.RefreshToken, refreshTokenExpiration);
            }
        }

        /// <summary>
        /// Target shape for sign-in and refresh replies. Its two lifetimes are in seconds and are
        /// turned into absolute times by PerformResponse(Async).
        /// </summary>
        private sealed class OAuthToken
        {
            public string AccessToken { get; set; }

            /// <summary>
            /// Seconds until the access token expires, counted from when the reply is parsed.
            /// </summary>
            public long ExpiresIn { get; set; }

            /// <summary>
            /// Zero is handled specially: it makes the refresh token count as already expired.
            /// </summary>
            public long RefreshExpiresIn { get; set; }

            public string RefreshToken { get; set; }

            public string TokenType { get; set; }

            public string NotBeforePolicy { get; set; }

            public string SessionState { get; set; }

            public string Scope { get; set; }
        }

        /// <summary>
        /// Produces a body such as {"code": "..."}. A null code is still added as a JSON null
        /// property.
        /// </summary>
        private static JObject GetSignInAuthorizationCodeContent(string authorizationCode)
        {
            return new JObject
            {
                { "code", authorizationCode }
            };
        }

        /// <summary>
        /// The property names here are the ones the user sign-in endpoint receives.
        /// </summary>
        private static JObject GetSignInUserContent(string clientId, string clientSecret, string username, string password)
        {
            return new JObject
            {
                { "clientId", clientId },
                { "clientSecret", clientSecret },
                { "userName", username },
                { "password", password }
            };
        }

        private static JObject GetSignInServiceContent(string clientId, string clientSecret)
        {
            return new JObject
            {
                { "clientId", clientId },
                { "clientSecret", clientSecret }
            };
        }

        /// <summary>
        /// The refresh token is always included. A client id or secret that is null, empty or
        /// whitespace, for example "   ", is left out rather than sent blank.
        /// </summary>
        private static JObject GetSignOutContent(string refreshToken, string clientId, string clientSecret)
        {
            JObject content = new JObject
            {
                { "refreshToken", refreshToken }
            };
            if (!string.IsNullOrWhiteSpace(clientId))
                content["clientId"] = clientId;
            if (!string.IsNullOrWhiteSpace(clientSecret))
                content["clientSecret"] = clientSecret;
            return content;
        }

        /// <summary>
        /// Builds the same shape as the sign-out body, so both endpoints get identical fields for
        /// the same Context.
        /// </summary>
        private static JObject GetRefreshContent(string refreshToken, string clientId, string clientSecret)
        {
            JObject content = new JObject
            {
                { "refreshToken", refreshToken }
            };
            if (!string.IsNullOrWhiteSpace(clientId))
                content["clientId"] = clientId;
            if (!string.IsNullOrWhiteSpace(clientSecret))
                content["clientSecret"] = clientSecret;
            return content;
        }

        /// <summary>
        /// Releases resources used by the AuthenticationHandler object.
        /// </summary>
        /// <param name="disposing">Whether or not .NET encapsulated resources should be freed.</param>
        private void Dispose(bool disposing)
        {
            // The flag makes disposal run once; a second call finds disposed true and does
            // nothing.
            if (!disposed)
            {
                // Only Dispose() calls this method, always with true, so the HttpClient is
                // released on every first disposal.
                if (disposing)
                {
                    DisposeAsyncConnection();
                    DisposeSyncConnection();
                }
                disposed = true;
            }
        }
    }
}
