/*
 * Provides a mutable list base in which every IList<T> member forwards to one internal List<T>, so
 * ordering, index checks and exceptions are those of List<T>; subclasses add only the Type
 * descriptor and an Append factory.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Ability.QbfcNet.QbfcNet13;

namespace Ability.QbfcNet.QbfcNet13
{
    public abstract class QBBaseListType<T> : IQBBaseListType<T>, IList<T>, IQBBase
    {
        /// <summary>
        /// Shared with subclasses; the insertion order here is the order that callers enumerating
        /// the list see.
        /// </summary>
        protected List<T> _items = new List<T>();

        public int Count
        {
            get { return _items.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public T this[int idx]
        {
            get { return _items[idx]; }
            set { _items[idx] = value; }
        }

        public virtual void Clear()
        {
            _items.Clear();
        }

        public void Add(T item)
        {
            _items.Add(item);
        }

        public bool Contains(T item)
        {
            return _items.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            _items.CopyTo(array, arrayIndex);
        }

        public bool Remove(T item)
        {
            return _items.Remove(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        public int IndexOf(T item)
        {
            return _items.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            _items.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        public abstract IObjectType Type{ get; }
        /// <summary>
        /// A subclass creates an element, adds it to the end of this list and returns it, as
        /// SalesReceiptLineModList does.
        /// </summary>
        public abstract T Append();
    }
}
