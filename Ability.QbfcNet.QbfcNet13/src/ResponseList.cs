/*
 * Response list whose GetAt reads the list by zero-based index.
 */
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ResponseList : List<IResponse>, IResponseList
    {
        public IResponse GetAt(int index)
        {
            return this[index];
        }
    }
}
