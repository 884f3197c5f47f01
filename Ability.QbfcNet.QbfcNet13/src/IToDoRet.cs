/*
 * Returned to-do record: every IToDoMod member except IncludeRetElementList, in the same order,
 * with TimeCreated and TimeModified inserted after ListID, so its members line up by name with the
 * modify request.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IToDoRet : IQBBase
    {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Notes { get; }
        IQBBoolType IsActive { get; }
        IQBENTypeType Type_2 { get; }
        IQBENPriorityType Priority { get; }
        IORListRef ORListRef { get; }
        IQBBoolType IsDone { get; }
        IQBDateType ReminderDate { get; }
        IQBTimeIntervalType ReminderTime { get; }
    }
}
