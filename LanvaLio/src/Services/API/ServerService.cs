/*
 * Covers the server-wide endpoints under /server: several login flavours, logout, password reset,
 * ticket creation, a credentials test, and reads of server information and time. Unlike the
 * database-scoped services, no path here carries a {database} placeholder and no call sends path
 * or query options, so each method is one fixed URL plus at most a body. Every operation comes as
 * a blocking and a Task-returning pair over the same IConnection field. Only the token login,
 * ticket creation and the two reads return a value; the others type the reply as object and
 * discard it.
 */
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    /// <inheritdoc cref="IServerService" />
    internal sealed class ServerService: IServerService, IService
    {
        /// <summary>
        /// Internal connection
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Build a new instance
        /// </summary>
        /// <param name="pConnection">Connection to the LanvaLio server</param>
        public ServerService(IConnection pConnection)
        {
            // Every method below sends through this single field.
            connection = pConnection;
        }

        //// ------------------- Server login --------------------

        /// <inheritdoc />
        public void LoginWithFullCredentials(MLogin pLogin)
        {
            // Posts the MLogin body to the full-credentials login; the reply is typed object and
            // dropped, so nothing comes back to the caller.
            connection.SendPost<object>("/server/loginwithfullcredentials", new string[0], new IMessage[0], pLogin);
        }

        /// <inheritdoc />
        public Task LoginWithFullCredentialsAsync(MLogin pLogin)
        {
            return connection.SendPostAsync<object>("/server/loginwithfullcredentials", new string[0], new IMessage[0], pLogin);
        }

        /// <inheritdoc />
        public void LoginFromTrustee(MLogin pLogin)
        {
            // Same pattern as the full-credentials login with a different endpoint and the same
            // MLogin body type.
            connection.SendPost<object>("/server/loginfromtrustee", new string[0], new IMessage[0], pLogin);
        }

        /// <inheritdoc />
        public Task LoginFromTrusteeAsync(MLogin pLogin)
        {
            return connection.SendPostAsync<object>("/server/loginfromtrustee", new string[0], new IMessage[0], pLogin);
        }

        /// <inheritdoc />
        public void LoginWithTicket(MLogin pTicket)
        {
            // The ticket travels in an MLogin message rather than in a type of its own.
            connection.SendPost<object>("/server/loginwithticket", new string[0], new IMessage[0], pTicket);
        }

        /// <inheritdoc />
        public Task LoginWithTicketAsync(MLogin pTicket)
        {
            return connection.SendPostAsync<object>("/server/loginwithticket", new string[0], new IMessage[0], pTicket);
        }

        /// <inheritdoc />
        public MLogin LoginWithToken(MLogin pToken)
        {
            // The only login that returns data: the server's MLogin reply is handed back, while
            // the other login calls discard theirs.
            return connection.SendPost<MLogin>("/server/loginwithtoken", new string[0], new IMessage[0], pToken);
        }

        /// <inheritdoc />
        public Task<MLogin> LoginWithTokenAsync(MLogin pToken)
        {
            return connection.SendPostAsync<MLogin>("/server/loginwithtoken", new string[0], new IMessage[0], pToken);
        }

        /// <inheritdoc />
        public void LoginAsDatabasesAdministrator(MLogin pLogin)
        {
            // Posts the MLogin body to the database-administrator login endpoint; nothing is
            // returned.
            connection.SendPost<object>("/server/loginasdatabaseadministrator", new string[0], new IMessage[0], pLogin);
        }

        /// <inheritdoc />
        public Task LoginAsDatabasesAdministratorAsync(MLogin pLogin)
        {
            return connection.SendPostAsync<object>("/server/loginasdatabaseadministrator", new string[0], new IMessage[0], pLogin);
        }

        //// ------------------- Server logout and password --------------------

        /// <inheritdoc />
        public void Logout()
        {
            // Logout posts with a null body, so only the endpoint identifies the action.
            connection.SendPost<object>("/server/logout", new string[0], new IMessage[0], null);
        }

        /// <inheritdoc />
        public Task LogoutAsync()
        {
            return connection.SendPostAsync<object>("/server/logout", new string[0], new IMessage[0], null);
        }

        /// <inheritdoc />
        public void ResetAndSendPassword(MPasswordReset pReset)
        {
            // The reset request is sent as an MPasswordReset body and the reply is discarded.
            connection.SendPost<object>("/server/resetpassword", new string[0], new IMessage[0], pReset);
        }

        /// <inheritdoc />
        public Task ResetAndSendPasswordAsync(MPasswordReset pReset)
        {
            return connection.SendPostAsync<object>("/server/resetpassword", new string[0], new IMessage[0], pReset);
        }

        //// ------------------- Server ticket --------------------

        /// <inheritdoc />
        public MString CreateTicket(MTicketCreateData pCreateDate)
        {
            // Posts the creation data and returns the server's reply as an MString.
            return connection.SendPost<MString>("/server/ticket", new string[0], new IMessage[0], pCreateDate);
        }

        /// <inheritdoc />
        public Task<MString> CreateTicketAsync(MTicketCreateData pCreateDate)
        {
            return connection.SendPostAsync<MString>("/server/ticket", new string[0], new IMessage[0], pCreateDate);
        }

        //// ------------------- Server tests --------------------

        /// <inheritdoc />
        public void TestLoginWithFullCredentials(MServerLoginData pData)
        {
            // Posts MServerLoginData, a different type from the MLogin used by the login calls, to
            // /server/test; no reply is kept.
            connection.SendPost<object>("/server/test", new string[0], new IMessage[0], pData);
        }

        /// <inheritdoc />
        public Task TestLoginWithFullCredentialsAsync(MServerLoginData pData)
        {
            return connection.SendPostAsync<object>("/server/test", new string[0], new IMessage[0], pData);
        }

        //// ------------------- Server info --------------------

        /// <inheritdoc />
        public MServerInformation GetServerInformation()
        {
            // Read-only GET with empty path and query arrays; the reply is an MServerInformation.
            return connection.SendGet<MServerInformation>("/server/info", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public Task<MServerInformation> GetServerInformationAsync()
        {
            return connection.SendGetAsync<MServerInformation>("/server/info", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public MDate GetServerTime()
        {
            // Reads the server's clock as an MDate rather than using the local clock.
            return connection.SendGet<MDate>("/server/servertime", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public Task<MDate> GetServerTimeAsync()
        {
            return connection.SendGetAsync<MDate>("/server/servertime", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }
    }
}
