/*
 * Declares members over a generator named by an MString rather than an MCode: GetNextId takes an
 * MLong increment and returns an MLong, Reset takes an MLong initial value, and Delete takes only
 * the name, each with an Async form.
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
    /// <summary>Public methods of <c>IdGenerationService</c>.</summary>
    public interface IIdGenerationService : IService
    {
        MLong GetNextId(MString pIdgeneration, MLong pIncrement);
        Task<MLong> GetNextIdAsync(MString pIdgeneration, MLong pIncrement);
        void Reset(MString pIdgeneration, MLong pInitialValue);
        Task ResetAsync(MString pIdgeneration, MLong pInitialValue);
        void Delete(MString pIdgeneration);
        Task DeleteAsync(MString pIdgeneration);
    }
}
