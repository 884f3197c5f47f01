/*
 * A quantity value that uses QBDoubleType parsing and formatting unchanged.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class QBQuanType : QBDoubleType, IQBQuanType
    {
        public QBQuanType(bool init) : base(init)
        {
        }
    }
}
