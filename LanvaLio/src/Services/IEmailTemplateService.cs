/*
 * Declares create, search, count, load, update, Desactivate, Reactivate and delete members for
 * email templates, each in a synchronous form and an Async form returning a Task. Create takes an
 * MEmailTemplateCreateData and returns an MCode, the type that the load, update and state members
 * take as pEmailtemplate.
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
    /// <summary>Public methods of <c>EmailTemplateService</c>.</summary>
    public interface IEmailTemplateService : IService
    {
        MCode Create(MEmailTemplateCreateData pEmailTemplate);
        Task<MCode> CreateAsync(MEmailTemplateCreateData pEmailTemplate);
        IList<MEmailTemplateInfo> Search(MEmailTemplateSearchCriteria pCriteria);
        Task<IList<MEmailTemplateInfo>> SearchAsync(MEmailTemplateSearchCriteria pCriteria);
        /// <summary>
        /// Count takes the same MEmailTemplateSearchCriteria as Search but returns an MInteger
        /// instead of a list.
        /// </summary>
        MInteger Count(MEmailTemplateSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MEmailTemplateSearchCriteria pCriteria);
        MEmailTemplateInfo Load(MCode pEmailtemplate);
        Task<MEmailTemplateInfo> LoadAsync(MCode pEmailtemplate);
        /// <summary>
        /// Update takes an MEmailTemplateData, a different type from the MEmailTemplateCreateData
        /// given to Create.
        /// </summary>
        void Update(MCode pEmailtemplate, MEmailTemplateData pEmailtempl);
        Task UpdateAsync(MCode pEmailtemplate, MEmailTemplateData pEmailtempl);
        void Desactivate(MCode pEmailtemplate);
        Task DesactivateAsync(MCode pEmailtemplate);
        void Reactivate(MCode pEmailtemplate);
        Task ReactivateAsync(MCode pEmailtemplate);
        void Delete(MCode pEmailtemplate);
        Task DeleteAsync(MCode pEmailtemplate);
    }
}
