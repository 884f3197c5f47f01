using System.Threading.Tasks;

using LanvaLio.Connection;
using LanvaLio.Messages;


namespace LanvaLio.Services.API
{
  /// <summary>
  /// Задачу типа 'Загрузка' могут выполнить только пользователи с определенной ролью.
  /// Назначенные им непрочитанные задачи - это активные задачи с признаками "Назначена ролям" и  "Необходимо прочитать".
  /// Прочитанная задача – это активная задача с признаком "Назначена ролям",
  /// у которой отсутствует признак "Необходимо прочитать", и пользователем которой является текущий пользователь.
  /// Если у задачи имеется признак "Назначена ролям", то после прочтения задачи этот признак снимается,
  /// а пользователем задачи становится текущий пользователь.
  /// </summary>
  internal sealed class WFNTUploadService : IWFNTUploadService
  {
    /// <summary>
    /// Upload requests go out as multipart through this connection, unlike the JSON posts of the
    /// other task services.
    /// </summary>
    private readonly IConnection connection;


    /// <summary>
    /// The connection is kept without a null check, so a bad argument fails on the first upload.
    /// </summary>
    public WFNTUploadService(IConnection pConnection) { connection = pConnection; }


    /// <summary>
    /// Выполнение задачи загрузки. Может вернуть ошибку.
    /// </summary>
    /// <returns>Serialized data with the workflow event log detail</returns>
    public MWFEventLogDetailUpload Upload(MCode pTaskId, MWFTaskUploadData pData)
      => connection.SendPostMultipart<MWFEventLogDetailUpload>(
        "/database/code({database})/wfntupload/code({taskId})/upload",
        new string[] { "taskId" }, new IMessage[] { pTaskId },
        pData // data
       );


    /// <summary>
    /// Выполнение задачи загрузки. Может вернуть ошибку.
    /// </summary>
    /// <returns>Serialized data with the workflow event log detail</returns>
    public Task<MWFEventLogDetailUpload> UploadAsync(MCode pTaskId, MWFTaskUploadData pData)
      => connection.SendPostMultipartAsync<MWFEventLogDetailUpload>(
        "/database/code({database})/wfntupload/code({taskId})/upload",
        new string[] { "taskId" }, new IMessage[] { pTaskId },
        pData // data
       );
  }
}
