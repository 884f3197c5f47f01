using LanvaLio.Connection;
using LanvaLio.Messages;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace LanvaLio.Services
{
    /// <summary>LanvaLio API (public interface)</summary>
    public interface IServerService : IService
    {
        /// <summary>
        /// Initiate the sessions of the client with the server from a login and password
        /// </summary>
        /// <param name="pLogin">Data of the login</param>
        void LoginWithFullCredentials(MLogin pLogin);

        /// <summary>
        /// Asynchronous. Initiate the sessions of the client with the server from a login and password
        /// </summary>
        /// <param name="pLogin">Data of the login</param>
        Task LoginWithFullCredentialsAsync(MLogin pLogin);

        /// <summary>
        /// Initiate the sessions of the client with the server from no crédential
        /// </summary>
        /// <param name="pLogin">Data of the login</param>
        void LoginFromTrustee(MLogin pLogin);

        /// <summary>
        /// Asynchronous. Initiate the sessions of the client with the server from no crédential
        /// </summary>
        /// <param name="pLogin">Data of the login</param>
        Task LoginFromTrusteeAsync(MLogin pLogin);

        /// <summary>
        /// Initiate the sessions of the client with the server from a ticket
        /// </summary>
        /// <param name="pTicket">Ticket of the session</param>
        void LoginWithTicket(MLogin pTicket);

        /// <summary>
        /// Asynchronous. Initiate the sessions of the client with the server from a ticket
        /// </summary>
        /// <param name="pTicket">Ticket of the session</param>
        Task LoginWithTicketAsync(MLogin pTicket);

        /// <summary>
        /// Initiate the sessions of the client with the server from a token
        /// </summary>
        /// <param name="pToken">Token of the session</param>
        MLogin LoginWithToken(MLogin pToken);

        /// <summary>
        /// Asynchronous. Initiate the sessions of the client with the server from a token
        /// </summary>
        /// <param name="pToken">Token of the session</param>
        Task<MLogin> LoginWithTokenAsync(MLogin pToken);

        /// <summary>
        /// Initiate the sessions of the client with the server from a login and password as databases administrator
        /// </summary>
        /// <param name="pLogin">Data of the login</param>
        void LoginAsDatabasesAdministrator(MLogin pLogin);

        /// <summary>
        /// Asynchronous. Initiate the sessions of the client with the server from a login and password as databases administrator
        /// </summary>
        /// <param name="pLogin">Data of the login</param>
        Task LoginAsDatabasesAdministratorAsync(MLogin pLogin);

        /// <summary>
        /// Terminate the sessions of the client with the server
        /// </summary>
        void Logout();

        /// <summary>
        /// Asynchronous. Terminate the sessions of the client with the server
        /// </summary>
        Task LogoutAsync();

        /// <summary>
        /// Reset the server password and send it to a given user
        /// </summary>
        /// <param name="pReset">Input for password resetting</param>
        void ResetAndSendPassword(MPasswordReset pReset);

        /// <summary>
        /// Asynchronous. Reset the server password and send it to a given user
        /// </summary>
        /// <param name="pReset">Input for password resetting</param>
        Task ResetAndSendPasswordAsync(MPasswordReset pReset);

        /// <summary>
        /// Create a ticket from a login and password
        /// </summary>
        /// <param name="pCreateDate">Datas about the ticket to create</param>
        /// <returns>String containing the ticket</returns>
        MString CreateTicket(MTicketCreateData pCreateDate);

        /// <summary>
        /// Asynchronous. Create a ticket from a login and password
        /// </summary>
        /// <param name="pCreateDate">Datas about the ticket to create</param>
        /// <returns>String containing the ticket</returns>
        Task<MString> CreateTicketAsync(MTicketCreateData pCreateDate);

        /// <summary>
        /// Test the login of the user without creating the sessions on the server.
        /// </summary>
        /// <param name="pData">Data of the login</param>
        void TestLoginWithFullCredentials(MServerLoginData pData);

        /// <summary>
        /// Asynchronous. Test the login of the user without creating the sessions on the server.
        /// </summary>
        /// <param name="pData">Data of the login</param>
        Task TestLoginWithFullCredentialsAsync(MServerLoginData pData);

        /// <summary>
        /// Return the version number of the server
        /// </summary>
        /// <returns>Server information</returns>
        MServerInformation GetServerInformation();

        /// <summary>
        /// Asynchronous. Return the version number of the server
        /// </summary>
        /// <returns>Server information</returns>
        Task<MServerInformation> GetServerInformationAsync();

        /// <summary>
        /// Return the date of the server
        /// </summary>
        /// <returns>Server date</returns>
        MDate GetServerTime();

        /// <summary>
        /// Asynchronous. Return the date of the server
        /// </summary>
        /// <returns>Server date</returns>
        Task<MDate> GetServerTimeAsync();
    }
}
