using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Messages;
using LanvaLio.Connection;

namespace LanvaLio.Services.API
{
	/// <summary>
	/// Implementation of the <see cref="IActiveTaskService"/>
	/// </summary>
	internal sealed class ActiveTaskService : IActiveTaskService
	{
		/// <summary>
		/// Every request in this class goes through this one connection, so the sync and async
		/// variants of a call must stay identical apart from the Send method used.
		/// </summary>
		private readonly IConnection connection;

		/// <summary>
		/// Constructor of a <see cref="ActiveTaskService"/>
		/// </summary>
		/// <param name="pConnection">Connection to the server</param>
		public ActiveTaskService(IConnection pConnection)
		{
			connection = pConnection;
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.Count"/>
		/// </summary>
		public MInteger Count(MActiveTaskSearchCriteria pCriteria)
		{
			// Count, Search and SearchFullInfo share one URL and differ only in the "format"
			// value. "count" must be paired with MInteger as the expected result, because the
			// format value selects the response shape.
			return connection.SendGet<MInteger>(
				"/database/code({database})/activetask",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new [] { "format", "criteria" },
				new IMessage[] { new MCode("count"), pCriteria });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.CountAsync"/>
		/// </summary>
		public Task<MInteger> CountAsync(MActiveTaskSearchCriteria pCriteria)
		{
			// Must match Count in URL, names and values. A change to one variant that is not
			// copied to the other makes the two return different results for the same criteria.
			return connection.SendGetAsync<MInteger>(
				"/database/code({database})/activetask",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new [] { "format", "criteria" },
				new IMessage[] { new MCode("count"), pCriteria });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.Search"/>
		/// </summary>
		public IList<MActiveTaskInfo> Search(MActiveTaskSearchCriteria pCriteria)
		{
			// The query names and values are parallel arrays matched by position. Here "format" is
			// sent as "info" and "criteria" as pCriteria, so reordering one array without the
			// other swaps them.
			return connection.SendGet<IList<MActiveTaskInfo>>(
				"/database/code({database})/activetask",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new [] { "format", "criteria" },
				new IMessage[] { new MCode("info"), pCriteria });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.SearchAsync"/>
		/// </summary>
		public Task<IList<MActiveTaskInfo>> SearchAsync(MActiveTaskSearchCriteria pCriteria)
		{
			// Uses the same "info" format as Search. The result type must stay IList of
			// MActiveTaskInfo to match what that format returns.
			return connection.SendGetAsync<IList<MActiveTaskInfo>>(
				"/database/code({database})/activetask",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new [] { "format", "criteria" },
				new IMessage[] { new MCode("info"), pCriteria });
		}
		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.SearchFullInfo"/>
		/// </summary>
		public IList<MActiveTaskFullInfo> SearchFullInfo(MActiveTaskSearchCriteria pCriteria)
		{
			// The "fullinfo" format selects the richer record, so the generic argument must be
			// MActiveTaskFullInfo rather than MActiveTaskInfo.
			return connection.SendGet<IList<MActiveTaskFullInfo>>(
				"/database/code({database})/activetask",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new [] { "format", "criteria" },
				new IMessage[] { new MCode("fullinfo"), pCriteria });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.SearchFullInfoAsync"/>
		/// </summary>
		public Task<IList<MActiveTaskFullInfo>> SearchFullInfoAsync(MActiveTaskSearchCriteria pCriteria)
		{
			// Must mirror SearchFullInfo exactly. Only the Send method differs.
			return connection.SendGetAsync<IList<MActiveTaskFullInfo>>(
				"/database/code({database})/activetask",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new [] { "format", "criteria" },
				new IMessage[] { new MCode("fullinfo"), pCriteria });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.Load"/>
		/// </summary>
		public MActiveTaskInfo Load(MCode pActiveTask)
		{
			// The name "activeTask" must match the {activeTask} placeholder in the path, including
			// its case, and sits at the same index as pActiveTask in the value array. No query
			// string is sent, so the server's default shape is returned.
			return connection.SendGet<MActiveTaskInfo>(
				"/database/code({database})/activetask/code({activeTask})",
				new []{ "activeTask" },
				new IMessage[]{ pActiveTask },
				new string []{ },
				new IMessage[]{ });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.LoadAsync"/>
		/// </summary>
		public Task<MActiveTaskInfo> LoadAsync(MCode pActiveTask)
		{
			// Same placeholder rule as Load: "activeTask" must be spelled exactly as in the path
			// template.
			return connection.SendGetAsync<MActiveTaskInfo>(
				"/database/code({database})/activetask/code({activeTask})",
				new []{ "activeTask" },
				new IMessage[]{ pActiveTask },
				new string []{ },
				new IMessage[]{ });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.SearchDistinctGraphNames"/>
		/// </summary>
		public IList<MCode> SearchDistinctGraphNames(MActiveTaskSearchCriteria pData)
		{
			// This endpoint names its criteria parameter "data", not "criteria" as the search
			// calls do. The "code" format asks for a list of codes, matching IList of MCode.
			return connection.SendGet<IList<MCode>>(
				"/database/code({database})/activetask/graph",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new[] { "format", "data" },
				new IMessage[] { new MCode("code"), pData });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.SearchDistinctGraphNamesAsync"/>
		/// </summary>
		public Task<IList<MCode>> SearchDistinctGraphNamesAsync(MActiveTaskSearchCriteria pData)
		{
			// Must keep the "data" name and the "code" format of SearchDistinctGraphNames.
			return connection.SendGetAsync<IList<MCode>>(
				"/database/code({database})/activetask/graph",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new[] { "format", "data" },
				new IMessage[] { new MCode("code"), pData });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.SearchDistinctNodeNames"/>
		/// </summary>
		public IList<MWFGraphNodePair> SearchDistinctNodeNames(MActiveTaskSearchCriteria pData)
		{
			// No "format" parameter is sent here, unlike the graph-name call. Only the criteria
			// travel, under the name "data".
			return connection.SendGet<IList<MWFGraphNodePair>>(
				"/database/code({database})/activetask/node",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new[] { "data" },
				new IMessage[] { pData });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.SearchDistinctNodeNamesAsync"/>
		/// </summary>
		public Task<IList<MWFGraphNodePair>> SearchDistinctNodeNamesAsync(MActiveTaskSearchCriteria pData)
		{
			// Must mirror SearchDistinctNodeNames: the single query name "data" paired with pData.
			return connection.SendGetAsync<IList<MWFGraphNodePair>>(
				"/database/code({database})/activetask/node",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new[] { "data" },
				new IMessage[] { pData });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.ComputeActiveTasksSummary"/>
		/// </summary>
		public IList<MActiveTaskSummaryInfo> ComputeActiveTasksSummary(MActiveTaskSearchCriteria pCriteria)
		{
			// The criteria go under the name "criteria" with no format value. The route itself
			// selects the summary result.
			return connection.SendGet<IList<MActiveTaskSummaryInfo>>(
				"/database/code({database})/activetask/activetaskssummary",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new[] { "criteria"},
				new IMessage[] { pCriteria });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.ComputeActiveTasksSummaryAsync"/>
		/// </summary>
		public Task<IList<MActiveTaskSummaryInfo>> ComputeActiveTasksSummaryAsync(MActiveTaskSearchCriteria pCriteria)
		{
			// Must stay in step with ComputeActiveTasksSummary.
			return connection.SendGetAsync<IList<MActiveTaskSummaryInfo>>(
				"/database/code({database})/activetask/activetaskssummary",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new[] { "criteria"},
				new IMessage[] { pCriteria });
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.AcceptTask"/>
		/// </summary>
		public void AcceptTask(MCode pActivetask)
		{
			// The path placeholder here is the lower-case {activetask}, so the name in the array
			// must be lower-case too. Passing null sends the POST with no body, and the object
			// result is discarded.
			connection.SendPost<object>(
				"/database/code({database})/activetask/code({activetask})/accept",
				new[] { "activetask" },
				new IMessage[] { pActivetask },
				null);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.AcceptTaskAsync"/>
		/// </summary>
		public Task AcceptTaskAsync(MCode pActivetask)
		{
			// The returned task is passed straight through, so any failure surfaces when the
			// caller awaits it.
			return connection.SendPostAsync<object>(
				"/database/code({database})/activetask/code({activetask})/accept",
				new[] { "activetask" },
				new IMessage[] { pActivetask },
				null);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.CompleteTask"/>
		/// </summary>
		public void CompleteTask(MCode pActivetask)
		{
			// Completion uses the same pattern as accept: the task code goes in the path and no
			// body is sent.
			connection.SendPost<object>(
				"/database/code({database})/activetask/code({activetask})/complete",
				new[] { "activetask" },
				new IMessage[] { pActivetask },
				null);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.CompleteTaskAsync"/>
		/// </summary>
		public Task CompleteTaskAsync(MCode pActivetask)
		{
			// Must match CompleteTask apart from being asynchronous.
			return connection.SendPostAsync<object>(
				"/database/code({database})/activetask/code({activetask})/complete",
				new[] { "activetask" },
				new IMessage[] { pActivetask },
				null);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.ReassignTask"/>
		/// </summary>
		public void ReassignTask(MCode pActivetask, MCode pNewUser)
		{
			// The new user's code travels as the POST body, while the task code stays in the path.
			connection.SendPost<object>(
				"/database/code({database})/activetask/code({activetask})/reassign",
				new[] { "activetask" },
				new IMessage[] { pActivetask },
				pNewUser);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.ReassignTaskAsync"/>
		/// </summary>
		public Task ReassignTaskAsync(MCode pActivetask, MCode pNewUser)
		{
			// Must keep pNewUser as the body, mirroring ReassignTask.
			return connection.SendPostAsync<object>(
				"/database/code({database})/activetask/code({activetask})/reassign",
				new[] { "activetask" },
				new IMessage[] { pActivetask },
				pNewUser);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.UnassignTask"/>
		/// </summary>
		public void UnassignTask(MCode pActivetask)
		{
			// Like accept and complete, this sends no body. The task code alone identifies what to
			// unassign.
			connection.SendPost<object>(
				"/database/code({database})/activetask/code({activetask})/unassign",
				new[] { "activetask" },
				new IMessage[] { pActivetask },
				null);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.UnassignTaskAsync"/>
		/// </summary>
		public Task UnassignTaskAsync(MCode pActivetask)
		{
			// Must mirror UnassignTask.
			return connection.SendPostAsync<object>(
				"/database/code({database})/activetask/code({activetask})/unassign",
				new[] { "activetask" },
				new IMessage[] { pActivetask },
				null);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.UpdateTaskData"/>
		/// </summary>
		public void UpdateTaskData(MCode pActivetask, MWFTask pData)
		{
			// The full MWFTask is the POST body. The path only carries the task code.
			connection.SendPost<object>(
				"/database/code({database})/activetask/code({activetask})/updatedata",
				new[] { "activetask" },
				new IMessage[] { pActivetask },
				pData);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.UpdateTaskDataAsync"/>
		/// </summary>
		public Task UpdateTaskDataAsync(MCode pActivetask, MWFTask pData)
		{
			// Must mirror UpdateTaskData.
			return connection.SendPostAsync<object>(
				"/database/code({database})/activetask/code({activetask})/updatedata",
				new[] { "activetask" },
				new IMessage[] { pActivetask },
				pData);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.CreateSubtask"/>
		/// </summary>
		public void CreateSubtask(MCode pActivetask,MTaskCreateData pSubtaskData, MBool pLockParent)
		{
			// pSubtaskData is sent as the body and pLockParent as the "lockParent" query value. The
			// task code in the path names the parent task.
			connection.SendPost<object>(
				"/database/code({database})/activetask/code({activetask})/createsubtask?lockParent={lockParent}",
				new[] { "activetask", "lockParent" },
				new IMessage[] { pActivetask, pLockParent },
				pSubtaskData);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.CreateSubtaskAsync"/>
		/// </summary>
		public Task CreateSubtaskAsync(MCode pActivetask,MTaskCreateData pSubtaskData, MBool pLockParent)
		{
			// Must send the same body, path and query as CreateSubtask.
			return connection.SendPostAsync<object>(
				"/database/code({database})/activetask/code({activetask})/createsubtask?lockParent={lockParent}",
				new[] { "activetask", "lockParent" },
				new IMessage[] { pActivetask, pLockParent },
				pSubtaskData);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.UpdateSubtaskLockState"/>
		/// </summary>
		public void UpdateSubtaskLockState(MCode pActivetask, MCode pSubtaskId, MBool pLockState)
		{
			// The route segment is spelled "updatesubstasklockstate" and must match the server
			// route character for character. The body is pSubtaskId; pLockState is the
			// "lockState" query value.
			connection.SendPost<object>(
				"/database/code({database})/activetask/code({activetask})/updatesubstasklockstate?lockState={lockState}",
				new[] { "activetask", "lockState" },
				new IMessage[] { pActivetask, pLockState },
				pSubtaskId);
		}

		/// <summary>
		/// Implementation of <see cref="IActiveTaskService.UpdateSubtaskLockStateAsync"/>
		/// </summary>
		public Task UpdateSubtaskLockStateAsync(MCode pActivetask, MCode pSubtaskId, MBool pLockState)
		{
			// Must use the same route spelling, body and query as UpdateSubtaskLockState.
			return connection.SendPostAsync<object>(
				"/database/code({database})/activetask/code({activetask})/updatesubstasklockstate?lockState={lockState}",
				new[] { "activetask", "lockState" },
				new IMessage[] { pActivetask, pLockState },
				pSubtaskId);
		}

	}
}
