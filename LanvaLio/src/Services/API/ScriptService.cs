/*
 * Wraps a single server call, listing scripts of the current database as MString values, in a
 * blocking form and a Task-returning form that send the same GET through the constructor's
 * IConnection.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    /// <inheritdoc cref="IScriptService" />
    internal sealed class ScriptService: IScriptService, IService
    {
        /// <summary>
        /// Internal connection
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Build a new instance
        /// </summary>
        /// <param name="pConnection">Connection to the LanvaLio server</param>
        public ScriptService(IConnection pConnection)
        {
            connection = pConnection;
        }

        //// ------------------- Script getters --------------------

        /// <inheritdoc />
        public IList<MString> Search()
        {
            // Sends no path or query options at all, so {database} is the only placeholder; the
            // reply is read as a list of MString.
            return connection.SendGet<IList<MString>>("/database/code({database})/script", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public Task<IList<MString>> SearchAsync()
        {
            return connection.SendGetAsync<IList<MString>>("/database/code({database})/script", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }
    }
}
