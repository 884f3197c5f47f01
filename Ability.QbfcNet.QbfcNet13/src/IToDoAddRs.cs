/*
 * Response to a to-do add, carrying an IToDoRet and ErrorRecovery data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IToDoAddRs : IResponse
    {
        IToDoRet ToDoRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
