/*
 * Response to a to-do query, exposing its results as an IToDoRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IToDoQueryRs : IResponse
    {
        IToDoRetList ToDoRetList { get; }
    }
}
