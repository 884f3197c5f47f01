/*
 * Declares the workflow-graph calls of WorkflowService: creating a graph, counting and searching
 * graphs by MWFGraphSearchCriteria, and finding the workflows and nodes to supervise. It also
 * covers loading a graph or a node, and updating, deactivating, reactivating and deleting a graph.
 * Every call comes as a blocking method and a Task-returning Async twin with the same parameters.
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
    /// <summary>Public methods of <c>WorkflowService</c>.</summary>
    public interface IWorkflowService : IService
    {
        void CreateGraph(MWFGraphCreateData pGraph);
        Task CreateGraphAsync(MWFGraphCreateData pGraph);
        MInteger CountGraphs(MWFGraphSearchCriteria pCriteria);
        Task<MInteger> CountGraphsAsync(MWFGraphSearchCriteria pCriteria);
        /// <summary>
        /// SearchGraphIds and SearchGraphCodes both return IList&lt;MCode&gt; for the same
        /// criteria, so only the method name tells which identifier each element holds.
        /// </summary>
        IList<MCode> SearchGraphIds(MWFGraphSearchCriteria pCriteria);
        Task<IList<MCode>> SearchGraphIdsAsync(MWFGraphSearchCriteria pCriteria);
        IList<MCode> SearchGraphCodes(MWFGraphSearchCriteria pCriteria);
        Task<IList<MCode>> SearchGraphCodesAsync(MWFGraphSearchCriteria pCriteria);
        IList<MWFGraphShortInfo> SearchGraphShortInfo(MWFGraphSearchCriteria pCriteria);
        Task<IList<MWFGraphShortInfo>> SearchGraphShortInfoAsync(MWFGraphSearchCriteria pCriteria);
        IList<MWFGraphInfo> SearchGraph(MWFGraphSearchCriteria pCriteria);
        Task<IList<MWFGraphInfo>> SearchGraphAsync(MWFGraphSearchCriteria pCriteria);
        /// <summary>
        /// The workflow-level supervision calls take MWFSearchBaseData, while
        /// SearchNodesToSupervise takes MWFSearchData.
        /// </summary>
        MInteger CountWorkflowsToSupervise(MWFSearchBaseData pData);
        Task<MInteger> CountWorkflowsToSuperviseAsync(MWFSearchBaseData pData);
        IList<MCode> SearchWorkflowsToSupervise(MWFSearchBaseData pData);
        Task<IList<MCode>> SearchWorkflowsToSuperviseAsync(MWFSearchBaseData pData);
        IList<MCode> SearchNodesToSupervise(MWFSearchData pData);
        Task<IList<MCode>> SearchNodesToSuperviseAsync(MWFSearchData pData);
        /// <summary>
        /// LoadGraph and LoadGraphFromId share parameter and result types, as do the two ShortInfo
        /// loaders. The parameter is named pWorkflow in all four, so the value passed must be the
        /// kind the method name calls for, a code or an id.
        /// </summary>
        MWFGraphInfo LoadGraph(MCode pWorkflow);
        Task<MWFGraphInfo> LoadGraphAsync(MCode pWorkflow);
        MWFGraphShortInfo LoadGraphShortInfo(MCode pWorkflow);
        Task<MWFGraphShortInfo> LoadGraphShortInfoAsync(MCode pWorkflow);
        MWFGraphInfo LoadGraphFromId(MCode pWorkflow);
        Task<MWFGraphInfo> LoadGraphFromIdAsync(MCode pWorkflow);
        MWFGraphShortInfo LoadGraphShortInfoFromId(MCode pWorkflow);
        Task<MWFGraphShortInfo> LoadGraphShortInfoFromIdAsync(MCode pWorkflow);
        MWFNode LoadNodeFromId(MCode pNode);
        Task<MWFNode> LoadNodeFromIdAsync(MCode pNode);
        void UpdateGraph(MCode pWorkflow, MWFGraphData pData);
        Task UpdateGraphAsync(MCode pWorkflow, MWFGraphData pData);
        void Desactivate(MCode pWorkflow);
        Task DesactivateAsync(MCode pWorkflow);
        void Reactivate(MCode pWorkflow);
        Task ReactivateAsync(MCode pWorkflow);
        void DeleteGraph(MCode pWorkflow);
        Task DeleteGraphAsync(MCode pWorkflow);
    }
}
