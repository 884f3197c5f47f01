using System.Threading.Tasks;

using LanvaLio.Connection;
using LanvaLio.Messages;


namespace LanvaLio.Services.API
{
  /// <summary>
  /// Задачу типа 'Подписание' могут выполнить только пользователи с определенной ролью. 
  /// Назначенные им непрочитанные задачи - это активные задачи с признаками "Назначена ролям" и  "Необходимо прочитать".
  /// Прочитанная задача – это активная задача с признаком "Назначена ролям", 
  /// у которой отсутствует признак "Необходимо прочитать", и пользователем которой является текущий пользователь. 
  /// Если у задачи имеется признак "Назначена ролям", то после прочтения задачи этот признак снимается, 
  /// а пользователем задачи становится текущий пользователь.
  /// </summary>
  internal sealed class WFNTSignService : IWFNTSignService
  {
    /// <summary>
    /// All sign requests share this connection and its "{database}" substitution, so the target
    /// database is fixed by the connection, not by this service.
    /// </summary>
    private readonly IConnection connection;


    /// <summary>
    /// The connection is kept as passed; a null argument is not rejected here and surfaces on the
    /// first request.
    /// </summary>
    public WFNTSignService(IConnection pConnection) { connection = pConnection; }


    /// <summary>
    /// Выполнение задачи подписания. Может вернуть ошибку.
    /// </summary>
    /// <returns>Serialized data with the workflow event log detail</returns>
    public MWFEventLogDetailSign Sign(MCode pTaskId, MWFTaskSign pData)
      => connection.SendPost<MWFEventLogDetailSign>(
        "/database/code({database})/wfntsign/code({taskId})/sign",
        new string[] { "taskId" }, new IMessage[] { pTaskId },
        pData // data
       );


    /// <summary>
    /// Выполнение задачи подписания. Может вернуть ошибку.
    /// </summary>
    /// <returns>Serialized data with the workflow event log detail</returns>
    public Task<MWFEventLogDetailSign> SignAsync(MCode pTaskId, MWFTaskSign pData)
      => connection.SendPostAsync<MWFEventLogDetailSign>(
        "/database/code({database})/wfntsign/code({taskId})/sign",
        new string[] { "taskId" }, new IMessage[] { pTaskId },
        pData // data
       );
  }
}
