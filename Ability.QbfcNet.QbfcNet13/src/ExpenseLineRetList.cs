/*
 * Typed list of returned lines; Append creates a fully allocated ExpenseLineRet, adds it and
 * returns it. The init flag is ignored.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class ExpenseLineRetList : QBBaseListType<IExpenseLineRet>, IExpenseLineRetList, IQBBase
    {
        private ObjectType _type = new ObjectType(typeof(ExpenseLineRetList));

        internal ExpenseLineRetList(bool init) { }
        public override IObjectType Type { get { return _type; } }
        public override IExpenseLineRet Append() { var i = new ExpenseLineRet(true); Add(i); return i; }
    }
}
