using LanvaLio.Messages;
using LanvaLio.Types;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services
{
    /// <summary>
    /// Public interface to the Space service
    /// </summary>
    public interface ISpaceService : IService
    {
        /// <summary>
        /// Create a chunk
        /// </summary>
        /// <param name="pChunkData">Chunk creation data</param>
        void Create(MChunkCreateData pChunkData);

        /// <summary>
        /// Asynchronous. Create a chunk
        /// </summary>
        /// <param name="pChunkData">Chunk creation data</param>
        Task CreateAsync(MChunkCreateData pChunkData);

        /// <summary>
        /// Search for chunks
        /// </summary>
        /// <param name="pCriteria">Search criteria</param>
        /// <returns>List of chunk information</returns>
        IList<MChunkInfo> Search(MChunkSearchCriteria pCriteria);

        /// <summary>
        /// Asynchronous. Search for chunks
        /// </summary>
        /// <param name="pCriteria">Search criteria</param>
        /// <returns>List of chunk information</returns>
        Task<IList<MChunkInfo>> SearchAsync(MChunkSearchCriteria pCriteria);

        /// <summary>
        /// Return chunk information.
        /// </summary>
        /// <param name="pSpace">Identifier of the chunk you want information about</param>
        /// <returns>Chunk information</returns>
        MChunkInfo Load(MCode pSpace);

        /// <summary>
        /// Asynchronous. Return chunk information.
        /// </summary>
        /// <param name="pSpace">Identifier of the chunk you want information about</param>
        /// <returns>Chunk information</returns>
        Task<MChunkInfo> LoadAsync(MCode pSpace);

        /// <summary>
        /// Update a chunk
        /// </summary>
        /// <param name="pInstance">Identifier of the chunk to update</param>
        /// <param name="pChunkData">Chunk update data</param>
        void Update(MCode pInstance, MChunkData pChunkData);

        /// <summary>
        /// Asynchronous. Update a chunk
        /// </summary>
        /// <param name="pInstance">Identifier of the chunk to update</param>
        /// <param name="pChunkData">Chunk update data</param>
        Task UpdateAsync(MCode pInstance, MChunkData pChunkData);

        /// <summary>
        /// Desactivate a chunk
        /// </summary>
        /// <param name="pInstance">Identifier of the chunk to desactivate</param>
        void Desactivate(MCode pInstance);

        /// <summary>
        /// Asynchronous. Desactivate a chunk
        /// </summary>
        /// <param name="pInstance">Identifier of the chunk to desactivate</param>
        Task DesactivateAsync(MCode pInstance);

        /// <summary>
        /// Reactivate a chunk
        /// </summary>
        /// <param name="pInstance">Identifier of the chunk to reactivate</param>
        void Reactivate(MCode pInstance);

        /// <summary>
        /// Asynchronous. Reactivate a chunk
        /// </summary>
        /// <param name="pInstance">Identifier of the chunk to reactivate</param>
        Task ReactivateAsync(MCode pInstance);

        /// <summary>
        /// Generate for the chunk a prime check report 
        /// </summary>
        /// <param name="pInstance">Chunk on which to generate the report</param>
        /// <param name="pAdvanced">If true, computes MD5 checksum</param>
        /// <returns>ODF spread sheet containing the report created</returns>
        BinaryData GenerateCheckReportDirectly(MCode pInstance, MBool pAdvanced);

        /// <summary>
        /// Asynchronous. Generate for the chunk a prime check report 
        /// </summary>
        /// <param name="pInstance">Chunk on which to generate the report</param>
        /// <param name="pAdvanced">If true, computes MD5 checksum</param>
        /// <returns>ODF spread sheet containing the report created</returns>
        Task<BinaryData> GenerateCheckReportDirectlyAsync(MCode pInstance, MBool pAdvanced);

        /// <summary>
        /// Generate for the chunk a prime check report, and write it to a local file
        /// </summary>
        /// <param name="pInstance">Chunk on which to generate the report</param>
        /// <param name="pAdvanced">If true, computes MD5 checksum</param>
        /// <param name="pDestinationFile">Local file to be created</param>
        void GenerateCheckReportDirectlyToFile(MCode pInstance, MBool pAdvanced, string pDestinationFile);

        /// <summary>
        /// Asynchronous. Generate for the chunk a prime check report, and write it to a local file
        /// </summary>
        /// <param name="pInstance">Chunk on which to generate the report</param>
        /// <param name="pAdvanced">If true, computes MD5 checksum</param>
        /// <param name="pDestinationFile">Local file to be created</param>
        Task GenerateCheckReportDirectlyToFileAsync(MCode pInstance, MBool pAdvanced, string pDestinationFile);

        /// <summary>
        /// Generate for the chunk a prime check report
        /// </summary>
        /// <param name="pInstance">Chunk on which to generate the report</param>
        /// <param name="pAdvanced">If true, computes MD5 checksum</param>
        /// <returns>The identifier of the report job instance created</returns>
        MCode GenerateCheckReport(MCode pInstance, MBool pAdvanced);

        /// <summary>
        /// Asynchronous. Generate for the chunk a prime check report
        /// </summary>
        /// <param name="pInstance">Chunk on which to generate the report</param>
        /// <param name="pAdvanced">If true, computes MD5 checksum</param>
        /// <returns>The identifier of the report job instance created</returns>
        Task<MCode> GenerateCheckReportAsync(MCode pInstance, MBool pAdvanced);

        /// <summary>
        /// Delete a chunk
        /// </summary>
        /// <param name="pInstance">Identifier of the chunk to delete</param>
        void Delete(MCode pInstance);

        /// <summary>
        /// Asynchronous. Delete a chunk
        /// </summary>
        /// <param name="pInstance">Identifier of the chunk to delete</param>
        Task DeleteAsync(MCode pInstance);
    }
}
