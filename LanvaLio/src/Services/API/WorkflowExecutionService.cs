using System.Collections.Generic;
using System.Threading.Tasks;

using LanvaLio.Connection;
using LanvaLio.Messages;


namespace LanvaLio.Services.API
{
  /// <summary>
  /// Most reads share one path and choose the reply shape by the "format" value: "count", "id",
  /// "shortinfo" or "info". Changing a format string changes the type the reply must deserialize
  /// into.
  /// </summary>
  internal sealed class WorkflowExecutionService : IWorkflowExecutionService
  {
    /// <summary>
    /// All execution requests use this connection, including the ones that post a null body or use
    /// DELETE.
    /// </summary>
    private readonly IConnection connection;


    /// <summary>
    /// The connection is kept without a null check, so a null argument fails only when a request is
    /// sent.
    /// </summary>
    public WorkflowExecutionService(IConnection pConnection) { connection = pConnection; }


    /// <summary>
    /// Инициирует запуск процесса
    /// </summary>
    /// <param name="pWorkflow">Item id из справочника бизнес-процессов</param>
    public MCode StartExecution(MCode pWorkflow)
      => connection.SendPost<MCode>(
        "/database/code({database})/workflowexecution",
        new string[] { }, new IMessage[] { },
        pWorkflow
       );


    /// <summary>
    /// Инициирует запуск процесса
    /// </summary>
    /// <param name="pWorkflow">Item id из справочника бизнес-процессов</param>
    public Task<MCode> StartExecutionAsync(MCode pWorkflow)
      => connection.SendPostAsync<MCode>(
        "/database/code({database})/workflowexecution",
        new string[] { }, new IMessage[] { },
        pWorkflow
       );


    /// <summary>
    /// Calculates the specified total executions for the specified search criteria
    /// </summary>
    /// <returns>Serialized integer, total count</returns>
    public MInteger CountExecutions(MWFExecutionSearchCriteria pCriteria)
      => connection.SendGet<MInteger>(
        "/database/code({database})/workflowexecution",
        new string[] { }, new IMessage[] { },
        new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria }
       );


    /// <summary>
    /// Calculates the specified total executions for the specified search criteria
    /// </summary>
    /// <returns>Serialized integer, total count</returns>
    public Task<MInteger> CountExecutionsAsync(MWFExecutionSearchCriteria pCriteria)
      => connection.SendGetAsync<MInteger>(
        "/database/code({database})/workflowexecution",
        new string[] { }, new IMessage[] { },
        new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria }
       );


    /// <summary>
    /// Executes the specified executions for the specified search criteria
    /// </summary>
    /// <returns>Serialized quick list of GUIDs for executions</returns>
    public IList<MCode> SearchExecutionId(MWFExecutionSearchCriteria pCriteria)
      => connection.SendGet<IList<MCode>>(
        "/database/code({database})/workflowexecution",
        new string[] { }, new IMessage[] { },
        new string[] { "format", "criteria" }, new IMessage[] { new MCode("id"), pCriteria }
       );


    /// <returns>Serialized quick list of GUIDs for executions</returns>
    public Task<IList<MCode>> SearchExecutionIdAsync(MWFExecutionSearchCriteria pCriteria)
      => connection.SendGetAsync<IList<MCode>>(
        "/database/code({database})/workflowexecution",
        new string[] { }, new IMessage[] { },
        new string[] { "format", "criteria" }, new IMessage[] { new MCode("id"), pCriteria }
      );


    /// <summary>
    /// Executes the short info for executions for the specified search criteria
    /// </summary>
    /// <returns>Serialized list of short execution info</returns>
    public IList<MWFExecutionShortInfo> SearchExecutionShortInfo(MWFExecutionSearchCriteria pCriteria)
      => connection.SendGet<IList<MWFExecutionShortInfo>>(
        "/database/code({database})/workflowexecution",
        new string[] { }, new IMessage[] { },
        new string[] { "format", "criteria" }, new IMessage[] { new MCode("shortinfo"), pCriteria }
       );


    /// <returns>Serialized list of short execution info</returns>
    public Task<IList<MWFExecutionShortInfo>> SearchExecutionShortInfoAsync(MWFExecutionSearchCriteria pCriteria)
      => connection.SendGetAsync<IList<MWFExecutionShortInfo>>(
        "/database/code({database})/workflowexecution",
        new string[] { }, new IMessage[] { },
        new string[] { "format", "criteria" }, new IMessage[] { new MCode("shortinfo"), pCriteria }
      );


    /// <summary>
    /// Executes the info for executions for the specified search criteria
    /// </summary>
    /// <returns>Serialized list of execution info</returns>
    public IList<MWFExecution> SearchExecutionInfo(MWFExecutionSearchCriteria pCriteria)
      => connection.SendGet<IList<MWFExecution>>(
        "/database/code({database})/workflowexecution",
        new string[] { }, new IMessage[] { },
        new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria }
       );


    /// <returns>Serialized list of execution info</returns>
    public Task<IList<MWFExecution>> SearchExecutionInfoAsync(MWFExecutionSearchCriteria pCriteria)
      => connection.SendGetAsync<IList<MWFExecution>>(
        "/database/code({database})/workflowexecution",
        new string[] { }, new IMessage[] { },
        new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria }
      );


    /// <summary>
    /// Инициирует запуск процесса по данным запуска.
    /// </summary>
    /// <param name="pData">Данные запуска процесса.</param>
    public MCode StartExecutionForObject(MWFStartExecutionData pData)
      => connection.SendPost<MCode>(
        "/database/code({database})/workflowexecution/start",
        new string[] { }, new IMessage[] { },
        pData
       );


    /// <summary>
    /// Инициирует запуск процесса по данным запуска.
    /// </summary>
    /// <param name="pData">Данные запуска процесса.</param>
    public Task<MCode> StartExecutionForObjectAsync(MWFStartExecutionData pData)
      => connection.SendPostAsync<MCode>(
        "/database/code({database})/workflowexecution/start",
        new string[] { }, new IMessage[] { },
        pData
       );


    /// <summary>
    /// Возвращает id процессов, с условием запуска "По выбору в интерфейсе пользователя" для текущего пользователя.
    /// </summary>
    /// <param name="pData">Параметры поиска.</param>
    /// <returns>Массив id процессов с условием запуска "По выбору в интерфейсе пользователя" для текущего пользователя</returns>
    public IList<MCode> SearchWorkflowStartedByCurrentUser(MWFSearchBaseData pData)
      => connection.SendPost<IList<MCode>>(
        "/database/code({database})/workflowexecution/workflows",
        new string[] { }, new IMessage[] { },
        pData
      );


    /// <summary>
    /// Возвращает id процессов, с условием запуска "По выбору в интерфейсе пользователя" для текущего пользователя.
    /// </summary>
    /// <param name="pData">Параметры поиска.</param>
    /// <returns>Массив id процессов с условием запуска "По выбору в интерфейсе пользователя" для текущего пользователя</returns>
    public Task<IList<MCode>> SearchWorkflowStartedByCurrentUserAsync(MWFSearchBaseData pData)
      => connection.SendPostAsync<IList<MCode>>(
        "/database/code({database})/workflowexecution/workflows",
        new string[] { }, new IMessage[] { },
        pData
      );


    /// <summary>
    /// LoadExecutionShortInfo
    /// </summary>
    /// <returns>Serialized short workflow execution info</returns>
    public MWFExecutionShortInfo LoadExecutionShortInfo(MCode pWorkflowexecution)
      => connection.SendGet<MWFExecutionShortInfo>(
        "/database/code({database})/workflowexecution/code({workflowexecution})",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution },
        new string[] { "format" }, new IMessage[] { new MCode("shortinfo") }
       );


    /// <returns>Serialized short workflow execution info</returns>
    public Task<MWFExecutionShortInfo> LoadExecutionShortInfoAsync(MCode pWorkflowexecution)
      => connection.SendGetAsync<MWFExecutionShortInfo>(
        "/database/code({database})/workflowexecution/code({workflowexecution})",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution },
        new string[] { "format" }, new IMessage[] { new MCode("shortinfo") }
      );


    /// <summary>
    /// LoadExecution
    /// </summary>
    /// <returns>Serialized workflow execution info</returns>
    public MWFExecution LoadExecution(MCode pWorkflowexecution)
      => connection.SendGet<MWFExecution>(
        "/database/code({database})/workflowexecution/code({workflowexecution})",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution },
        new string[] { "format" }, new IMessage[] { new MCode("info") }
       );


    /// <returns>Serialized workflow execution info</returns>
    public Task<MWFExecution> LoadExecutionAsync(MCode pWorkflowexecution)
      => connection.SendGetAsync<MWFExecution>(
        "/database/code({database})/workflowexecution/code({workflowexecution})",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution },
        new string[] { "format" }, new IMessage[] { new MCode("info") }
      );


    /// <summary>
    /// Retry is issued as a GET with the id inside "retry(...)", and its reply is discarded, so the
    /// caller only learns of failure through an exception.
    /// </summary>
    public void RetryExecution(MCode pWorkflowexecution)
      => connection.SendGet<object>(
        "/database/code({database})/workflowexecution/retry({workflowexecution})",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution },
        new string[] { }, new IMessage[] { }
       );


    /// <summary>
    /// Same GET as RetryExecution; the object result is dropped because the method returns a plain
    /// Task.
    /// </summary>
    public Task RetryExecutionAsync(MCode pWorkflowexecution)
      => connection.SendGetAsync<object>(
        "/database/code({database})/workflowexecution/retry({workflowexecution})",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution },
        new string[] { }, new IMessage[] { }
      );


    /// <summary>
    /// The form goes as the request body to the "updateform" path; no result is returned.
    /// </summary>
    public void UpdateForm(MCode pWorkflowexecution, MWFForm pData)
      => connection.SendPost<object>(
        "/database/code({database})/workflowexecution/code({workflowexecution})/updateform",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution },
        pData
       );


    /// <summary>
    /// Same post as UpdateForm, with the async result reduced to a plain Task.
    /// </summary>
    public Task UpdateFormAsync(MCode pWorkflowexecution, MWFForm pData)
      => connection.SendPostAsync<object>(
        "/database/code({database})/workflowexecution/code({workflowexecution})/updateform",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution },
        pData
      );


    /// <summary>
    /// Cancel posts a null body; the execution id in the path is the only input.
    /// </summary>
    public void CancelExecution(MCode pWorkflowexecution)
      => connection.SendPost<object>(
        "/database/code({database})/workflowexecution/code({workflowexecution})/cancel",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution },
        null
       );


    /// <summary>
    /// Same as CancelExecution, posting a null body and returning a plain Task.
    /// </summary>
    public Task CancelExecutionAsync(MCode pWorkflowexecution)
      => connection.SendPostAsync<object>(
        "/database/code({database})/workflowexecution/code({workflowexecution})/cancel",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution },
        null
      );


    /// <summary>
    /// Detach posts a null body and names no object, so only the execution id says what to detach
    /// from.
    /// </summary>
    public void DetachObjectFromExecution(MCode pWorkflowexecution)
      => connection.SendPost<object>(
        "/database/code({database})/workflowexecution/code({workflowexecution})/detachobject",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution },
        null
       );


    /// <summary>
    /// Same as DetachObjectFromExecution, with a null body.
    /// </summary>
    public Task DetachObjectFromExecutionAsync(MCode pWorkflowexecution)
      => connection.SendPostAsync<object>(
        "/database/code({database})/workflowexecution/code({workflowexecution})/detachobject",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution },
        null
      );


    /// <summary>
    /// The object id goes in its own code(...) segment after "attachobject", and both ids are path
    /// parameters with a null body.
    /// </summary>
    public void AttachObjectToExecution(MCode pWorkflowexecution, MCode pObjectId)
      => connection.SendPost<object>(
        "/database/code({database})/workflowexecution/code({workflowexecution})/attachobject/code({objectId})",
        new string[] { "workflowexecution", "objectId" }, new IMessage[] { pWorkflowexecution, pObjectId },
        null
       );


    /// <summary>
    /// Same path and parameters as AttachObjectToExecution; keep the two templates identical.
    /// </summary>
    public Task AttachObjectToExecutionAsync(MCode pWorkflowexecution, MCode pObjectId)
      => connection.SendPostAsync<object>(
        "/database/code({database})/workflowexecution/code({workflowexecution})/attachobject/code({objectId})",
        new string[] { "workflowexecution", "objectId" }, new IMessage[] { pWorkflowexecution, pObjectId },
        null
      );


    /// <summary>
    /// Plain DELETE on the execution path with no body; the reply is discarded.
    /// </summary>
    public void DeleteExecution(MCode pWorkflowexecution)
      => connection.SendDelete<object>(
        "/database/code({database})/workflowexecution/code({workflowexecution})",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution }
       );


    /// <summary>
    /// Same DELETE as DeleteExecution, returning a plain Task.
    /// </summary>
    public Task DeleteExecutionAsync(MCode pWorkflowexecution)
      => connection.SendDeleteAsync<object>(
        "/database/code({database})/workflowexecution/code({workflowexecution})",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution }
      );


    /// <summary>
    /// Sends the DELETE to the "/force" sub-path instead of the execution itself; otherwise the
    /// request is the same as DeleteExecution.
    /// </summary>
    public void ForceDeleteExecution(MCode pWorkflowexecution)
      => connection.SendDelete<object>(
        "/database/code({database})/workflowexecution/code({workflowexecution})/force",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution }
       );


    /// <summary>
    /// Same as ForceDeleteExecution, returning a plain Task.
    /// </summary>
    public Task ForceDeleteExecutionAsync(MCode pWorkflowexecution)
      => connection.SendDeleteAsync<object>(
        "/database/code({database})/workflowexecution/code({workflowexecution})/force",
        new string[] { "workflowexecution" }, new IMessage[] { pWorkflowexecution }
      );
  }
}
