/*
 * Typed list of lines to change; Append creates a fully allocated ExpenseLineMod, adds it and
 * returns it for filling. The init flag is ignored.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class ExpenseLineModList : QBBaseListType<IExpenseLineMod>, IExpenseLineModList, IQBBase
    {
        private ObjectType _type = new ObjectType(typeof(ExpenseLineModList));

        internal ExpenseLineModList(bool init) { }
        public override IObjectType Type { get { return _type; } }
        public override IExpenseLineMod Append() { var i = new ExpenseLineMod(true); Add(i); return i; }
    }
}
