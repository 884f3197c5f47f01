/*
 * Response to a to-do modify, with the same two members as IToDoAddRs.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IToDoModRs : IResponse
    {
        IToDoRet ToDoRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
