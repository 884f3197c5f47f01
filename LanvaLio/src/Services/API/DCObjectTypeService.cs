/*
 * Wraps the data-collection object type endpoints of a remote API as typed calls, each one
 * forwarding to the shared connection with a path template, parallel arrays of placeholder names
 * and values, and either query parameters, a body or nothing more. Searches share one collection
 * path and differ only in the "format" query value and the type the reply is read as. Binary
 * templates and signing certificates hang under a single object type, so their calls take the type
 * code and then the item code. The to-file helpers chain a download, a directory check and a copy
 * to disk inside one disposal scope.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using LanvaLio.Connection;
using LanvaLio.Types;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Holds no state of its own beyond the connection, so every call is independent and the
    /// methods can be used in any order.
    /// </summary>
    internal sealed class DCObjectTypeService : IDCObjectTypeService
    {
        /// <summary>
        /// Shared by every method; each request, sync or async, goes through this one instance.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Stores the connection as given, with no null check, so a null connection only fails on
        /// the first request.
        /// </summary>
        public DCObjectTypeService(IConnection pConnection)
        {
            this.connection = pConnection;
        }

        /// <summary>
        /// Sends the create data as a multipart POST to the type collection, with no path values
        /// beyond {database}, which no method here supplies in its name arrays, so filling it is
        /// left to the connection. The reply is read as the code of the new type.
        /// </summary>
        public MCode Create(MDCObjectTypeCreateData pData)
        {
            return this.connection.SendPostMultipart<MCode>("/database/code({database})/dcobjecttype", new string[0], new IMessage[0], pData);
        }

        /// <summary>
        /// Same request as Create, returned as a pending task instead of being awaited.
        /// </summary>
        public Task<MCode> CreateAsync(MDCObjectTypeCreateData pData)
        {
            return this.connection.SendPostMultipartAsync<MCode>("/database/code({database})/dcobjecttype", new string[0], new IMessage[0], pData);
        }

        /// <summary>
        /// Uses the same path and query names as the two searches below; only the "format" value
        /// "count" changes, so the reply is read as a single integer instead of a list.
        /// </summary>
        public MInteger Count(MDCObjectTypeSearchCriteria pCriteria)
        {
            return this.connection.SendGet<MInteger>(
                "/database/code({database})/dcobjecttype",
                new string[0],
                new IMessage[0],
                new string[] { "format", "criteria" },
                new IMessage[] { new MCode("count"), pCriteria }
                );
        }

        public Task<MInteger> CountAsync(MDCObjectTypeSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<MInteger>(
                "/database/code({database})/dcobjecttype",
                new string[0],
                new IMessage[0],
                new string[] { "format", "criteria" },
                new IMessage[] { new MCode("count"), pCriteria }
                );
        }

        /// <summary>
        /// With format "code" the same query is read as a list of type codes, for callers that need
        /// only identifiers and not full records.
        /// </summary>
        public IList<MCode> SearchCode(MDCObjectTypeSearchCriteria pCriteria)
        {
            return this.connection.SendGet<IList<MCode>>(
                "/database/code({database})/dcobjecttype",
                new string[0],
                new IMessage[0],
                new string[] { "format", "criteria" },
                new IMessage[] { new MCode("code"), pCriteria }
                );
        }

        public Task<IList<MCode>> SearchCodeAsync(MDCObjectTypeSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<IList<MCode>>(
                "/database/code({database})/dcobjecttype",
                new string[0],
                new IMessage[0],
                new string[] { "format", "criteria" },
                new IMessage[] { new MCode("code"), pCriteria }
                );
        }

        /// <summary>
        /// With format "info" the same criteria return full type records, so Count, SearchCode and
        /// SearchInfo run one query three ways.
        /// </summary>
        public IList<MDCObjectTypeInfo> SearchInfo(MDCObjectTypeSearchCriteria pCriteria)
        {
            return this.connection.SendGet<IList<MDCObjectTypeInfo>>(
                "/database/code({database})/dcobjecttype",
                new string[0],
                new IMessage[0],
                new string[] { "format", "criteria" },
                new IMessage[] { new MCode("info"), pCriteria }
                );
        }

        public Task<IList<MDCObjectTypeInfo>> SearchInfoAsync(MDCObjectTypeSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<IList<MDCObjectTypeInfo>>(
                "/database/code({database})/dcobjecttype",
                new string[0],
                new IMessage[0],
                new string[] { "format", "criteria" },
                new IMessage[] { new MCode("info"), pCriteria }
                );
        }

        /// <summary>
        /// Unlike the searches, sends the criteria as a POST body to a sub-path, and reads a single
        /// code as the reply.
        /// </summary>
        public MCode SearchCommonIndexModel(MDCObjectTypeSearchCriteria pCriteria)
        {
            return this.connection.SendPost<MCode>(
                "/database/code({database})/dcobjecttype/commonindexmodel",
                new string[0],
                new IMessage[0],
                pCriteria
                );
        }

        public Task<MCode> SearchCommonIndexModelAsync(MDCObjectTypeSearchCriteria pCriteria)
        {
            return this.connection.SendPostAsync<MCode>(
                "/database/code({database})/dcobjecttype/commonindexmodel",
                new string[0],
                new IMessage[0],
                pCriteria
                );
        }

        /// <summary>
        /// Binds the given code to the {dcobjecttype} placeholder by position: the name at index 0
        /// pairs with the value at index 0. No query parameters are sent.
        /// </summary>
        public MDCObjectTypeInfo Load(MCode pDcobjecttype)
        {
            return this.connection.SendGet<MDCObjectTypeInfo>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                new string[0],
                new IMessage[0]
                );
        }

        public Task<MDCObjectTypeInfo> LoadAsync(MCode pDcobjecttype)
        {
            return this.connection.SendGetAsync<MDCObjectTypeInfo>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                new string[0],
                new IMessage[0]
                );
        }

        /// <summary>
        /// Posts the update data as multipart to a collection-level sub-path, so no type code goes
        /// in the path; any target must travel inside the data. The reply is read as index model
        /// info.
        /// </summary>
        public MIndexModelInfo UpdateIndexModelBasedOnContext(MDCObjectTypeContextUpdateIndexModelData pUpdateData)
        {
            return this.connection.SendPostMultipart<MIndexModelInfo>(
                "/database/code({database})/dcobjecttype/updateIndexModelBasedOnContext",
                new string[0],
                new IMessage[0],
                pUpdateData
                );
        }
        
        public Task<MIndexModelInfo> UpdateIndexModelBasedOnContextAsync(MDCObjectTypeContextUpdateIndexModelData pUpdateData)
        {
            return this.connection.SendPostMultipartAsync<MIndexModelInfo>(
                "/database/code({database})/dcobjecttype/updateIndexModelBasedOnContext",
                new string[0],
                new IMessage[0],
                pUpdateData
                );
        }

        /// <summary>
        /// Reads the reply as a list of code lists, one inner list per path, for the single type
        /// bound in the path.
        /// </summary>
        public IList<MCodeList> ComputeTypePaths(MCode pDcobjecttype)
        {
            return this.connection.SendGet<IList<MCodeList>>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})/typepath",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                new string[0],
                new IMessage[0]
                );
        }

        public Task<IList<MCodeList>> ComputeTypePathsAsync(MCode pDcobjecttype)
        {
            return this.connection.SendGetAsync<IList<MCodeList>>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})/typepath",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                new string[0],
                new IMessage[0]
                );
        }

        /// <summary>
        /// The reply is read as object and discarded, so the caller learns of failure only through
        /// whatever the connection throws.
        /// </summary>
        public void Update(MCode pDcobjecttype, MDCObjectTypeData pData)
        {
            this.connection.SendPostMultipart<object>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})/update",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                pData
                );
        }

        /// <summary>
        /// Returns the connection's Task&lt;object&gt; as a plain Task, so awaiting it gives no
        /// result value.
        /// </summary>
        public Task UpdateAsync(MCode pDcobjecttype, MDCObjectTypeData pData)
        {
            return this.connection.SendPostMultipartAsync<object>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})/update",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                pData
                );
        }

        /// <summary>
        /// Posts with a null body; the type code in the path is the only input.
        /// </summary>
        public void Desactivate(MCode pDcobjecttype)
        {
            this.connection.SendPost<object>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})/desactivate",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                null
                );
        }

        public Task DesactivateAsync(MCode pDcobjecttype)
        {
            return this.connection.SendPostAsync<object>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})/desactivate",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                null
                );
        }

        /// <summary>
        /// Mirrors Desactivate on the "reactivate" sub-path, also with a null body.
        /// </summary>
        public void Reactivate(MCode pDcobjecttype)
        {
            this.connection.SendPost<object>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})/reactivate",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                null
                );
        }

        public Task ReactivateAsync(MCode pDcobjecttype)
        {
            return this.connection.SendPostAsync<object>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})/reactivate",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                null
                );
        }

        /// <summary>
        /// Uses the same path as Load but the DELETE verb, with no query or body.
        /// </summary>
        public void Delete(MCode pDcobjecttype)
        {
            this.connection.SendDelete<object>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype }
                );
        }

        public Task DeleteAsync(MCode pDcobjecttype)
        {
            return this.connection.SendDeleteAsync<object>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype }
                );
        }

        /// <summary>
        /// The $ prefix with doubled braces gives literal single braces, so this template is the
        /// same plain string as in the non-interpolated calls. The template data goes as a
        /// multipart body.
        /// </summary>
        public MDCObjectTypeBCTemplateBaseInfo AddBinaryContentTemplate(MCode pDcobjecttype, MDCObjectTypeBCTemplateCreateData pTemplate)
        {
            return this.connection.SendPostMultipart<MDCObjectTypeBCTemplateBaseInfo>(
                $"/database/code({{database}})/dcobjecttype/code({{dcobjecttype}})/template",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                pTemplate
                );
        }

        public Task<MDCObjectTypeBCTemplateBaseInfo> AddBinaryContentTemplateAsync(MCode pDcobjecttype, MDCObjectTypeBCTemplateCreateData pTemplate)
        {
            return this.connection.SendPostMultipartAsync<MDCObjectTypeBCTemplateBaseInfo>(
                $"/database/code({{database}})/dcobjecttype/code({{dcobjecttype}})/template",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                pTemplate
                );
        }

        /// <summary>
        /// Two placeholders are bound by position: "dcobjecttype" to the type code and
        /// "templateCode" to the template code; swapping either array's order would send the codes
        /// to the wrong slots.
        /// </summary>
        public BinaryData DownloadBinaryContentTemplate(MCode pDcobjecttype, MCode pTemplateCode)
        {
            return this.connection.SendGet<BinaryData>(
                $"/database/code({{database}})/dcobjecttype/code({{dcobjecttype}})/template/code({{templateCode}})/file",
                new string[] { "dcobjecttype", "templateCode" },
                new IMessage[] { pDcobjecttype, pTemplateCode },
                new string[0],
                new IMessage[0]
                );
        }

        /// <summary>
        /// Downloads a template and writes it to disk, creating the target folder if needed.
        /// </summary>
        public void DownloadBinaryContentTemplateToFile(MCode pDcobjecttype, MCode pTemplateCode, string pDestinationFile)
        {
            // Checked before any request is sent, so a blank path costs no network round trip.
            if(string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // The using block disposes the downloaded data even when directory creation or the
            // copy throws.
            using(BinaryData data = this.DownloadBinaryContentTemplate(pDcobjecttype, pTemplateCode))
            {
                // GetDirectoryName gives an empty result for a bare name such as "a.bin", and
                // "out/a.bin" gives "out".
                string parent = System.IO.Path.GetDirectoryName(pDestinationFile);
                // Skips creation when there is no folder part, as in "a.bin", and when the folder
                // already exists.
                if(!string.IsNullOrWhiteSpace(parent) && !System.IO.Directory.Exists(parent))
                {
                    System.IO.Directory.CreateDirectory(parent);
                }
                // Writes the data to the given path.
                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Same request as DownloadBinaryContentTemplate, returned as a pending task; the caller
        /// owns and disposes the data.
        /// </summary>
        public Task<BinaryData> DownloadBinaryContentTemplateAsync(MCode pDcobjecttype, MCode pTemplateCode)
        {
            return this.connection.SendGetAsync<BinaryData>(
                $"/database/code({{database}})/dcobjecttype/code({{dcobjecttype}})/template/code({{templateCode}})/file",
                new string[] { "dcobjecttype", "templateCode" },
                new IMessage[] { pDcobjecttype, pTemplateCode },
                new string[0],
                new IMessage[0]
                );
        }

        /// <summary>
        /// Because the method is async, the argument check's exception is placed on the returned
        /// Task instead of being thrown when the call is made.
        /// </summary>
        public async Task DownloadBinaryContentTemplateToFileAsync(MCode pDcobjecttype, MCode pTemplateCode, string pDestinationFile)
        {
            // Runs before the first await, so a blank path fails the task before any request
            // starts.
            if(string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // The data is awaited first and then disposed when the block ends, as in the sync
            // version.
            using(BinaryData data = await this.DownloadBinaryContentTemplateAsync(pDcobjecttype, pTemplateCode))
            {
                string parent = System.IO.Path.GetDirectoryName(pDestinationFile);
                if(!string.IsNullOrWhiteSpace(parent) && !System.IO.Directory.Exists(parent))
                {
                    System.IO.Directory.CreateDirectory(parent);
                }
                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// DELETE on the template's own path, with both codes bound by position and no body.
        /// </summary>
        public void RemoveBinaryContentTemplate(MCode pDcobjecttype, MCode pTemplateCode)
        {
            this.connection.SendDelete<object>(
                $"/database/code({{database}})/dcobjecttype/code({{dcobjecttype}})/template/code({{templateCode}})",
                new string[] { "dcobjecttype", "templateCode" },
                new IMessage[] { pDcobjecttype, pTemplateCode }
                );
        }

        public Task RemoveBinaryContentTemplateAsync(MCode pDcobjecttype, MCode pTemplateCode)
        {
            return this.connection.SendDeleteAsync<object>(
                $"/database/code({{database}})/dcobjecttype/code({{dcobjecttype}})/template/code({{templateCode}})",
                new string[] { "dcobjecttype", "templateCode" },
                new IMessage[] { pDcobjecttype, pTemplateCode }
                );
        }

        /// <summary>
        /// Sends the certificate data as a multipart body under the type; the reply is read as the
        /// certificate's base info.
        /// </summary>
        public MDCObjectTypeSigningCertificateBaseInfo AddSigningCertificate(MCode pDcobjecttype, MDCObjectTypeSigningCertificateCreateData pCertificate)
        {
            return this.connection.SendPostMultipart<MDCObjectTypeSigningCertificateBaseInfo>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})/certificate",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                pCertificate
                );
        }

        public Task<MDCObjectTypeSigningCertificateBaseInfo> AddSigningCertificateAsync(MCode pDcobjecttype, MDCObjectTypeSigningCertificateCreateData pCertificate)
        {
            return this.connection.SendPostMultipartAsync<MDCObjectTypeSigningCertificateBaseInfo>(
                "/database/code({database})/dcobjecttype/code({dcobjecttype})/certificate",
                new string[] { "dcobjecttype" },
                new IMessage[] { pDcobjecttype },
                pCertificate
                );
        }

        /// <summary>
        /// Same shape as the template download, with "certificateCode" as the second placeholder.
        /// </summary>
        public BinaryData DownloadSigningCertificate(MCode pDcobjecttype, MCode pCertificateCode)
        {
            return this.connection.SendGet<BinaryData>(
                $"/database/code({{database}})/dcobjecttype/code({{dcobjecttype}})/certificate/code({{certificateCode}})/file",
                new string[] { "dcobjecttype", "certificateCode" },
                new IMessage[] { pDcobjecttype, pCertificateCode },
                new string[0],
                new IMessage[0]
                );
        }

        /// <summary>
        /// Writes a certificate to disk by the same steps as the template file helper: check the
        /// name, download, ensure the folder exists, copy.
        /// </summary>
        public void DownloadSigningCertificateToFile(MCode pDcobjecttype, MCode pCertificateCode, string pDestinationFile)
        {
            if(string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // Disposes the downloaded data whether or not the write succeeds.
            using(BinaryData data = this.DownloadSigningCertificate(pDcobjecttype, pCertificateCode))
            {
                string parent = System.IO.Path.GetDirectoryName(pDestinationFile);
                if(!string.IsNullOrWhiteSpace(parent) && !System.IO.Directory.Exists(parent))
                {
                    System.IO.Directory.CreateDirectory(parent);
                }
                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Returns the pending download; disposing the result is left to the caller.
        /// </summary>
        public Task<BinaryData> DownloadSigningCertificateAsync(MCode pDcobjecttype, MCode pCertificateCode)
        {
            return this.connection.SendGetAsync<BinaryData>(
                $"/database/code({{database}})/dcobjecttype/code({{dcobjecttype}})/certificate/code({{certificateCode}})/file",
                new string[] { "dcobjecttype", "certificateCode" },
                new IMessage[] { pDcobjecttype, pCertificateCode },
                new string[0],
                new IMessage[0]
                );
        }

        /// <summary>
        /// Argument errors surface through the returned Task, as in the template version.
        /// </summary>
        public async Task DownloadSigningCertificateToFileAsync(MCode pDcobjecttype, MCode pCertificateCode, string pDestinationFile)
        {
            if(string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using(BinaryData data = await this.DownloadSigningCertificateAsync(pDcobjecttype, pCertificateCode))
            {
                string parent = System.IO.Path.GetDirectoryName(pDestinationFile);
                if(!string.IsNullOrWhiteSpace(parent) && !System.IO.Directory.Exists(parent))
                {
                    System.IO.Directory.CreateDirectory(parent);
                }
                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Removes one certificate by DELETE; the type code and certificate code must both be
        /// given, in that order.
        /// </summary>
        public void RemoveSigningCertificate(MCode pDcobjecttype, MCode pCertificateCode)
        {
            this.connection.SendDelete<object>(
                $"/database/code({{database}})/dcobjecttype/code({{dcobjecttype}})/certificate/code({{certificateCode}})",
                new string[] { "dcobjecttype", "certificateCode" },
                new IMessage[] { pDcobjecttype, pCertificateCode }
                );
        }

        /// <summary>
        /// Async form of RemoveSigningCertificate; the Task&lt;object&gt; is returned as a plain
        /// Task.
        /// </summary>
        public Task RemoveSigningCertificateAsync(MCode pDcobjecttype, MCode pCertificateCode)
        {
            return this.connection.SendDeleteAsync<object>(
                $"/database/code({{database}})/dcobjecttype/code({{dcobjecttype}})/certificate/code({{certificateCode}})",
                new string[] { "dcobjecttype", "certificateCode" },
                new IMessage[] { pDcobjecttype, pCertificateCode }
                );
        }
    }
}
