/*
 * A string list of GUID values whose explicit IStringList.AddRange forwards to the class's own
 * AddRange.
 */
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
    internal class GUIDList : StringList, IGUIDList
    {
        public GUIDList(bool init)
        {
        }

        void IStringList.AddRange(IEnumerable<string> collection)
        {
            AddRange(collection);
        }

    }
}
