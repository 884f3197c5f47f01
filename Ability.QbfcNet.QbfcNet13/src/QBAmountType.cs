/*
 * An amount value that takes its double parsing and formatting from QBDoubleType.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    internal class QBAmountType : QBDoubleType, IQBAmountType
    {
        public QBAmountType(bool init) : base(init)
        {
        }
    }
}
