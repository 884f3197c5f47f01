/*
 * Wraps one document processing record and answers questions about its outcome, turning its state
 * into a simple status and reading the analysis output on demand. The analysis JSON is downloaded
 * once from the processing service as the "output.ianalyze" file and kept in a field. Page
 * rotations are derived from it once and kept too. GetPageRotation and GetFieldValues both go
 * through GetAnalyzeResult, so whichever of them runs first triggers the download.
 */
using LanvaLio.FiniteStateMachines;
using LanvaLio.Messages;
using LanvaLio.Types;
using LanvaLio.Exceptions;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace LanvaLio.Services
{
    /// <summary>
    /// Contains the result of a DocumentProcessing.
    /// </summary>
    public sealed class DocumentProcessingResult
    {
        /// <summary>
        /// Describes the ProcessingResultStatus of the DocumentProcessingResult instance. 
        /// </summary>
        public enum ProcessingResultStatus
        {
            /// <summary>
            /// The DocumentProcessing was succeeded.
            /// </summary>
            Succeeded,
            /// <summary>
            /// The DocumentProcessing was cancelled.
            /// (corresponding to the Processing State Cancelled)
            /// </summary>
            Cancelled,
            /// <summary>
            /// The DocumentProcessing was not succeeded.
            /// (corresponding to the Processing State InError)
            /// </summary>
            InError,
            /// <summary>
            /// It is not possible to give the status of the DocumentProcessing.
            /// </summary>
            Unknown
        }

        /// <summary>
        /// Record whose state and variables back Status and Variables; its Id identifies the
        /// processing to the download call.
        /// </summary>
        private readonly MDocumentProcessingInfo processingInfo;
        /// <summary>
        /// Service used here only to download the analysis file for this processing.
        /// </summary>
        private readonly IDocumentProcessingService documentProcessingService;


        /// <summary>
        /// Lazily filled analysis result; null means no download has been tried yet, and after a
        /// failed download it holds an empty object.
        /// </summary>
        private JObject xAnalyzeResult;
        /// <summary>
        /// Page rotations extracted from the analysis result on first use and reused afterwards.
        /// </summary>
        private IEnumerable<decimal> pageRotations;


        internal DocumentProcessingResult(IDocumentProcessingService documentProcessingService, MDocumentProcessingInfo processingInfo)
        {
            this.processingInfo = processingInfo;
            this.documentProcessingService = documentProcessingService;
        }

        /// <summary>
        /// Returns the status of the DocumentProcessing
        /// of this DocumentProcessingResult instance.
        /// </summary>
        public ProcessingResultStatus Status
        {
            get
            {
                // States are tested in the order Cancelled, InError, Processed; any other state
                // falls through to Unknown.
                if (FSM<DocumentProcessingFSM.StateEnum, DocumentProcessingFSM.EventEnum>.Equals(processingInfo.State, DocumentProcessingFSM.StateEnum.Cancelled))
                {
                    return ProcessingResultStatus.Cancelled;
                }
                else if (FSM<DocumentProcessingFSM.StateEnum, DocumentProcessingFSM.EventEnum>.Equals(processingInfo.State, DocumentProcessingFSM.StateEnum.InError))
                {
                    return ProcessingResultStatus.InError;
                }
                else if (FSM<DocumentProcessingFSM.StateEnum, DocumentProcessingFSM.EventEnum>.Equals(processingInfo.State, DocumentProcessingFSM.StateEnum.Processed))
                {
                    return ProcessingResultStatus.Succeeded;
                }
                
                return ProcessingResultStatus.Unknown;
            }
        }

        /// <summary>
        /// Indicates if the DocumentProcessing succeeded 
        /// or not according to the Status.
        /// </summary>
        public bool HasSucceeded
        {
            get
            {
                return Status == ProcessingResultStatus.Succeeded;
            }
        }

        public JRaw Variables
        {
            get
            {
                // Wraps the stored variables text as raw JSON without parsing it, building a new
                // JRaw on each access.
                return new JRaw(processingInfo.Variables);
            }
        }

        public async Task<JObject> GetAnalyzeResult()
        {
            // Only the first call downloads; later calls reuse the parsed object kept in the
            // field.
            if (xAnalyzeResult == null)
            {
                try
                {
                    using (var binaryData = await documentProcessingService.DownloadAsync(processingInfo.Id, new MString { Value = "output.ianalyze" }))
                    {
                        using (var reader = new StreamReader(binaryData.GetReadingStream()))
                        {
                            xAnalyzeResult = JObject.Parse(reader.ReadToEnd());
                        }
                    }
                }
                catch (ServiceException)
                {
                    // Storing an empty object before throwing means only the first failing call
                    // sees the IOException; later calls find the field set and return an empty
                    // JObject without trying the download again.
                    xAnalyzeResult = new JObject();

                    throw new IOException("No \"ianalyze\" rendition available.");
                }
                
            }
            // The JObject copy constructor clones the content, so callers can change the returned
            // object without altering the one kept in the field.
            return new JObject(xAnalyzeResult);
        }

        public async Task<decimal> GetPageRotation(int pageIndex)
        {
            if (pageRotations == null)
            {
                // If this call throws, pageRotations stays null, so the next call goes through
                // GetAnalyzeResult again.
                JObject jAnalyzeResult = await GetAnalyzeResult();
                if (jAnalyzeResult != null)
                {
                    pageRotations = AnalyzeExtractor.GetPageRotations(jAnalyzeResult);
                }
                else
                {
                    pageRotations = new List<decimal>();
                }
            }
            // ElementAt counts from zero and throws ArgumentOutOfRangeException when pageIndex is
            // negative or past the last page; e.g. with rotations [0, 90], index 1 gives 90 and
            // index 2 throws.
            return pageRotations.ElementAt(pageIndex);
        }

        public async Task<IReadOnlyCollection<AnalyzeField>> GetFieldValues(IEnumerable<string> fieldNames = null)
        {
           var jAnalyzeResult = await GetAnalyzeResult();
            if (jAnalyzeResult == null)
            {
                return new System.Collections.ObjectModel.ReadOnlyCollection<AnalyzeField>(new List<AnalyzeField>());
            }
            else
            {
                // fieldNames is handed through as given, including its null default; choosing
                // which fields to return is left to AnalyzeExtractor.GetFields.
                return AnalyzeExtractor.GetFields(jAnalyzeResult, fieldNames);
            }
        }
    }
}
