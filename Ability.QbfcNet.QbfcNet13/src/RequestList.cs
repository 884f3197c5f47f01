/*
 * Request list whose GetAt indexes from zero and throws ArgumentOutOfRangeException when out of
 * range.
 */
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
    internal class RequestList : List<IRequest>, IRequestList
    {
        public IRequest GetAt(int index)
        {
            return this[index];
        }
    }
}
