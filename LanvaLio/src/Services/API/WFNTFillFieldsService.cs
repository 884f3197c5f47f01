using System.Threading.Tasks;

using LanvaLio.Connection;
using LanvaLio.Messages;


namespace LanvaLio.Services.API
{
  /// <summary>
  /// Задачи данного типа содержат карточку с полями, заполняемыми пользователем.
  /// Задачу можно завершить, только если все поля заполнены и нет ошибок по полям 
  /// </summary>
  internal sealed class WFNTFillFieldsService : IWFNTFillFieldsService
  {
    /// <summary>
    /// Every request goes through this connection; the service keeps no state of its own, so one
    /// instance may serve any number of tasks.
    /// </summary>
    private readonly IConnection connection;


    /// <summary>
    /// The connection is stored as given with no null check, so a null here only fails at the first
    /// call.
    /// </summary>
    public WFNTFillFieldsService(IConnection pConnection) { connection = pConnection; }


    /// <summary>
    /// Заполнение задачи на основе входных данных. 
    /// Если ошибка - генерирует исключение
    /// </summary>
    /// <returns>Serialized data of workflow event log detail fill fields</returns>
    public MWFEventLogDetailFillFields FillFields(MCode pTaskId, MWFFillFieldsSaveData pData)
      => connection.SendPost<MWFEventLogDetailFillFields>(
        "/database/code({database})/wfntfillfields/code({taskId})/fillfields",
        new string[] { "taskId" }, new IMessage[] { pTaskId },
        pData // data
       );


    /// <summary>
    /// Заполнение задачи на основе входных данных. 
    /// Если ошибка - генерирует исключение
    /// </summary>
    /// <returns>Serialized data of workflow event log detail fill fields</returns>
    public Task<MWFEventLogDetailFillFields> FillFieldsAsync(MCode pTaskId, MWFFillFieldsSaveData pData)
      => connection.SendPostAsync<MWFEventLogDetailFillFields>(
        "/database/code({database})/wfntfillfields/code({taskId})/fillfields",
        new string[] { "taskId" }, new IMessage[] { pTaskId },
        pData // data
       );
  }
}
