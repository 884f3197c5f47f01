/*
 * Fields for a to-do add request: notes, active and done flags, Type_2, priority, an ORListRef
 * member, a reminder date and time, and IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IToDoAdd : IQBBase
    {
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
