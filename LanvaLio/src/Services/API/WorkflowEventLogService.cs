using System.Collections.Generic;
using System.Threading.Tasks;

using LanvaLio.Connection;
using LanvaLio.Messages;


namespace LanvaLio.Services.API
{
  /// <summary>
  /// Count and Search hit the same path and differ only in the "format" query value, "count" or
  /// "info", which picks the shape of the reply.
  /// </summary>
  internal sealed class WorkflowEventLogService : IWorkflowEventLogService
  {
    /// <summary>
    /// Every event log request goes through this connection, which also fills "{database}" in each
    /// path.
    /// </summary>
    private readonly IConnection connection;


    /// <summary>
    /// The connection is stored as given; a null argument is not rejected here.
    /// </summary>
    public WorkflowEventLogService(IConnection pConnection) { connection = pConnection; }


    /// <summary>
    /// Calculates the specified total event log for the specified search criteria
    /// </summary>
    /// <returns>Serialized integer, total count</returns>
    public MInteger Count(MWFEventLogSearchCriteria pCriteria)
      => connection.SendGet<MInteger>(
        "/database/code({database})/workfloweventlog",
        new string[] { },
        new IMessage[] { },
        new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria }
       );


    /// <summary>
    /// Calculates the specified total event log for the specified search criteria
    /// </summary>
    /// <returns>Serialized integer, total count</returns>
    public Task<MInteger> CountAsync(MWFEventLogSearchCriteria pCriteria)
      => connection.SendGetAsync<MInteger>(
        "/database/code({database})/workfloweventlog",
        new string[] { },
        new IMessage[] { },
        new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria }
       );


    /// <summary>
    /// Executes the specified event log for the specified search criteria
    /// </summary>
    /// <returns>Serialized workflow event log info</returns>
    public IList<MWFEventLogInfo> Search(MWFEventLogSearchCriteria pCriteria)
      => connection.SendGet<IList<MWFEventLogInfo>>(
        "/database/code({database})/workfloweventlog",
        new string[] { },
        new IMessage[] { },
        new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria }
       );


    /// <summary>
    /// Executes the specified event log for the specified search criteria
    /// </summary>
    /// <returns>Serialized workflow event log info</returns>
    public Task<IList<MWFEventLogInfo>> SearchAsync(MWFEventLogSearchCriteria pCriteria)
      => connection.SendGetAsync<IList<MWFEventLogInfo>>(
        "/database/code({database})/workfloweventlog",
        new string[] { },
        new IMessage[] { },
        new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria }
       );


    /// <summary>
    /// Loads the info for event log item
    /// </summary>
    /// <returns>Serialized workflow event log info</returns>
    public MWFEventLogInfo Load(MCode pWfEventLog)
      => connection.SendGet<MWFEventLogInfo>(
        "/database/code({database})/workfloweventlog/code({wfeventlog})",
        new string[] { "wfEventLog" }, new IMessage[] { pWfEventLog },
        new string[] { }, new IMessage[] { }
       );


    /// <summary>
    /// Loads the info for event log item
    /// </summary>
    /// <returns>Serialized workflow event log info</returns>
    public Task<MWFEventLogInfo> LoadAsync(MCode pWfEventLog)
      => connection.SendGetAsync<MWFEventLogInfo>(
        "/database/code({database})/workfloweventlog/code({wfeventlog})",
        new string[] { "wfEventLog" }, new IMessage[] { pWfEventLog },
        new string[] { }, new IMessage[] { }
       );
  }
}
