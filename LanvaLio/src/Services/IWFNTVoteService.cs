/*
 * Declares one Vote operation on an active task MCode with MWFNTVoteData that returns nothing, in
 * blocking and Task-returning Async forms.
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
    /// <summary>Public methods of <c>WFNTVoteService</c>.</summary>
    public interface IWFNTVoteService : IService
    {
        void Vote(MCode pActiveTaskId, MWFNTVoteData pData);
        Task VoteAsync(MCode pActiveTaskId, MWFNTVoteData pData);
    }
}
