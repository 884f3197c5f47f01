/*
 * Declares create, count, search, load, update, Desactivate, Reactivate and delete members for
 * import channels, each with an Async form returning a Task. Create returns an MCode that the
 * load, update and state members take as pImportchannel.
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
    /// <summary>Public methods of <c>ImportChannelService</c>.</summary>
    public interface IImportChannelService : IService
    {
        MCode Create(MImportChannelCreateData pImportChannel);
        Task<MCode> CreateAsync(MImportChannelCreateData pImportChannel);
        /// <summary>
        /// Count and Search take the same MImportChannelSearchCriteria, and Count returns an
        /// MInteger instead of a list.
        /// </summary>
        MInteger Count(MImportChannelSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MImportChannelSearchCriteria pCriteria);
        IList<MImportChannelInfo> Search(MImportChannelSearchCriteria pCriteria);
        Task<IList<MImportChannelInfo>> SearchAsync(MImportChannelSearchCriteria pCriteria);
        MImportChannelInfo Load(MCode pImportchannel);
        Task<MImportChannelInfo> LoadAsync(MCode pImportchannel);
        /// <summary>
        /// Update takes an MImportChannelUpdateData, a different type from the
        /// MImportChannelCreateData given to Create.
        /// </summary>
        void Update(MCode pImportchannel, MImportChannelUpdateData pData);
        Task UpdateAsync(MCode pImportchannel, MImportChannelUpdateData pData);
        void Desactivate(MCode pImportchannel);
        Task DesactivateAsync(MCode pImportchannel);
        void Reactivate(MCode pImportchannel);
        Task ReactivateAsync(MCode pImportchannel);
        void Delete(MCode pImportchannel);
        Task DeleteAsync(MCode pImportchannel);
    }
}
