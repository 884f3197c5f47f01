/*
 * Generic value holder with three states kept by two flags: unset, set with a value, or set but
 * empty. Assigning Value or calling SetValue marks it set and not empty. SetEmpty stores
 * default(T) and raises both flags. Unset clears the value and both flags. Subclasses build string
 * parsing and formatting on _value and Value, and the implicit conversion lets an instance stand
 * in for a plain T.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public abstract class QBBaseType<T> : QBBase, IFormattable
    {
        protected T _value;


        private bool _set;
        private bool _empty;

        protected QBBaseType() { }

        protected QBBaseType(bool init) { }

        public virtual T Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                _set = true;
                _empty = false;
            }
        }

        public bool IsSet() { return _set; }

        public bool IsEmpty() { return _empty; }

        public void SetEmpty()
        {
            _value = default(T);
            _set = true;
            _empty = true;
        }

        public void Unset()
        {
            _value = default(T);
            _set = false;
            _empty = false;
        }

        public void SetValue(T val)
        {
            Value = val;
        }

        public T GetValue()
        {
            return _value;
        }

        /// <summary>
        /// A null instance throws NullReferenceException here.
        /// </summary>
        public static implicit operator T(QBBaseType<T> type)
        {
            return type.Value;
        }

        public override string ToString()
        {
            return Value?.ToString();
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return Value?.ToString();
        }
    }
}
