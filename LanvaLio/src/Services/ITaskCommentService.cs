/*
 * Declares the lifecycle of task comments. Create takes MTaskCommentData and returns an MCode used
 * by Load, Update and Delete. Count and Search share MTaskCommentSearchCriteria. Unlike several
 * sibling services, there is no Desactivate or Reactivate. Each operation has a blocking form and
 * a Task-returning Async twin.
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
    /// <summary>Public methods of <c>TaskCommentService</c>.</summary>
    public interface ITaskCommentService : IService
    {
        MCode Create(MTaskCommentData pComment);
        Task<MCode> CreateAsync(MTaskCommentData pComment);
        MInteger Count(MTaskCommentSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MTaskCommentSearchCriteria pCriteria);
        IList<MTaskCommentInfo> Search(MTaskCommentSearchCriteria pCriteria);
        Task<IList<MTaskCommentInfo>> SearchAsync(MTaskCommentSearchCriteria pCriteria);
        MTaskCommentInfo Load(MCode pTaskcomment);
        Task<MTaskCommentInfo> LoadAsync(MCode pTaskcomment);
        /// <summary>
        /// Takes the same MTaskCommentData type as Create.
        /// </summary>
        void Update(MCode pTaskcomment, MTaskCommentData pData);
        Task UpdateAsync(MCode pTaskcomment, MTaskCommentData pData);
        void Delete(MCode pTaskcomment);
        Task DeleteAsync(MCode pTaskcomment);
    }
}
