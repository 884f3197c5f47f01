/*
 * Reads log entries, and reads or writes the logging configuration, of a database through one
 * shared connection, with a blocking and a Task-returning form of each call. Entries are only read
 * here. Count and Search query the collection route by criteria, and Load fetches one entry by its
 * code. The configuration lives on a fixed sub-route: it is saved with PUT and read back with GET
 * from that same path.
 */
using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services.API
{
    internal sealed class LoggingService : ILoggingService, IService
    {
        /// <summary>
        /// Set once in the constructor and used by every call. No other state exists.
        /// </summary>
        private readonly IConnection connection;

        public LoggingService(IConnection pConnection)
        {
            this.connection = pConnection;
        }

        /// <summary>
        /// The count format makes the collection route answer with an MInteger for the entries
        /// matching pCriteria.
        /// </summary>
        public MInteger Count(MLoggingSearchCriteria pCriteria)
        {
            return this.connection.SendGet<MInteger>("/database/code({database})/logging",
                                                     new string[0],
                                                     new IMessage[0],
                                                     new[] { "format", "criteria" },
                                                     new IMessage[] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountAsync(MLoggingSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<MInteger>("/database/code({database})/logging",
                                                          new string[0],
                                                          new IMessage[0],
                                                          new[] { "format", "criteria" },
                                                          new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <summary>
        /// Search returns MLoggingShortData while Load returns MLoggingData. A listed entry becomes
        /// an MLoggingData only through Load by its code.
        /// </summary>
        public IList<MLoggingShortData> Search(MLoggingSearchCriteria pCriteria)
        {
            return this.connection.SendGet<IList<MLoggingShortData>>("/database/code({database})/logging",
                                                                     new string[0],
                                                                     new IMessage[0],
                                                                     new[] { "format", "criteria" },
                                                                     new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MLoggingShortData>> SearchAsync(MLoggingSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<IList<MLoggingShortData>>("/database/code({database})/logging",
                                                                          new string[0],
                                                                          new IMessage[0],
                                                                          new[] { "format", "criteria" },
                                                                          new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <summary>
        /// The logging name fills {logging} in the route with pLogging. There are no query values.
        /// </summary>
        public MLoggingData Load(MCode pLogging)
        {
            return this.connection.SendGet<MLoggingData>("/database/code({database})/logging/code({logging})",
                                                         new[] { "logging" },
                                                         new IMessage[] { pLogging },
                                                         new string[0],
                                                         new IMessage[0]);
        }

        public Task<MLoggingData> LoadAsync(MCode pLogging)
        {
            return this.connection.SendGetAsync<MLoggingData>("/database/code({database})/logging/code({logging})",
                                                              new[] { "logging" },
                                                              new IMessage[] { pLogging },
                                                              new string[0],
                                                              new IMessage[0]);
        }

        /// <summary>
        /// Uses PUT rather than the POST that the update calls in the other services use. The whole
        /// MLoggingConfiguration is the body, and LoadConfiguration reads the same route back.
        /// </summary>
        public void SaveConfiguration(MLoggingConfiguration pConfiguration)
        {
            this.connection.SendPut<object>("/database/code({database})/logging/configuration",
                                            new string[0],
                                            new IMessage[0],
                                            pConfiguration);
        }

        public Task SaveConfigurationAsync(MLoggingConfiguration pConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/logging/configuration",
                                                        new string[0],
                                                        new IMessage[0],
                                                        pConfiguration);
        }

        /// <summary>
        /// All four arrays are empty: the route has no placeholder besides {database} and no query,
        /// so the reply is that database's single configuration.
        /// </summary>
        public MLoggingConfiguration LoadConfiguration()
        {
            return this.connection.SendGet<MLoggingConfiguration>("/database/code({database})/logging/configuration",
                                                                  new string[0],
                                                                  new IMessage[0],
                                                                  new string[0],
                                                                  new IMessage[0]);
        }

        public Task<MLoggingConfiguration> LoadConfigurationAsync()
        {
            return this.connection.SendGetAsync<MLoggingConfiguration>("/database/code({database})/logging/configuration",
                                                                       new string[0],
                                                                       new IMessage[0],
                                                                       new string[0],
                                                                       new IMessage[0]);
        }
    }
}
