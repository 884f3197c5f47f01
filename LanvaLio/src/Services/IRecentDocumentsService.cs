/*
 * Declares recent-document operations keyed by MCode: add one, list all and count all. Each has a
 * blocking form and a Task-returning Async twin.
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
    /// <summary>Public methods of <c>RecentDocumentsService</c>.</summary>
    public interface IRecentDocumentsService : IService
    {
        void Create(MCode pRecentDocument);
        Task CreateAsync(MCode pRecentDocument);
        /// <summary>
        /// Takes no criteria or paging parameter, unlike most searches in these services.
        /// </summary>
        IList<MCode> Search();
        Task<IList<MCode>> SearchAsync();
        MInteger Count();
        Task<MInteger> CountAsync();
    }
}
