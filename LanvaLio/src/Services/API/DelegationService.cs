/*
 * Wraps the server's delegation endpoints as pairs of synchronous and asynchronous methods, each
 * forwarding to exactly one call on the injected IConnection. Every route sits under
 * /database/code({database})/delegation. Create and Search share the collection route, while Load,
 * Update and Delete address one delegation by filling the {delegation} placeholder from the code
 * passed in. Search and Count call the same GET route and differ only in the "format" query value.
 * The class holds no state beyond the connection, so its methods can be called in any order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    internal sealed class DelegationService : IDelegationService
    {
        /// <summary>
        /// Set once in the constructor and used by every method. The constructor does not check it
        /// for null, so a null connection fails only at the first call.
        /// </summary>
        private readonly IConnection connection;

        public DelegationService(IConnection pConnection)
        {
            connection = pConnection;
        }

        public MCode Create(MDelegationData pData)
        {
            // The data goes as the body, with empty path-name and path-value arrays. The MCode the
            // server answers with is returned as is.
            return connection.SendPost<MCode>("/database/code({database})/delegation", new string[]{}, new IMessage[]{}, pData);
        }

        public async Task<MCode> CreateAsync(MDelegationData pData)
        {
            return await connection.SendPostAsync<MCode>("/database/code({database})/delegation", new string[]{}, new IMessage[]{}, pData);
        }

        public IList<MDelegationInfo> Search(MDelegationSearchCriteria pCriteria)
        {
            // Query parameters go as two parallel arrays of names and values. Here "format" is
            // "info" and "criteria" carries the filter; Count reuses this exact route with a
            // different format.
            return connection.SendGet<IList<MDelegationInfo>>("/database/code({database})/delegation", new string[]{}, new IMessage[]{}, new string[]{"format", "criteria"}, new IMessage[]{new MCode("info"), pCriteria});
        }

        public async Task<IList<MDelegationInfo>> SearchAsync(MDelegationSearchCriteria pCriteria)
        {
            return await connection.SendGetAsync<IList<MDelegationInfo>>("/database/code({database})/delegation", new string[]{}, new IMessage[]{}, new string[]{"format", "criteria"}, new IMessage[]{new MCode("info"), pCriteria});
        }

        public MInteger Count(MDelegationSearchCriteria pCriteria)
        {
            // Same route and criteria as Search, but "format" is "count", so the reply is read as
            // an MInteger instead of a list.
            return connection.SendGet<MInteger>("/database/code({database})/delegation", new string[]{}, new IMessage[]{}, new string[]{"format", "criteria"}, new IMessage[]{new MCode("count"), pCriteria});
        }

        public async Task<MInteger> CountAsync(MDelegationSearchCriteria pCriteria)
        {
            return await connection.SendGetAsync<MInteger>("/database/code({database})/delegation", new string[]{}, new IMessage[]{}, new string[]{"format", "criteria"}, new IMessage[]{new MCode("count"), pCriteria});
        }

        public MDelegationInfo Load(MCode pDelegation)
        {
            // The single name "delegation" matches the {delegation} placeholder, and pDelegation
            // at the same index supplies its value. {database} is not among the names passed here.
            return connection.SendGet<MDelegationInfo>("/database/code({database})/delegation/code({delegation})", new string[]{"delegation"}, new IMessage[]{pDelegation}, new string[]{}, new IMessage[]{});
        }

        public async Task<MDelegationInfo> LoadAsync(MCode pDelegation)
        {
            return await connection.SendGetAsync<MDelegationInfo>("/database/code({database})/delegation/code({delegation})", new string[]{"delegation"}, new IMessage[]{pDelegation}, new string[]{}, new IMessage[]{});
        }

        public IList<MCode> GetAvailableOperatorsForUser(MCode pSubstitute)
        {
            // The substitute code goes as a query parameter, not a path segment, on the operator
            // sub-route.
            return connection.SendGet<IList<MCode>>("/database/code({database})/delegation/operator", new string[]{}, new IMessage[]{}, new string[]{"substitute"}, new IMessage[]{pSubstitute});
        }

        public async Task<IList<MCode>> GetAvailableOperatorsForUserAsync(MCode pSubstitute)
        {
            return await connection.SendGetAsync<IList<MCode>>("/database/code({database})/delegation/operator", new string[]{}, new IMessage[]{}, new string[]{"substitute"}, new IMessage[]{pSubstitute});
        }

        public IList<MCode> GetAvailableSubsitutesForUser(MCode pOperator)
        {
            // This mirrors GetAvailableOperatorsForUser: the operator code is the query value on
            // the substitute sub-route.
            return connection.SendGet<IList<MCode>>("/database/code({database})/delegation/substitute", new string[]{}, new IMessage[]{}, new string[]{"operator"}, new IMessage[]{pOperator});
        }

        public async Task<IList<MCode>> GetAvailableSubsitutesForUserAsync(MCode pOperator)
        {
            return await connection.SendGetAsync<IList<MCode>>("/database/code({database})/delegation/substitute", new string[]{}, new IMessage[]{}, new string[]{"operator"}, new IMessage[]{pOperator});
        }

        public void Update(MCode pDelegation, MDelegationData pData)
        {
            // Uses the same POST as Create but on the single-delegation route. The reply is typed
            // as object and discarded.
            connection.SendPost<object>("/database/code({database})/delegation/code({delegation})", new string[]{"delegation"}, new IMessage[]{pDelegation}, pData);
        }

        public async Task UpdateAsync(MCode pDelegation, MDelegationData pData)
        {
            await connection.SendPostAsync<object>("/database/code({database})/delegation/code({delegation})", new string[]{"delegation"}, new IMessage[]{pDelegation}, pData);
        }

        public void Delete(MCode pDelegation)
        {
            // This DELETE sends no query and no body, and its typed result is dropped.
            connection.SendDelete<object>("/database/code({database})/delegation/code({delegation})", new string[]{"delegation"}, new IMessage[]{pDelegation});
        }

        public async Task DeleteAsync(MCode pDelegation)
        {
            await connection.SendDeleteAsync<object>("/database/code({database})/delegation/code({delegation})", new string[]{"delegation"}, new IMessage[]{pDelegation});
        }
    }
}
