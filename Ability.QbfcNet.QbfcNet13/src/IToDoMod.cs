/*
 * Fields for a to-do modify request: every member of IToDoAdd, in the same order, preceded by
 * ListID and EditSequence, which the add interface does not have.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IToDoMod : IQBBase
    {
        IQBIDType ListID { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Notes { get; }
        IQBBoolType IsActive { get; }
        IQBENTypeType Type_2 { get; }
        IQBENPriorityType Priority { get; }
        IORListRef ORListRef { get; }
        IQBBoolType IsDone { get; }
        IQBDateType ReminderDate { get; }
        IQBTimeIntervalType ReminderTime { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
