namespace Ability.QbfcNet.QbfcNet13 {
    /// <summary>
    /// Choice group for a to-do query, either by list IDs or by a filter; ortype selects.
    /// </summary>
    public interface IORToDoListQuery : IQBBase {
        IBSTRList ListIDList {get;}
        IToDoListFilter ToDoListFilter {get;}
        ENORToDoListQuery ortype {get;}
    }
}
