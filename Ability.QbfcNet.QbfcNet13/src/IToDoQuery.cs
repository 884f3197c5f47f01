/*
 * To-do query request made of an ORToDoListQuery member plus IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IToDoQuery : IQBBase
    {
        IORToDoListQuery ORToDoListQuery { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
