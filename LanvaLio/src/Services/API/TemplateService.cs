using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Exceptions;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Ce service expose les opérations nécessaires à l'API REST sur les templates
    /// </summary>
    internal sealed class TemplateService : ITemplateService
    {
        /// <summary>
        /// The only state of this class is the connection, stored without a null check.
        /// </summary>
        readonly IConnection connection;

        public TemplateService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// Recherche des templates
        /// </summary>
        /// <returns>Liste contenant les clés des templates trouvés</returns>
        /// <exception cref="SearchException">La recherche de templates a eu une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public IList<MString> Search()
        {
            // This call has no route placeholders besides "{database}" and no query, so all four
            // arrays are empty. It returns the template keys as MString values.
            return connection.SendGet<IList<MString>>("/database/code({database})/template", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <summary>
        /// Recherche des templates
        /// </summary>
        /// <returns>Liste contenant les clés des templates trouvés</returns>
        /// <exception cref="SearchException">La recherche de templates a eu une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<IList<MString>> SearchAsync()
        {
            // Same request as Search.
            return connection.SendGetAsync<IList<MString>>("/database/code({database})/template", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

    }
}
