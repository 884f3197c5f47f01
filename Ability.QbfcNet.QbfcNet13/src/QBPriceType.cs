/*
 * A price value that uses QBDoubleType parsing and formatting unchanged.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class QBPriceType : QBDoubleType, IQBPriceType
    {
        public QBPriceType(bool init) : base(init)
        {
        }
    }
}
