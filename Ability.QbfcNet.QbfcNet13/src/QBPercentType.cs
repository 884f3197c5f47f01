/*
 * Percent value formatted with "#.#####": 12.5 writes "12.5", 0.5 writes ".5", and zero writes an
 * empty string.
 */
using System.Globalization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class QBPercentType : QBDoubleType, IQBPercentType
    {
        public QBPercentType(bool init) : base(init)
        {
        }

        public override string ToString()
        {
            return Value.ToString("#.#####", CultureInfo.InvariantCulture);
        }

        internal override string ToXmlString()
        {
            return ToString();
        }
    }
}
