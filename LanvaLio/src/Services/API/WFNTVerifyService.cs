using System.Threading.Tasks;

using LanvaLio.Connection;
using LanvaLio.Messages;


namespace LanvaLio.Services.API
{
  /// <summary>
  /// Задачу типа 'Согласование' могут выполнить только пользователи с определенной ролью.
  /// Назначенные им непрочитанные задачи - это активные задачи с признаками "Назначена ролям" и  "Необходимо прочитать".
  /// Прочитанная задача – это активная задача с признаком "Назначена ролям",
  /// у которой отсутствует признак "Необходимо прочитать", и пользователем которой является текущий пользователь.
  /// Если у задачи имеется признак "Назначена ролям", то после прочтения задачи этот признак снимается,
  /// а пользователем задачи становится текущий пользователь.
  /// </summary>
  internal sealed class WFNTVerifyService : IWFNTVerifyService
  {
    /// <summary>
    /// Shared by both completion checks and task creation; "{database}" in each path is filled by
    /// the connection itself.
    /// </summary>
    private readonly IConnection connection;


    /// <summary>
    /// The connection is stored as given; a null one is only noticed when a request is sent.
    /// </summary>
    public WFNTVerifyService(IConnection pConnection) { connection = pConnection; }


    /// <summary>
    /// Попытка завершения задачи типа 'Согласование'.
    /// в случае ошибки генерирует исключение
    /// </summary>
    /// <returns>Serialized data with boolean result</returns>
    public MBool TryToCompleteTask(MCode pTaskId)
    {
      // This is a GET with the task id inside "trycompletetask(...)" rather than under
      // "code(...)", and it sends no query parameters, so empty name and value arrays are passed.
      return connection.SendGet<MBool>(
        "/database/code({database})/wfntverify/trycompletetask({taskId})",
        new string[] { "taskId" }, new IMessage[] { pTaskId },
        new string[0], new IMessage[] { }
      );
    }


    /// <summary>
    /// Попытка завершения задачи типа 'Согласование'.
    /// в случае ошибки генерирует исключение
    /// </summary>
    /// <returns>Serialized data with boolean result</returns>
    public Task<MBool> TryToCompleteTaskAsync(MCode pTaskId)
    {
      // Same request as the synchronous check; the two paths must stay identical or the sync and
      // async results will differ.
      return connection.SendGetAsync<MBool>(
        "/database/code({database})/wfntverify/trycompletetask({taskId})",
        new string[] { "taskId" }, new IMessage[] { pTaskId },
        new string[0], new IMessage[] { }
      );
    }


    /// <summary>
    /// Создание задачи согласования
    /// </summary>
    /// <param name="pTask">id задачи согласования</param>
    public MBool CreateVerifyTask(MCode pTask)
    {
      // The task id travels as the request body, not in the path, so no path parameters are given.
      return connection.SendPost<MBool>(
        "/database/code({database})/wfntverify",
        new string[] { }, new IMessage[] { },
        pTask
      );
    }


    /// <summary>
    /// Создание задачи согласования
    /// </summary>
    /// <param name="pTask">id задачи согласования</param>
    public Task<MBool> CreateVerifyTaskAsync(MCode pTask)
    {
      // Same request as CreateVerifyTask, with the id sent as the body.
      return connection.SendPostAsync<MBool>(
        "/database/code({database})/wfntverify",
        new string[] { }, new IMessage[] { },
        pTask
      );
    }
  }
}
