/*
 * Keeps base references in a List. Append builds a new QBBaseRef, adds it at the end and returns
 * it, so callers fill it in place.
 */
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
    public class QBBaseRefList : List<IQBBaseRef>, IQBBaseRefList
    {
        public QBBaseRefList(bool init)
        {
        }

        public IQBBaseRef Append()
        {
            var newEntry = new QBBaseRef(true);
            Add(newEntry);
            return newEntry;
        }

        public IQBBaseRef GetAt(int index)
        {
            return this[index];
        }

        public IObjectType Type { get; }
    }
}
