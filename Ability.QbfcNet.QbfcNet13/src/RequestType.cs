/*
 * The request type descriptor that each Request exposes through its Type property.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    internal class RequestType : IRequestType
    {
        public string GetAsString()
        {
            throw new NotImplementedException();
        }

        public short GetValue()
        {
            throw new NotImplementedException();
        }
    }
}
