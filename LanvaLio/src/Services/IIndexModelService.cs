/*
 * Declares create, load, count, three kinds of search, update, Desactivate, Reactivate and delete
 * members for index models, each with an Async form returning a Task. Create takes an
 * MIndexModelCreateData and returns the MCode that Load, Update and the state members take.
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
    /// <summary>Public methods of <c>IndexModelService</c>.</summary>
    public interface IIndexModelService : IService
    {
        MCode Create(MIndexModelCreateData pDefinition);
        Task<MCode> CreateAsync(MIndexModelCreateData pDefinition);
        MIndexModelInfo Load(MCode pIndexmodel);
        Task<MIndexModelInfo> LoadAsync(MCode pIndexmodel);
        MInteger Count(MIndexModelSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MIndexModelSearchCriteria pCriteria);
        /// <summary>
        /// SearchId returns only MCode values, SearchWithCriteria returns MIndexModelInfo items for
        /// the criteria, and the parameterless Search returns MIndexModelInfo items without any
        /// criteria.
        /// </summary>
        IList<MCode> SearchId(MIndexModelSearchCriteria pCriteria);
        Task<IList<MCode>> SearchIdAsync(MIndexModelSearchCriteria pCriteria);
        IList<MIndexModelInfo> SearchWithCriteria(MIndexModelSearchCriteria pCriteria);
        Task<IList<MIndexModelInfo>> SearchWithCriteriaAsync(MIndexModelSearchCriteria pCriteria);
        IList<MIndexModelInfo> Search();
        Task<IList<MIndexModelInfo>> SearchAsync();
        /// <summary>
        /// Update takes an MIndexModelData, not the MIndexModelCreateData given to Create.
        /// </summary>
        void Update(MCode pIndexmodel, MIndexModelData pModel);
        Task UpdateAsync(MCode pIndexmodel, MIndexModelData pModel);
        void Desactivate(MCode pIndexmodel);
        Task DesactivateAsync(MCode pIndexmodel);
        void Reactivate(MCode pIndexmodel);
        Task ReactivateAsync(MCode pIndexmodel);
        void Delete(MCode pIndexmodel);
        Task DeleteAsync(MCode pIndexmodel);
    }
}
