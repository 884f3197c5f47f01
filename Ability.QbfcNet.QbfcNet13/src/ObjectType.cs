/*
 * Reports the name of a type. GetAsString returns the Name of the System.Type captured by the
 * internal constructor, so a type named Customer gives "Customer". Only code in this assembly can
 * create instances.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Basic ObjectType is only implemented in the context of BaseRef.
    /// </summary>
    public class ObjectType : IObjectType, IFormattable
    {
        private readonly Type _type;
        public short GetValue()
        {
            throw new NotImplementedException();
        }

        public string GetAsString()
        {
            return _type.Name;
        }

        internal ObjectType(Type type)
        {
            _type = type;
        }

        #region IFormattable Members

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return null;
        }

        #endregion
    }
}
