/*
 * Wraps each workflow graph operation as one HTTP call through the injected IConnection, with a
 * blocking method and a Task-returning twin that send the same route and arguments. Every route
 * starts from the "/database/code({database})" template, and its placeholder is not filled here.
 * Other placeholders such as "{workflow}" or "{node}" are named in the path-name array, which
 * lines up by position with the value array. Searches and counts use GET with a "format" query
 * value that picks the result shape, plus the criteria as a second query value. Creates, updates,
 * status changes and the node-supervision search use POST with a body, and removal uses DELETE.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    internal sealed class WorkflowService
        : IWorkflowService
    {
        /// <summary>
        /// Set once in the constructor and shared by every method; the class keeps no other state,
        /// so the methods put no order on one another.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Stores the connection as given without a null check, so a null argument fails only on
        /// the first request, as a NullReferenceException.
        /// </summary>
        public WorkflowService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// Posts the graph data as the body to the collection route with no path values; the
        /// response is read as object and ignored, so no identifier of the new graph comes back to
        /// the caller.
        /// </summary>
        public void CreateGraph(MWFGraphCreateData pGraph)
        {
            connection.SendPost<object>("/database/code({database})/workflow", new string[0], new IMessage[0], pGraph);
        }

        /// <summary>
        /// Returns the connection's task rather than awaiting it, so a failure the connection
        /// reports through that task reaches the caller only when it awaits the returned Task.
        /// </summary>
        public Task CreateGraphAsync(MWFGraphCreateData pGraph)
        {
            return connection.SendPostAsync<object>("/database/code({database})/workflow", new string[0], new IMessage[0], pGraph);
        }

        /// <summary>
        /// Uses the same route and criteria as the graph searches below, and only the "format"
        /// value changes. With "count", the reply is read as one MInteger instead of a list. The
        /// name and value arrays pair by index: "format" with MCode("count"), "criteria" with
        /// pCriteria.
        /// </summary>
        public MInteger CountGraphs(MWFGraphSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>("/database/code({database})/workflow", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountGraphsAsync(MWFGraphSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/workflow", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <summary>
        /// Sends format "id" and reads a list of MCode; SearchGraphCodes sends "code" to the same
        /// route with the same result type, so only the format value tells the two apart.
        /// </summary>
        public IList<MCode> SearchGraphIds(MWFGraphSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MCode>>("/database/code({database})/workflow", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("id"), pCriteria });
        }

        public Task<IList<MCode>> SearchGraphIdsAsync(MWFGraphSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MCode>>("/database/code({database})/workflow", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("id"), pCriteria });
        }

        public IList<MCode> SearchGraphCodes(MWFGraphSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MCode>>("/database/code({database})/workflow", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("code"), pCriteria });
        }

        public Task<IList<MCode>> SearchGraphCodesAsync(MWFGraphSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MCode>>("/database/code({database})/workflow", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("code"), pCriteria });
        }

        /// <summary>
        /// The "shortinfo" and "info" formats pick between MWFGraphShortInfo and MWFGraphInfo
        /// results on the same route and with the same criteria.
        /// </summary>
        public IList<MWFGraphShortInfo> SearchGraphShortInfo(MWFGraphSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MWFGraphShortInfo>>("/database/code({database})/workflow", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("shortinfo"), pCriteria });
        }

        public Task<IList<MWFGraphShortInfo>> SearchGraphShortInfoAsync(MWFGraphSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MWFGraphShortInfo>>("/database/code({database})/workflow", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("shortinfo"), pCriteria });
        }

        public IList<MWFGraphInfo> SearchGraph(MWFGraphSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MWFGraphInfo>>("/database/code({database})/workflow", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MWFGraphInfo>> SearchGraphAsync(MWFGraphSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MWFGraphInfo>>("/database/code({database})/workflow", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public MInteger CountWorkflowsToSupervise(MWFSearchBaseData pData)
        {
            // The criteria go under the query name "data" here, not "criteria". The counting route
            // is the one SearchWorkflowsToSupervise uses; only the "format" value differs.
            return connection.SendGet<MInteger>("/database/code({database})/workflow/tosupervise1", new string[0], new IMessage[0], new string[] { "format", "data" }, new IMessage[] { new MCode("count"), pData });
        }

        public Task<MInteger> CountWorkflowsToSuperviseAsync(MWFSearchBaseData pData)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/workflow/tosupervise1", new string[0], new IMessage[0], new string[] { "format", "data" }, new IMessage[] { new MCode("count"), pData });
        }

        public IList<MCode> SearchWorkflowsToSupervise(MWFSearchBaseData pData)
        {
            return connection.SendGet<IList<MCode>>("/database/code({database})/workflow/tosupervise1", new string[0], new IMessage[0], new string[] { "format", "data" }, new IMessage[] { new MCode("code"), pData });
        }

        public Task<IList<MCode>> SearchWorkflowsToSuperviseAsync(MWFSearchBaseData pData)
        {
            return connection.SendGetAsync<IList<MCode>>("/database/code({database})/workflow/tosupervise1", new string[0], new IMessage[0], new string[] { "format", "data" }, new IMessage[] { new MCode("code"), pData });
        }

        /// <summary>
        /// Unlike the other searches, the search data goes in a POST body rather than the query
        /// string, on its own nodetosupervise route, and no format value is sent.
        /// </summary>
        public IList<MCode> SearchNodesToSupervise(MWFSearchData pData)
        {
            return connection.SendPost<IList<MCode>>("/database/code({database})/workflow/nodetosupervise", new string[0], new IMessage[0], pData);
        }

        public Task<IList<MCode>> SearchNodesToSuperviseAsync(MWFSearchData pData)
        {
            return connection.SendPostAsync<IList<MCode>>("/database/code({database})/workflow/nodetosupervise", new string[0], new IMessage[0], pData);
        }

        /// <summary>
        /// The workflow code fills "{workflow}" through the single path name "workflow". Format
        /// "info" reads a full MWFGraphInfo, while LoadGraphShortInfo sends "shortinfo" to the same
        /// route.
        /// </summary>
        public MWFGraphInfo LoadGraph(MCode pWorkflow)
        {
            return connection.SendGet<MWFGraphInfo>("/database/code({database})/workflow/code({workflow})", new string[] { "workflow" }, new IMessage[] { pWorkflow }, new string[] { "format" }, new IMessage[] { new MCode("info") });
        }

        public Task<MWFGraphInfo> LoadGraphAsync(MCode pWorkflow)
        {
            return connection.SendGetAsync<MWFGraphInfo>("/database/code({database})/workflow/code({workflow})", new string[] { "workflow" }, new IMessage[] { pWorkflow }, new string[] { "format" }, new IMessage[] { new MCode("info") });
        }

        public MWFGraphShortInfo LoadGraphShortInfo(MCode pWorkflow)
        {
            return connection.SendGet<MWFGraphShortInfo>("/database/code({database})/workflow/code({workflow})", new string[] { "workflow" }, new IMessage[] { pWorkflow }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
        }

        public Task<MWFGraphShortInfo> LoadGraphShortInfoAsync(MCode pWorkflow)
        {
            return connection.SendGetAsync<MWFGraphShortInfo>("/database/code({database})/workflow/code({workflow})", new string[] { "workflow" }, new IMessage[] { pWorkflow }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
        }

        /// <summary>
        /// Matches LoadGraph except that the path segment is id({workflow}) rather than
        /// code({workflow}). The argument is still an MCode, so the method the caller picks decides
        /// how its value is placed in the route.
        /// </summary>
        public MWFGraphInfo LoadGraphFromId(MCode pWorkflow)
        {
            return connection.SendGet<MWFGraphInfo>("/database/code({database})/workflow/id({workflow})", new string[] { "workflow" }, new IMessage[] { pWorkflow }, new string[] { "format" }, new IMessage[] { new MCode("info") });
        }

        public Task<MWFGraphInfo> LoadGraphFromIdAsync(MCode pWorkflow)
        {
            return connection.SendGetAsync<MWFGraphInfo>("/database/code({database})/workflow/id({workflow})", new string[] { "workflow" }, new IMessage[] { pWorkflow }, new string[] { "format" }, new IMessage[] { new MCode("info") });
        }

        public MWFGraphShortInfo LoadGraphShortInfoFromId(MCode pWorkflow)
        {
            return connection.SendGet<MWFGraphShortInfo>("/database/code({database})/workflow/id({workflow})", new string[] { "workflow" }, new IMessage[] { pWorkflow }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
        }

        public Task<MWFGraphShortInfo> LoadGraphShortInfoFromIdAsync(MCode pWorkflow)
        {
            return connection.SendGetAsync<MWFGraphShortInfo>("/database/code({database})/workflow/id({workflow})", new string[] { "workflow" }, new IMessage[] { pWorkflow }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
        }

        /// <summary>
        /// Fills "{node}" inside a code(...) segment and sends no query values at all, not even a
        /// format, so the reply is read straight as one MWFNode.
        /// </summary>
        public MWFNode LoadNodeFromId(MCode pNode)
        {
            return connection.SendGet<MWFNode>("/database/code({database})/workflow/node/code({node})", new string[] { "node" }, new IMessage[] { pNode }, new string[0], new IMessage[0]);
        }

        public Task<MWFNode> LoadNodeFromIdAsync(MCode pNode)
        {
            return connection.SendGetAsync<MWFNode>("/database/code({database})/workflow/node/code({node})", new string[] { "node" }, new IMessage[] { pNode }, new string[0], new IMessage[0]);
        }

        /// <summary>
        /// Posts to the same per-workflow route that LoadGraph reads with GET, so only the HTTP
        /// verb separates update from load. The body type is MWFGraphData, not the
        /// MWFGraphCreateData used for creation.
        /// </summary>
        public void UpdateGraph(MCode pWorkflow, MWFGraphData pData)
        {
            connection.SendPost<object>("/database/code({database})/workflow/code({workflow})", new string[] { "workflow" }, new IMessage[] { pWorkflow }, pData);
        }

        public Task UpdateGraphAsync(MCode pWorkflow, MWFGraphData pData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/workflow/code({workflow})", new string[] { "workflow" }, new IMessage[] { pWorkflow }, pData);
        }

        /// <summary>
        /// Posts a null body to the "/desactivate" sub-route, so the workflow code in the path is
        /// the request's only input. Reactivate does the same on "/reactivate".
        /// </summary>
        public void Desactivate(MCode pWorkflow)
        {
            connection.SendPost<object>("/database/code({database})/workflow/code({workflow})/desactivate", new string[] { "workflow" }, new IMessage[] { pWorkflow }, null);
        }

        public Task DesactivateAsync(MCode pWorkflow)
        {
            return connection.SendPostAsync<object>("/database/code({database})/workflow/code({workflow})/desactivate", new string[] { "workflow" }, new IMessage[] { pWorkflow }, null);
        }

        public void Reactivate(MCode pWorkflow)
        {
            connection.SendPost<object>("/database/code({database})/workflow/code({workflow})/reactivate", new string[] { "workflow" }, new IMessage[] { pWorkflow }, null);
        }

        public Task ReactivateAsync(MCode pWorkflow)
        {
            return connection.SendPostAsync<object>("/database/code({database})/workflow/code({workflow})/reactivate", new string[] { "workflow" }, new IMessage[] { pWorkflow }, null);
        }

        /// <summary>
        /// Sends DELETE to the same per-workflow route as LoadGraph and UpdateGraph, with path
        /// values only and no query or body.
        /// </summary>
        public void DeleteGraph(MCode pWorkflow)
        {
            connection.SendDelete<object>("/database/code({database})/workflow/code({workflow})", new string[] { "workflow" }, new IMessage[] { pWorkflow });
        }

        public Task DeleteGraphAsync(MCode pWorkflow)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/workflow/code({workflow})", new string[] { "workflow" }, new IMessage[] { pWorkflow });
        }
    }
}
