/*
 * Declares read-only creditor calls: searching with MBraleLinCreditorSearchCriteria and loading by
 * MCode. The interface offers no create, update or delete call. Each call comes in a synchronous
 * and an Async form.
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
    /// <summary>Public methods of <c>BraleLinCreditorService</c>.</summary>
    public interface IBraleLinCreditorService : IService
    {
        IList<MBraleLinCreditorInfo> Search(MBraleLinCreditorSearchCriteria pCriteria);
        Task<IList<MBraleLinCreditorInfo>> SearchAsync(MBraleLinCreditorSearchCriteria pCriteria);
        /// <summary>
        /// SearchFullInfo and LoadFullInfo return MBraleLinCreditorFullInfo, where Search and Load
        /// return MBraleLinCreditorInfo for the same criteria or code.
        /// </summary>
        IList<MBraleLinCreditorFullInfo> SearchFullInfo(MBraleLinCreditorSearchCriteria pCriteria);
        Task<IList<MBraleLinCreditorFullInfo>> SearchFullInfoAsync(MBraleLinCreditorSearchCriteria pCriteria);
        MBraleLinCreditorInfo Load(MCode pCreditor);
        Task<MBraleLinCreditorInfo> LoadAsync(MCode pCreditor);
        MBraleLinCreditorFullInfo LoadFullInfo(MCode pCreditor);
        Task<MBraleLinCreditorFullInfo> LoadFullInfoAsync(MCode pCreditor);
    }
}
