/*
 * Typed list of lines to add; Append creates a fully allocated ExpenseLineAdd, adds it and returns
 * it for filling. The init flag is ignored.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class ExpenseLineAddList : QBBaseListType<IExpenseLineAdd>, IExpenseLineAddList, IQBBase
    {
        private ObjectType _type = new ObjectType(typeof(ExpenseLineAddList));

        internal ExpenseLineAddList(bool init) { }
        public override IObjectType Type { get { return _type; } }
        public override IExpenseLineAdd Append() { var i = new ExpenseLineAdd(true); Add(i); return i; }
    }
}
