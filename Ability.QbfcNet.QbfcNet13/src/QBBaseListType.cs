/*
 * Abstract list base whose Count and GetAt read straight from the inherited List. Each subclass
 * supplies the object type and how Append produces a new entry.
 */
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
    public abstract class QBBaseListType<TInterfaceType> : List<TInterfaceType>, IQBBaseListType<TInterfaceType>
    {
        public int Count
        {
            get { return base.Count; }
        }

        public TInterfaceType GetAt(int index)
        {
            return this[index];
        }

        public abstract IObjectType Type { get; }

        public abstract TInterfaceType Append();
    }
}
