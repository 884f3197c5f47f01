/*
 * Declares create, count, search, load, update, rule update, Desactivate, Reactivate and delete
 * members for link categories, each with an Async form returning a Task. Create takes an
 * MLinkCategoryCreateData and returns the MCode that the load, update and state members take as
 * pLinkcategory.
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
    /// <summary>Public methods of <c>LinkCategoryService</c>.</summary>
    public interface ILinkCategoryService : IService
    {
        MCode Create(MLinkCategoryCreateData pCategory);
        Task<MCode> CreateAsync(MLinkCategoryCreateData pCategory);
        MInteger Count(MLinkCategorySearchCriteria pCriteria);
        Task<MInteger> CountAsync(MLinkCategorySearchCriteria pCriteria);
        IList<MLinkCategoryInfo> Search(MLinkCategorySearchCriteria pCriteria);
        Task<IList<MLinkCategoryInfo>> SearchAsync(MLinkCategorySearchCriteria pCriteria);
        MLinkCategoryInfo Load(MCode pLinkcategory);
        Task<MLinkCategoryInfo> LoadAsync(MCode pLinkcategory);
        void Update(MCode pLinkcategory, MLinkCategoryData pCategory);
        Task UpdateAsync(MCode pLinkcategory, MLinkCategoryData pCategory);
        /// <summary>
        /// UpdateRules takes an MLinkCategoryRules separately from the MLinkCategoryData given to
        /// Update, so the two are changed by different calls on the same category code.
        /// </summary>
        void UpdateRules(MCode pLinkcategory, MLinkCategoryRules pRules);
        Task UpdateRulesAsync(MCode pLinkcategory, MLinkCategoryRules pRules);
        void Desactivate(MCode pLinkcategory);
        Task DesactivateAsync(MCode pLinkcategory);
        void Reactivate(MCode pLinkcategory);
        Task ReactivateAsync(MCode pLinkcategory);
        void Delete(MCode pLinkcategory);
        Task DeleteAsync(MCode pLinkcategory);
    }
}
