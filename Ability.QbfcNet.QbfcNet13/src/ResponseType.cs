/*
 * Describes a response by the System.Type given to its internal constructor. GetAsString returns
 * that type's Name.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    internal class ResponseType : IResponseType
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

        internal ResponseType(Type type)
        {
            _type = type;
        }
    }
}
