using System.Collections.Generic;
using System.Threading.Tasks;

using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
#if DEBUG
    public
#else
    internal
#endif
        sealed class AuthenticationMethodService : IAuthenticationMethodService
    {
        private readonly IConnection connection;

        public AuthenticationMethodService(IConnection pConnection)
        {
            connection = pConnection;
        }

        public MAuthenticationMethodConfigurationMain LoadMainConfiguration()
        {
            return connection.SendGet<MAuthenticationMethodConfigurationMain>("/database/code({database})/authenticationmethod/configuration", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MAuthenticationMethodConfigurationMain> LoadMainConfigurationAsync()
        {
            return connection.SendGetAsync<MAuthenticationMethodConfigurationMain>("/database/code({database})/authenticationmethod/configuration", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveMainConfiguration(MAuthenticationMethodConfigurationMain pConfiguration)
        {
            connection.SendPut<object>("/database/code({database})/authenticationmethod/configuration", new string[0], new IMessage[0], pConfiguration);
        }

        public Task SaveMainConfigurationAsync(MAuthenticationMethodConfigurationMain pConfiguration)
        {
            return connection.SendPutAsync<object>("/database/code({database})/authenticationmethod/configuration", new string[0], new IMessage[0], pConfiguration);
        }

        public IList<MCode> Search()
        {
            return connection.SendGet<IList<MCode>>("/database/code({database})/authenticationmethod", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<IList<MCode>> SearchAsync()
        {
            return connection.SendGetAsync<IList<MCode>>("/database/code({database})/authenticationmethod", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public IList<MAuthenticationMethodConfigurationBase> Load(MCode pAuthenticationmethod)
        {
            return connection.SendGet<IList<MAuthenticationMethodConfigurationBase>>("/database/code({database})/authenticationmethod/code({authenticationmethod})", new string[] { "authenticationmethod" }, new IMessage[] { pAuthenticationmethod }, new string[0], new IMessage[0]);
        }

        public Task<IList<MAuthenticationMethodConfigurationBase>> LoadAsync(MCode pAuthenticationmethod)
        {
            return connection.SendGetAsync<IList<MAuthenticationMethodConfigurationBase>>("/database/code({database})/authenticationmethod/code({authenticationmethod})", new string[] { "authenticationmethod" }, new IMessage[] { pAuthenticationmethod }, new string[0], new IMessage[0]);
        }

        public void Update(MCode pAuthenticationmethod, MAuthenticationMethodConfigurationBase pAuthenticationMethod)
        {
            connection.SendPut<object>("/database/code({database})/authenticationmethod/code({authenticationmethod})", new string[] { "authenticationmethod" }, new IMessage[] { pAuthenticationmethod }, pAuthenticationMethod);
        }

        public Task UpdateAsync(MCode pAuthenticationmethod, MAuthenticationMethodConfigurationBase pAuthenticationMethod)
        {
            return connection.SendPutAsync<object>("/database/code({database})/authenticationmethod/code({authenticationmethod})", new string[] { "authenticationmethod" }, new IMessage[] { pAuthenticationmethod }, pAuthenticationMethod);
        }

        public void Delete(MCode pAuthenticationmethod)
        {
            connection.SendDelete<object>("/database/code({database})/authenticationmethod/code({authenticationmethod})", new string[] { "authenticationmethod" }, new IMessage[] { pAuthenticationmethod });
        }

        public Task DeleteAsync(MCode pAuthenticationmethod)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/authenticationmethod/code({authenticationmethod})", new string[] { "authenticationmethod" }, new IMessage[] { pAuthenticationmethod });
        }
    }
}
