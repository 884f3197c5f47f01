using System.Threading.Tasks;

using LanvaLio.Connection;
using LanvaLio.Messages;


namespace LanvaLio.Services.API
{
  /// <summary>
  /// Задачу типа 'Голосование' могут выполнить только пользователи с определенной ролью.
  /// Назначенные им непрочитанные задачи - это активные задачи с признаками "Назначена ролям" и  "Необходимо прочитать".
  /// Прочитанная задача – это активная задача с признаком "Назначена ролям",
  /// у которой отсутствует признак "Необходимо прочитать", и пользователем которой является текущий пользователь.
  /// Если у задачи имеется признак "Назначена ролям", то после прочтения задачи этот признак снимается,
  /// а пользователем задачи становится текущий пользователь.
  /// </summary>
  internal sealed class WFNTVoteService : IWFNTVoteService
  {
    /// <summary>
    /// Vote requests go through this connection; nothing is cached between calls.
    /// </summary>
    private readonly IConnection connection;


    /// <summary>
    /// The connection is kept without a null check, so a null argument fails on the first vote.
    /// </summary>
    public WFNTVoteService(IConnection pConnection) { connection = pConnection; }


    /// <summary>
    /// Выполнение задачи голосования с результатом. Может вернуть ошибку.
    /// </summary>
    public void Vote(MCode pActiveTaskId, MWFNTVoteData pData)
    {
      // The response is read as object and discarded, so a vote gives the caller nothing back, and
      // only a failure surfaces.
      connection.SendPost<object>(
        "/database/code({database})/wfntvote/code({activeTaskId})/vote",
        new string[] { "activeTaskId" }, new IMessage[] { pActiveTaskId },
        pData // data
       );
    }


    /// <summary>
    /// Выполнение задачи голосования с результатом. Может вернуть ошибку.
    /// </summary>
    public Task VoteAsync(MCode pActiveTaskId, MWFNTVoteData pData)
    {
      // The returned task completes after the post finishes; its object result is not exposed
      // because the method returns a plain Task.
      return connection.SendPostAsync<object>(
        "/database/code({database})/wfntvote/code({activeTaskId})/vote",
        new string[] { "activeTaskId" }, new IMessage[] { pActiveTaskId },
        pData // data
       );
    }
  }
}
