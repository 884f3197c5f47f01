/*
 * Declares create, count, search, load, update, Desactivate, Reactivate and delete members for
 * life cycles, each with an Async form returning a Task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Enums;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services
{
    /// <summary>Public methods of <c>LifeCycleService</c>.</summary>
    public interface ILifeCycleService : IService
    {
        /// <summary>
        /// Create returns void rather than an MCode, unlike the other Create members in these
        /// services.
        /// </summary>
        void Create(MFSM pLifeCycle);
        Task CreateAsync(MFSM pLifeCycle);
        MInteger Count(MLifeCycleSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MLifeCycleSearchCriteria pCriteria);
        IList<MLifeCycleInfo> Search(MLifeCycleSearchCriteria pCriteria);
        Task<IList<MLifeCycleInfo>> SearchAsync(MLifeCycleSearchCriteria pCriteria);
        MLifeCycleInfo Load(MCode pLifecycle);
        Task<MLifeCycleInfo> LoadAsync(MCode pLifecycle);
        /// <summary>
        /// Update takes the same MFSM type as Create rather than a separate update type.
        /// </summary>
        void Update(MCode pLifecycle, MFSM pData);
        Task UpdateAsync(MCode pLifecycle, MFSM pData);
        void Desactivate(MCode pLifecycle);
        Task DesactivateAsync(MCode pLifecycle);
        void Reactivate(MCode pLifecycle);
        Task ReactivateAsync(MCode pLifecycle);
        void Delete(MCode pLifecycle);
        Task DeleteAsync(MCode pLifecycle);
    }
}
