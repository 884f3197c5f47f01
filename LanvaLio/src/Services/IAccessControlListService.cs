/*
 * Declares the access control list operations: creating a list from MAccessControlListCreateData,
 * which returns an MCode, counting and searching with one criteria type, loading by code, and
 * updating, Desactivate, Reactivate and Delete calls keyed by the list's MCode. Every operation
 * has a synchronous form and an Async twin whose Task carries the same result type, and the
 * interface extends IService.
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
    /// <summary>Public methods of <c>AccessControlListService</c>.</summary>
    public interface IAccessControlListService : IService
    {
        MCode Create(MAccessControlListCreateData pAccesControlList);
        Task<MCode> CreateAsync(MAccessControlListCreateData pAccesControlList);
        /// <summary>
        /// Count and Search take the same MAccessControlListSearchCriteria, so one criteria object
        /// can be passed to both.
        /// </summary>
        MInteger Count(MAccessControlListSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MAccessControlListSearchCriteria pCriteria);
        IList<MAccessControlListInfo> Search(MAccessControlListSearchCriteria pCriteria);
        Task<IList<MAccessControlListInfo>> SearchAsync(MAccessControlListSearchCriteria pCriteria);
        MAccessControlListInfo Load(MCode pAccesscontrollist);
        Task<MAccessControlListInfo> LoadAsync(MCode pAccesscontrollist);
        /// <summary>
        /// LoadInstance takes an instance code, not a list code, and returns
        /// MAccessControlListInstanceInfo rather than MAccessControlListInfo.
        /// </summary>
        MAccessControlListInstanceInfo LoadInstance(MCode pInstance);
        Task<MAccessControlListInstanceInfo> LoadInstanceAsync(MCode pInstance);
        void Update(MCode pAccesscontrollist, MAccessControlListData pData);
        Task UpdateAsync(MCode pAccesscontrollist, MAccessControlListData pData);
        void Desactivate(MCode pAccesscontrollist);
        Task DesactivateAsync(MCode pAccesscontrollist);
        void Reactivate(MCode pAccesscontrollist);
        Task ReactivateAsync(MCode pAccesscontrollist);
        void Delete(MCode pAccesscontrollist);
        Task DeleteAsync(MCode pAccesscontrollist);
    }
}
