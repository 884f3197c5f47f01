/*
 * Turns chart profile operations on the current database into typed calls that forward straight to
 * the shared IConnection, with no checks or state of their own. Every operation exists as a
 * blocking method and an Async twin that send the same route and arguments. Create, Search and
 * Count use the collection route, while Load, Update and Delete add a code({chartprofile}) segment
 * filled from parallel name and value arrays. Search and Count send the same criteria and differ
 * only in the format query value.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using LanvaLio.Messages;
using LanvaLio.Connection;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Stateless apart from the connection, so one instance can serve many calls; the route strings
    /// are repeated in each sync and Async pair and must be changed together.
    /// </summary>
    internal sealed class ChartProfileService : IChartProfileService
    {
        /// <summary>
        /// Set once in the constructor and used by every request; it is not checked for null here,
        /// so a null connection fails only at the first call.
        /// </summary>
        private readonly IConnection connection;

        public ChartProfileService(IConnection pConnection)
        {
            this.connection = pConnection;
        }

        public MCode Create(MChartProfileCreateData pChartProfile)
        {
            // POSTs the create data to the collection route with no path or query parameters and
            // reads the response as an MCode.
            return this.connection.SendPost<MCode>("/database/code({database})/chartprofile", new string[0], new IMessage[0], pChartProfile);
        }

        public Task<MCode> CreateAsync(MChartProfileCreateData pChartProfile)
        {
            return this.connection.SendPostAsync<MCode>("/database/code({database})/chartprofile", new string[0], new IMessage[0], pChartProfile);
        }

        public IList<MChartProfileInfo> Search(MChartProfileSearchCriteria pCriteria)
        {
            // The two query arrays pair by index, giving format=info and criteria=pCriteria; the
            // result is read as a list of profile infos.
            return this.connection.SendGet<IList<MChartProfileInfo>>("/database/code({database})/chartprofile", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MChartProfileInfo>> SearchAsync(MChartProfileSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<IList<MChartProfileInfo>>("/database/code({database})/chartprofile", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public MInteger Count(MChartProfileSearchCriteria pCriteria)
        {
            // Same route and criteria as Search; only format=count changes, so the response is
            // read as an MInteger instead of a list.
            return this.connection.SendGet<MInteger>("/database/code({database})/chartprofile", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountAsync(MChartProfileSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<MInteger>("/database/code({database})/chartprofile", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public MChartProfileInfo Load(MCode pChartprofile)
        {
            // The name and value arrays are parallel, so pChartprofile fills {chartprofile}; no
            // query parameters are sent.
            return this.connection.SendGet<MChartProfileInfo>("/database/code({database})/chartprofile/code({chartprofile})", new string[] { "chartprofile" }, new IMessage[] { pChartprofile }, new string[0], new IMessage[0]);
        }

        public Task<MChartProfileInfo> LoadAsync(MCode pChartprofile)
        {
            return this.connection.SendGetAsync<MChartProfileInfo>("/database/code({database})/chartprofile/code({chartprofile})", new string[] { "chartprofile" }, new IMessage[] { pChartprofile }, new string[0], new IMessage[0]);
        }

        public void Update(MCode pChartprofile, MChartProfileUpdateData pChartProfileData)
        {
            // Update sends POST, not PUT, to the item route; the result is typed as object and
            // dropped, so the caller gets nothing back.
            this.connection.SendPost<object>("/database/code({database})/chartprofile/code({chartprofile})", new string[] { "chartprofile" }, new IMessage[] { pChartprofile }, pChartProfileData);
        }

        public Task UpdateAsync(MCode pChartprofile, MChartProfileUpdateData pChartProfileData)
        {
            return this.connection.SendPostAsync<object>("/database/code({database})/chartprofile/code({chartprofile})", new string[] { "chartprofile" }, new IMessage[] { pChartprofile }, pChartProfileData);
        }

        public void Delete(MCode pChartprofile)
        {
            // A DELETE with no body on the item route; as with Update, the object result is
            // discarded.
            this.connection.SendDelete<object>("/database/code({database})/chartprofile/code({chartprofile})", new string[] { "chartprofile" }, new IMessage[] { pChartprofile });
        }

        public Task DeleteAsync(MCode pChartprofile)
        {
            return this.connection.SendDeleteAsync<object>("/database/code({database})/chartprofile/code({chartprofile})", new string[] { "chartprofile" }, new IMessage[] { pChartprofile });
        }
    }
}
